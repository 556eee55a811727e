/*
 * Manages machine configuration folders for a loader. It lists, copies, deletes, renames and
 * reorders machines between the PC settings area and a USB drive, and keeps each side's loader XML
 * list of machines in step with the folders. GetMachines reads the current source's XML into
 * Machines and picks SourceFolder and TargetFolder. The UI toggles selections through
 * UpdateMachine, and ProcessFiles then copies or deletes the selected folders on a
 * BackgroundWorker, reporting progress and editing the XML files. UnZipFile extracts a backup
 * archive to a temp folder and sends it through the same CopyFiles path. The copy-dialog fields
 * carry the user's overwrite or new-folder choice across a batch, strings come from a static
 * ResourceManager, and SetMainForm must be called before any method that shows dialogs through the
 * main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Xml;
using Sbg.Common;
using ICSharpCode.SharpZipLib.Zip;
using MachineManager.Forms;

using System.Windows.Forms;

namespace MachineManager.Classes
{

    public class Controller
    {

        /// <summary>
        /// Opened in append mode with AutoFlush in the constructor and never reassigned, so every
        /// WriteLogMessage line reaches the file straight away.
        /// </summary>
        private readonly StreamWriter log;
        /// <summary>
        /// Set only by SetMainForm; ErrorHandler, ProcessFiles and CopyFiles call DoOnUIThread on
        /// it, so it must be set first.
        /// </summary>
        private frmMain mainForm;
        /// <summary>
        /// Holds the most recent dialog; CopyFiles also reads its ApplyAll flag after ShowDialog
        /// returns.
        /// </summary>
        private frmMessageBox messageBox;
        /// <summary>
        /// Backing field for CurrentTerminalWidth; assigning through the property also turns on
        /// IsTerminal.
        /// </summary>
        private TerminalWidth currentTerminalWidth;

        /// <summary>
        /// Static, so every Controller instance shares it; GetResourceString returns an empty
        /// string until a constructor has created it.
        /// </summary>
        private static ResourceManager ResourceManager;
        /// <summary>
        /// Left null when no language was read, in which case ResourceManager.GetString falls back
        /// to the current UI culture.
        /// </summary>
        private static CultureInfo CultureInfo;
        /// <summary>
        /// Set to true at the start of a copy batch and to false after it. CopyFiles sets it to
        /// !applyAll once the user has answered the overwrite dialog.
        /// </summary>
        private bool showCopyMsgBox;
        /// <summary>
        /// Persists between CopyFiles calls, so when applyAll suppresses the dialog the mode chosen
        /// for an earlier machine is reused.
        /// </summary>
        private CopyMode copyMode;
        /// <summary>
        /// Mirrors the dialog's apply-to-all checkbox; ProcessFiles clears it when a batch ends.
        /// </summary>
        private bool applyAll;
        /// <summary>
        /// Last answer from the overwrite dialog; UnZipFile also sets it to OK or None to decide
        /// whether to show its final message.
        /// </summary>
        private DialogResult copyDialogResult;

        /// <summary>
        /// Holds the Machine objects
        /// </summary>
        public List<MachineInfo> Machines { get; set; }

        /// <summary>
        /// Holds the Source of the current window
        /// </summary>
        public Source CurrentSource { get; set; }

        /// <summary>
        /// The the current file mode: view | copy | delete
        /// </summary>
        public FileMode CurrentMode { get; set; }  

        /// <summary>
        /// Source folder to use when copy or deleting
        /// </summary>
        public string SourceFolder { get; set; }
 
        /// <summary>
        /// Target folder to use when copying
        /// </summary>
        public string TargetFolder { get; set; }

        /// <summary>
        /// Path to USB drive to use when available
        /// </summary>
        public string UsbFolder { get; set; }

        /// <summary>
        /// Path to manager folder
        /// </summary>
        public string PcFolder { get; set; }

        /// <summary>
        /// Get and set system language
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Use a bold standard font
        /// </summary>
        public static Font StandardFont
        {
            // Builds a new Font on every access, so each caller gets its own instance rather than
            // a shared one.
            get { return new Font(new FontFamily(GenericFontFamilies.SansSerif), 11, FontStyle.Bold); }
        }

        /// <summary>
        /// Dark cell style for machine list checked items
        /// </summary>
        public static DataGridViewCellStyle CheckedCellStyle
        {
            get
            {
                // A new style object is returned on each access, so changing one grid cell's style
                // does not affect other cells.
                return new DataGridViewCellStyle
                {
                    Font = StandardFont,
                    ForeColor = Color.White,
                    BackColor = Color.DodgerBlue
                };
            }
        }

        /// <summary>
        /// Standard cell style for machine list
        /// </summary>
        public static DataGridViewCellStyle UncheckedCellStyle
        {
            get
            {
                // BackColor Color.Empty lets the grid's inherited background show through instead
                // of forcing a colour.
                return new DataGridViewCellStyle
                {
                    Font = StandardFont,
                    ForeColor = Color.Black,
                    BackColor = Color.Empty
                };
            }
        }

        /// <summary>
        /// Construction order matters: the log is opened first so later steps can log, then
        /// PcFolder and Language are read, and the string resources are set up last. If reading
        /// settings throws, the error is shown in a dialog and Language stays null.
        /// </summary>
        public Controller(bool isSelvodex)
        {
            //set layout
            UseSelvodexLayout = isSelvodex;

            //setup message log
            string logfile = Path.Combine(SbgEnvironment.GetFolderPath(SbgEnvironment.SettingsFolder.Logging), Constants.LOG_FILE);
            FileInfo logFileInfo = new FileInfo(logfile);
            // Once the log grows past MAX_LOG_SIZE bytes it is deleted and started again, which
            // keeps it bounded without rotation.
            if (logFileInfo.Exists && logFileInfo.Length > Constants.MAX_LOG_SIZE) 
                logFileInfo.Delete();

            log = new StreamWriter(logFileInfo.FullName, true) {AutoFlush = true};
            WriteLogMessage("----Application startup----");

            //locate loader settings file
            try
            {
                // PcFolder must be set before GetSystemLanguage runs, because that method builds
                // its file path from it.
                PcFolder = SbgEnvironment.GetFolderPath(SbgEnvironment.SettingsFolder.Loader);
                Language = GetSystemLanguage();
            }
            catch (Exception ex)
            {
                string msg = string.Format("Error loading settings file: {0}", ex.Message);
                var msgBox = new frmMessageBox(msg, false, true, UseSelvodexLayout);
                msgBox.ShowDialog();
            }

            //culture info to use ResourceManager properly
            ResourceManager = new ResourceManager("MachineManager.Resources.AssemblyResources", Assembly.GetExecutingAssembly());
            // A new CultureInfo is only created when a language was read; an unknown code would
            // make the CultureInfo constructor throw here.
            if (Language != null)
                CultureInfo = new CultureInfo(Language);
        }

        /// <summary>
        /// Must be called before copy, delete or error handling, because those paths show dialogs
        /// through the main form.
        /// </summary>
        public void SetMainForm(frmMain ui)
        {
            mainForm = ui;
        }

        public TerminalWidth CurrentTerminalWidth
        {
            get { return currentTerminalWidth; }
            set
            {
                currentTerminalWidth = value;
                // Assigning any width switches the controller into terminal mode, which
                // EnterFullScreen and LeaveFullScreen check.
                IsTerminal = true;
            }
        }

        /// <summary>
        /// Does nothing outside terminal mode. In terminal mode the form loses its border and is
        /// stretched over the whole screen it is on.
        /// </summary>
        public void EnterFullScreen(Form form)
        {
            if (IsTerminal)
            {
                //full screen
                form.FormBorderStyle = FormBorderStyle.None;
                form.Location = new Point(0, 0);
                form.Size = new Size(
                    Screen.GetBounds(form).Width,
                    Screen.GetBounds(form).Height);

                //hide mouse curser if ctrl key not pressed
                if (Control.ModifierKeys != Keys.Control)
                    Cursor.Hide();
            }
        }
        /// <summary>
        /// Shows the cursor again only in terminal mode, where EnterFullScreen may have hidden it,
        /// and then ends the whole application.
        /// </summary>
        public void LeaveFullScreen(Form form)
        {
            if (IsTerminal)
            {
                //make sure to show the cursor if it has been hidden
                Cursor.Show();
            }

            /* 
             * I discovered that if you change the form size,FormBorderStyle
             * and location upon close des your other forms to have these same settings
             */
            Application.Exit();
        }
        
        /// <summary>
        /// Path to xml file, based od selected source
        /// </summary>
        private string XmlFilePath
        {
            get
            {
                // Recomputed on every read. It stays empty when CurrentSource is neither PC nor
                // USB.
                string settingsPath = "";
                switch(CurrentSource)
                {
                    case Source.PC: // get folder
                        // The PC list lives in the loader settings folder under XML_LOCAL, while
                        // the USB list lives at the USB root under XML_REMOVABLE.
                        settingsPath = SbgEnvironment.GetFolderPath(SbgEnvironment.SettingsFolder.Loader);
                        settingsPath = Path.Combine(settingsPath, Constants.XML_LOCAL);
                        break;
                    case Source.USB:
                        settingsPath = Path.Combine(UsbFolder, Constants.XML_REMOVABLE);
                        break;
                }
                return settingsPath;
            }
        }

        /// <summary>
        /// Passed to every frmMessageBox this class creates; it can only be set through the
        /// constructor.
        /// </summary>
        public bool UseSelvodexLayout { get; private set; }

        /// <summary>
        /// A Terminal look to use font size and buttons for display on FMD
        /// </summary>
        public bool IsTerminal { get; set; }
        
        /// <summary>
        /// Get all machines from the local disk.
        /// </summary>
        public void GetMachines()
        {
            //get folders to operate on
            switch(CurrentSource)
            {
                // Source and target are swapped by direction: reading from the PC copies into
                // UsbFolder, and reading from USB copies into the configuration folder.
                case Source.PC: // get folder
                    SourceFolder = SbgEnvironment.GetFolderPath(SbgEnvironment.SettingsFolder.Configuration);
                    TargetFolder = UsbFolder;
                    break;
                case Source.USB:
                    SourceFolder = UsbFolder;
                    TargetFolder = SbgEnvironment.GetFolderPath(SbgEnvironment.SettingsFolder.Configuration);
                    break;
            }

            // SourceFolder is null here when USB is the source and no UsbFolder has been set,
            // which is reported as a missing USB drive.
            if (SourceFolder != null)
            {
                if (File.Exists(XmlFilePath))
                {
                    // XmlResolver is null, so external entities and DTDs referenced by the file
                    // are not fetched while loading.
                    var doc = new XmlDocument { XmlResolver = null };
                    doc.Load(XmlFilePath);

                    var nodes = doc.SelectNodes("/loader/machines/machine");
                    if (nodes != null)
                    {
                        foreach (XmlNode node in nodes)
                        {
                            // Each load gives every machine a fresh Guid, so Guids only match
                            // entries from the current Machines list. The name, path and visible
                            // elements are read without a null check, so each machine element is
                            // expected to have them; label is optional.
                            var machine = new MachineInfo
                            {
                                Guid = Guid.NewGuid(),
                                Name = node["name"].InnerText,
                                Path = node["path"].InnerText,
                                VisibleInLoader = Convert.ToBoolean(node["visible"].InnerText)
                            };

                            //check if this machine has a label
                            if (node.SelectSingleNode("label") != null)
                            {
                                machine.Label = node["label"].InnerText;
                            }

                            // Appends to Machines without clearing it first, so callers that
                            // reload need to empty the list themselves.
                            Machines.Add(machine);
                        }
                    }

                    WriteLogMessage(string.Format("{0} machines found on {1}", Machines.Count, CurrentSource));
                }
                else
                {
                    WriteLogMessage(string.Format("{0} not found", XmlFilePath));
                }
            }
            else
            {
                // Shown directly rather than through DoOnUIThread, unlike the dialogs in
                // ProcessFiles and CopyFiles.
                messageBox = new frmMessageBox(GetResourceString("msgUSBNotFound"), false, false, UseSelvodexLayout);
                messageBox.ShowDialog();
                WriteLogMessage("No USB drive found");
            }

        }

        /// <summary>
        /// Display the user a message and log the error
        /// </summary>
        /// <param name="ex"></param>
        public void ErrorHandler(Exception ex)
        {
            // The user sees only the generic msgError text, while the log gets the message, the
            // inner exception and the stack trace.
            mainForm.DoOnUIThread(new MethodInvoker(
                delegate
                {
                    var msgBox = new frmMessageBox(GetResourceString("msgError"), false, true, UseSelvodexLayout);
                    msgBox.ShowDialog();
                }
            ));
            WriteLogMessage(string.Format("{0} {1}", ex.Message, ex.InnerException));
            WriteLogMessage(ex.StackTrace);
        }

        /// <summary>
        /// Write a message in the log file
        /// </summary>
        /// <param name="message">Message to log</param>
        public void WriteLogMessage(string message)
        {
            // Each line is a local timestamp in yyyy-MM-dd HH:mm:ss form, two spaces, then the
            // message.
            log.WriteLine(string.Format("{0}  {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), message));
        }

        /// <summary>
        /// Copy or delete selected folders depending on currently selected source
        /// </summary>
        /// <returns>true | false</returns>
        public bool ProcessFiles(BackgroundWorker worker, ProcessAction processAction)
        {
            //make sure the target folder exist
            if (UsbFolder != null && !Directory.Exists(UsbFolder))
            {
                // UsbFolder is created ahead of any copy or delete; if that fails, it is only
                // logged and processing continues.
                try
                {
                    Directory.CreateDirectory(UsbFolder);
                    WriteLogMessage(string.Format("{0} folder created", UsbFolder));
                }
                catch
                {
                    WriteLogMessage(string.Format("Could not create folder {0}", UsbFolder));
                }
            }

            // Starts as OK so a copy goes ahead without confirmation; only a delete replaces it
            // with the dialog result.
            DialogResult ret = DialogResult.OK;
            if (processAction == ProcessAction.Delete)
            {

                // ret is read straight after this call, so the confirm dialog must have closed by
                // the time DoOnUIThread returns.
                mainForm.DoOnUIThread(new MethodInvoker(
                    delegate
                    {
                        var msgBox = new frmMessageBox(GetResourceString("msgConfirmDelete"), true, false, UseSelvodexLayout);
                        ret = msgBox.ShowDialog();
                    }
                ));

                if (ret == DialogResult.OK)
                {
                    WriteLogMessage("User confirmed deletion");
                }
                else
                {
                    WriteLogMessage("User didn't confirm deletion");
                }
            }

            if (ret == DialogResult.OK)
            {

                // Only machines whose Selected flag is true are processed, in list order; the flag
                // is set through UpdateMachine.
                var selectedMachines = Machines.FindAll(IsSelected);
                var machinesCopied = 0;
                // Enables the overwrite dialog for the first existing target folder in this batch.
                showCopyMsgBox = true;

                //loop all selected and copy or delete
                foreach (var machine in selectedMachines)
                {
                    switch(processAction)
                    {
                        case ProcessAction.Copy:

                            //The machine object "remembers" sourcefolder, this allow us to copy
                            // from one usb stick to another
                            var sourceMachine = new DirectoryInfo(Path.Combine(SourceFolder, machine.FolderName));

                            // The machine folder is found as SourceFolder plus FolderName.
                            // UpdateTargetMachineName runs only when CopyFiles returns true, that
                            // is, when the user did not abort and enough disk space was found.
                            if (sourceMachine.Exists)
                            {
                                //copy
                                if (CopyFiles(sourceMachine, worker, machine.Name, machine.Label, ref machinesCopied, selectedMachines.Count))
                                {
                                    //update target machine settings file if user did not cancel copy operation
                                    UpdateTargetMachineName(machine);
                                }
                            }
                            else
                            {
                                messageBox = new frmMessageBox(GetResourceString("msgCopyFail"), false, false, UseSelvodexLayout);
                                messageBox.ShowDialog();
                                WriteLogMessage("Copy failed");
                            }
                            break;

                        case ProcessAction.Delete:

                            // Files are deleted one by one before the folder is removed, so
                            // progress can be reported per file.
                            var sourceDir = new DirectoryInfo(Path.Combine(SourceFolder, machine.FolderName));

                            int processed = 0;
                            if (sourceDir.Exists)
                            {
                                // Progress restarts at 0 for each machine.
                                worker.ReportProgress(0);
                                // fileCount is the number of top-level files only; when it is 0
                                // the loop below never runs, so nothing is divided by zero.
                                decimal fileCount = sourceDir.GetFiles().GetLength(0);
                                foreach (FileInfo fileInfo in sourceDir.GetFiles())
                                {
                                    //delete
                                    fileInfo.Delete();

                                    //update progress
                                    processed++;
                                    // For example, with 4 files the reported values are 25, 50, 75
                                    // and then 100.
                                    float percentage = processed / (float)fileCount;
                                    worker.ReportProgress((int)(percentage * 100));
                                }
                                // The recursive delete also removes subfolders and any files the
                                // loop above did not touch.
                                Directory.Delete(sourceDir.ToString(), true);
                                WriteLogMessage(string.Format("{0} folder deleted", sourceDir));
                            }

                            //remove from settings file
                            var doc = new XmlDocument { XmlResolver = null };
                            // The XML entry is removed even when the machine folder no longer
                            // existed on disk.
                            doc.Load(XmlFilePath);

                            var nodes = doc.SelectNodes("/loader/machines/machine");
                            if (nodes != null)
                            {
                                foreach (XmlNode node in nodes)
                                {
                                    // The stored path is trimmed and compared without case, so "
                                    // alpha " in the file matches a machine path of "Alpha"; only
                                    // the first match is removed.
                                    if (node["path"].InnerXml.Trim().ToUpper() == machine.Path.ToUpper())
                                    {
                                        node.ParentNode.RemoveChild(node);
                                        break;
                                    }
                                }

                                //save settings file to disk
                                nodes = doc.SelectNodes("/loader/machines/machine");
                                // The list is queried again after the removal so the remaining
                                // count reflects it.
                                if (nodes != null)
                                {
                                    doc.Save(XmlFilePath);
                                    WriteLogMessage(string.Format("{0} saved", XmlFilePath));

                                    //if usb folder is empty, remove loader file
                                    if (CurrentSource == Source.USB && nodes.Count == 0)
                                    {
                                        // On a USB source, once the last machine entry is gone,
                                        // the whole list file is deleted instead of being left
                                        // with an empty machines element.
                                        File.Delete(XmlFilePath);
                                        WriteLogMessage(string.Format("{0} deleted (empty)", XmlFilePath));
                                    }
                                }
                            }

                            //update machine counter
                            machinesCopied++;
                            // machinesCopied is counted for deletes too, but the summary message
                            // below is only shown after copies.
                            break;
                    }
                }

                //clear properties down in case we use the same controller for additional file actions
                showCopyMsgBox = applyAll = false;

                // The count includes only copies that actually ran; copies that were aborted or
                // lacked disk space are not counted.
                if (machinesCopied > 0 && processAction == ProcessAction.Copy)
                {
                    var msg = string.Format("{0} {1}", machinesCopied, GetResourceString("msgMachinesCopied"));
                    mainForm.DoOnUIThread(
                        new MethodInvoker(
                            delegate
                                {
                                    var msgBox = new frmMessageBox(msg, false, false, UseSelvodexLayout);
                                    msgBox.ShowDialog();
                                }
                            ));
                    WriteLogMessage(string.Format("{0} machines copied", machinesCopied));
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copy files from source to destination, create destinatino folder if it does not exist.
        /// </summary>
        /// <param name="source">Source folder</param>
        /// <param name="worker">BackgroundWorker reference </param>
        /// <param name="machineName">Name of machine used when updating target settings file</param>
        /// <param name="label">Name of source machine label</param>
        /// <param name="machineCounter">Machine counter, increase if copy is successfull</param>
        /// <param name="machineCount">Machines selected for copying</param>
        /// <returns>true | false</returns>
        public bool CopyFiles(DirectoryInfo source, BackgroundWorker worker, string machineName, string label, ref int machineCounter, int machineCount)
        {
            // newFolder records whether a fresh folder was made, which decides if an entry is
            // added to the target XML at the end.
            bool newFolder = false;
            bool retVal =false;

            //check diskspace
            if (!HasSufficientDiskSpace(source.ToString(), TargetFolder))
            {
                // With too little space nothing is created or copied, the counter is unchanged and
                // false is returned.
                mainForm.DoOnUIThread(new MethodInvoker(
                    delegate
                        {
                            var msgBox = new frmMessageBox(GetResourceString("msgInsufficientDiskSpace"), false, true, UseSelvodexLayout);
                            msgBox.ShowDialog();
                        }                    
                    ));
                return false;
            }

            //determine target folder
            var target = new DirectoryInfo(Path.Combine(TargetFolder, source.Name));

            // A missing target folder is simply created, and the mode is set so that a copy always
            // follows.
            if (!target.Exists)
            {
                Directory.CreateDirectory(target.FullName);
                WriteLogMessage(string.Format("{0} folder created", target.FullName));
                newFolder = true;
                // This value stays in copyMode and can be reused for later machines in the same
                // batch while applyAll suppresses the dialog.
                copyMode = CopyMode.CreateNewFolder;
            }
            else
            {
                //existing folder name, ask user what to do
                if (showCopyMsgBox && !applyAll)
                {
                    // The dialog only appears when the batch still asks and no apply-to-all choice
                    // has been made. The apply-to-all checkbox is offered only when more than one
                    // machine is being copied.
                    mainForm.DoOnUIThread(new MethodInvoker(
                        delegate
                            {
                                var msg = string.Format(GetResourceString("msgMachineExists"), machineName);
                                messageBox = new frmMessageBox(msg, true, false, UseSelvodexLayout)
                                {
                                    TextButtons = true,
                                    TextButton1Text = GetResourceString("msgOverwrite"),
                                    TextButton2Text = GetResourceString("msgNewFolder"),
                                    TextButton3Text = GetResourceString("msgCancel"),
                                    ShowApplyAll = machineCount > 1
                                };

                                // The button clicked becomes the DialogResult that the switch
                                // below maps to a copy mode.
                                copyDialogResult = messageBox.ShowDialog();
                                // Read from the form after ShowDialog returns; applyAll in turn
                                // sets showCopyMsgBox so later machines skip the dialog.
                                applyAll = messageBox.ApplyAll;
                            }));

                    //so we so not show the message box again to the user, and use the users choice
                    showCopyMsgBox = !applyAll;

                    //get user selection
                    switch (copyDialogResult)
                    {
                        // OK overwrites the existing folder, Cancel creates a new numbered folder,
                        // and Abort skips this machine. Any other result leaves copyMode
                        // unchanged.
                        case DialogResult.OK: copyMode = CopyMode.OverwriteFolder;
                            break;
                        case DialogResult.Cancel: copyMode = CopyMode.CreateNewFolder;
                            break;
                        case DialogResult.Abort: copyMode = CopyMode.None;
                            break;
                    }
                }

                // This also runs without a dialog when an earlier answer with apply-to-all chose a
                // new folder.
                if (copyMode == CopyMode.CreateNewFolder)
                {
                    WriteLogMessage("User choose to create new folder");
                    //create new folder
                    for (int x = 1; x < 999; x++)
                    {
                        // Suffixes run from #001 to #998. For example, if "Alpha" and "Alpha#001"
                        // exist, "Alpha#002" is created. If all 998 exist, target stays the
                        // existing folder and newFolder stays false.
                        var newFolderPath = new DirectoryInfo(string.Format("{0}#{1}", target, x.ToString("000")));

                        if (!newFolderPath.Exists)
                        {
                            target = newFolderPath;
                            Directory.CreateDirectory(target.FullName);
                            WriteLogMessage(string.Format("{0} folder created", target.FullName));
                            newFolder = true;
                            break;
                        }
                    }
                }
            }
                       
            //copy
            if (copyMode != CopyMode.None)
            {
                // worker may be null, for example when the caller has no progress to report.
                if (worker != null)
                    worker.ReportProgress(0);
                // Only the settings files are copied, see CopyDirectory, so overwriting replaces
                // them in place.
                CopyDirectory(source.ToString(), target.ToString(), worker);

                // The caller's counter goes up by one for each copy that ran, which feeds the
                // summary count.
                machineCounter++;
                retVal = true;
            }


            #region Add saved folder to the USB controller XML file

            // Only a newly made folder gets a list entry; an overwrite leaves the existing entry
            // for the caller to rename.
            if (newFolder)
            {
                //extract new folder name
                string folderName = target.Name;
                // The list written to is the target side: the USB file when copying from the PC,
                // and the PC file when copying from USB.
                string settingsPath = CurrentSource == Source.PC ? Path.Combine(UsbFolder, Constants.XML_REMOVABLE) : Path.Combine(PcFolder, Constants.XML_LOCAL);

                //create usb/xml file if does not exists
                if (!File.Exists(settingsPath))
                {
                    // A missing list file is first written as an empty skeleton (declaration,
                    // loader, machines), so the SelectSingleNode below finds a parent.
                    FileStream fs = File.Create(settingsPath);
                    var xDoc = new XmlDocument();
                    //xml declaration
                    xDoc.AppendChild(xDoc.CreateXmlDeclaration("1.0", "utf-8", null));
                    //loader element
                    var loader = xDoc.CreateElement("loader");
                    //machines element
                    loader.AppendChild(xDoc.CreateElement("machines"));
                    //append on document
                    xDoc.AppendChild(loader);
                    xDoc.Save(fs);
                    fs.Close();
                }
                 
                //add new entry to XML file
                var doc = new XmlDocument { XmlResolver = null };
                // Reloaded from disk so the skeleton just written, or the existing list, is the
                // document that gets edited.
                doc.Load(settingsPath);

                // The new entry's path is only the folder name, such as "Alpha#002", not a full
                // path.
                XmlNode parent = doc.SelectSingleNode("/loader/machines");

                XmlElement el = doc.CreateElement("machine");

                XmlElement sub = doc.CreateElement("name");
                sub.InnerText = machineName;
                el.AppendChild(sub);

                sub = doc.CreateElement("path");
                sub.InnerText = folderName;
                el.AppendChild(sub);

                // A label element is written only when the source machine has a non-empty label,
                // matching what GetMachines treats as optional.
                if (!string.IsNullOrEmpty(label))
                {
                    sub = doc.CreateElement("label");
                    sub.InnerText = label;
                    el.AppendChild(sub);
                }

                sub = doc.CreateElement("visible");
                // New entries are always visible in the loader.
                sub.InnerText = "True";
                el.AppendChild(sub);

                parent.AppendChild(el);

                doc.Save(settingsPath);
            }

            #endregion
            // True when a copy ran. False when the user aborted or disk space was short, and also
            // when no mode was set.
            return retVal;
        }

        /// <summary>
        /// Estimate if there is enough disk space to copy machine folder
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        private static bool HasSufficientDiskSpace(string source, string target)
        {
            // Sizes are compared in megabytes as floats, so small rounding does not matter next to
            // the margin.
            const float oneMegabyte = Constants.MEGABYTE;
            // Adds a fixed 2 MB to the source size before comparing.
            const float marginMB = 2.0F; // allow for some margin error in this estimate calculation

            var sourceDir = new DirectoryInfo(source);
            var targetDir = new DirectoryInfo(target);
            // Free space is read from the drive that holds the target folder's root.
            var driveInfo = new DriveInfo(targetDir.Root.ToString());

            float sourceDirSize = 0;
            // AvailableFreeSpace is the space left for the current user, converted to megabytes.
            float freeDiskSpace = driveInfo.AvailableFreeSpace / oneMegabyte; // assume cluster size is equal to 1 MB, if not some more margin error will occur

            // Counts files directly in the source folder plus files one level down in its
            // subfolders; deeper levels are not added.
            foreach (var fileInfo in sourceDir.GetFiles())
            {
                sourceDirSize += fileInfo.Length / oneMegabyte;
            }
            foreach (var dirInfo in sourceDir.GetDirectories())
            {
                foreach (var fileInfo in dirInfo.GetFiles())
                {
                    sourceDirSize += fileInfo.Length / oneMegabyte;
                }
            }

            // For example, 10.5 MB of files becomes 12.5 MB here, and the copy goes ahead only if
            // more than 12.5 MB is free.
            sourceDirSize += marginMB;

            // A strict comparison, so equal sizes count as too little space.
            return (sourceDirSize < freeDiskSpace);
        }


        /// <summary>
        /// Extracts the archive into a temp folder named by the current date and minute, checks
        /// that the result looks like a machine backup, and copies it to TargetFolder through
        /// CopyFiles. The extracted files are then deleted. Any exception is passed to
        /// ErrorHandler.
        /// </summary>
        public void UnZipFile(BackgroundWorker worker, string fullPath)
        {
            try
            {
                //declaration
                string dstPath = "";

                //create machine temp folder
                string srcPath = Path.Combine(Path.GetTempPath(), DateTime.Now.ToString("yyyyMMdd_HHmm"));
                // Two calls within the same minute share this folder, and the delete at the end
                // removes it for both.
                if (!Directory.Exists(srcPath))
                {
                    Directory.CreateDirectory(srcPath);
                }

                //unzip
                using (var s = new ZipInputStream(File.OpenRead(fullPath)))
                {
                    // Entries are read in archive order, and each entry's data is written in full
                    // before the next one is read.
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // Path.Combine returns the entry name itself when it is rooted, so rooted
                        // names and names that climb with ".." are both caught by the check below.
                        string entryPath = Path.Combine(srcPath, theEntry.Name);
                        if (!IsInsideFolder(srcPath, entryPath))
                        {
                            WriteLogMessage(string.Format("{0} skipped, outside extraction folder", theEntry.Name));
                            continue;
                        }

                        // dstPath keeps the directory part of the last entry read, and is used
                        // after the loop to find the machine folder.
                        dstPath = Path.GetDirectoryName(theEntry.Name);
                        string fileName = Path.GetFileName(theEntry.Name);

                        // create directory
                        if (dstPath.Length > 0)
                        {
                            Directory.CreateDirectory(Path.Combine(srcPath, dstPath));
                        }

                        // Directory-only entries have an empty file name, so no file is written
                        // for them.
                        if (fileName != string.Empty)
                        {
                            using (var streamWriter = File.Create(entryPath))
                            {
                                // Copies in 2048-byte chunks until Read returns 0 at the end of
                                // the entry.
                                var data = new byte[2048];
                                while (true)
                                {
                                    var size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                #region Validate is this an automation manager backup file

                // Starts true, meaning "not a backup"; it becomes false only when one extracted
                // folder holds settings.xml.
                bool canDeleteExtracted = true;
                var extractPath = new DirectoryInfo(srcPath);

                //only validate if we have one folder after extraction
                if (extractPath.GetDirectories().Length == 1)
                {
                    //validate!
                    foreach (FileInfo fileInfo in extractPath.GetDirectories()[0].GetFiles())
                    {
                        // The match ignores case, so "Settings.XML" also counts.
                        if (fileInfo.Name.ToLower() == "settings.xml")
                            canDeleteExtracted = false;
                    }
                }

                #endregion

                #region Move folder to selected USB stick and update xml settings file

                if (!canDeleteExtracted)
                {
                    // The machine folder is the temp folder plus the last entry's directory, so
                    // with a single top-level folder it is that folder.
                    var sourceMachine = new DirectoryInfo(Path.Combine(srcPath, dstPath));
                    MachineInfo machineInfo = GetMachineInfo(sourceMachine);

                    if (machineInfo != null)
                    {
                        //copy
                        showCopyMsgBox = true;
                        // Set to OK before the copy so the success message is shown below unless
                        // the user aborts in the overwrite dialog, which sets it again.
                        copyDialogResult = DialogResult.OK;
                        // A local counter is enough here; the batch size is 1, so the apply-to-all
                        // option is not offered.
                        int p = 0;
                        CopyFiles(sourceMachine, worker, machineInfo.Name, machineInfo.Label, ref p, 1);
                        showCopyMsgBox = false;
                    }
                }
                else
                {
                    // None suppresses the success message, so the user sees only the ZIP error.
                    copyDialogResult = DialogResult.None;
                    var msgBox = new frmMessageBox(GetResourceString("msgZIPError2"), false, true, UseSelvodexLayout);
                    msgBox.ShowDialog();
                }

                #endregion

                //always delete extracted folder
                Directory.Delete(srcPath, true);

                //send feedback to user
                if (copyDialogResult != DialogResult.Abort && copyDialogResult != DialogResult.None)
                {
                    // Shown after a normal copy; it is skipped when the user aborted in the
                    // overwrite dialog or the archive was rejected.
                    var msgBox = new frmMessageBox(GetResourceString("msgZIP"), false, false, UseSelvodexLayout);
                    msgBox.ShowDialog();
                }
            }
            catch (Exception e)
            {
                ErrorHandler(e);
            }
        }

        /// <summary>
        /// Determine if a path resolves to a location inside the given folder
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // root always ends in exactly one separator. Without it, "C:\Temp\x" would also match
            // a sibling such as "C:\Temp\xy".
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves "." and ".." segments before the comparison.
            string full = Path.GetFullPath(path);
            // For example, with base "C:\Temp\x", the entry "..\a.txt" resolves to
            // "C:\Temp\a.txt", fails both tests and is skipped. The second test accepts the base
            // folder itself.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase)
                || string.Equals(full.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar, root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Gets the values stored in friendly termianl settings file
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private MachineInfo GetMachineInfo(FileSystemInfo source)
        {
            // update loaded machine settings
            var machine = new MachineInfo();
            // Reads the machine's name, path, visible flag and label from its settings.xml; any
            // element that is missing leaves that property at its default.
            var doc = new XmlDocument { XmlResolver = null };
            var path = Path.Combine(source.FullName, "settings.xml");

            // Shows msgZIPError and returns null, and UnZipFile then skips the copy.
            if (!File.Exists(path))
            {
                var msgBox = new frmMessageBox(GetResourceString("msgZIPError"), false, true, UseSelvodexLayout);
                msgBox.ShowDialog();
                return null;
            }

            doc.Load(path);

            // These XPaths are relative to the document node, so they start at the settings root
            // element.
            XmlNode node = doc.SelectSingleNode("settings/machine/name");
            if (node != null)
                machine.Name = node.InnerText;

            node = doc.SelectSingleNode("settings/machine/path");
            if (node != null)
                machine.Path = node.InnerText;

            node = doc.SelectSingleNode("settings/machine/visible");
            // bool.Parse accepts "True" or "False" in any case and throws on other text.
            if (node != null)
                machine.Visible = bool.Parse(node.InnerText);

            node = doc.SelectSingleNode("settings/machine/label");
            if (node != null)
                machine.Label = node.InnerText;

            return machine;
        }

        /// <summary>
        /// Copy folder to destination folder and update settings file
        /// </summary>
        /// <param name="src">Source folder</param>
        /// <param name="dst">Destination</param>
        /// <param name="worker"></param>
        private void CopyDirectory(string src, string dst, BackgroundWorker worker)
        {
            // The trailing separator lets the destination file path be built below by plain string
            // concatenation.
            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
            {
                dst += Path.DirectorySeparatorChar;
            }

            // Usually already created by CopyFiles; this covers callers that pass a folder that
            // does not exist yet.
            if (!Directory.Exists(dst))
            {
                Directory.CreateDirectory(dst);
                WriteLogMessage(string.Format("{0} created on destination", dst));
            }

            //only copy settings
            string[] fileSystemEntries = Directory.GetFileSystemEntries(src);

            // Only top-level entries are looked at, and subfolders are never copied.
            foreach (string item in fileSystemEntries)
            {
                string fileName = Path.GetFileName(item);
                // The name comparison is ordinal and case-sensitive, so only these exact spellings
                // are copied.
                if (fileName.Equals("settings.xml") || fileName.Equals("settings.bak"))
                {
                    // Existing copies in the destination are overwritten.
                    File.Copy(item, dst + Path.GetFileName(item), true);
                }
            }

        }

        /// <summary>
        /// Determin if a machine is selected
        /// </summary>
        /// <param name="machine">MachineInfo object</param>
        /// <returns>true | false</returns>
        private static bool IsSelected(MachineInfo machine)
        {
            // Used as the predicate for Machines.FindAll in ProcessFiles.
            return machine.Selected;
        }

        /// <summary>
        /// Update machine information
        /// </summary>
        /// <param name="guid">Machine guid</param>
        /// <param name="select">toggle the select value of the Machine object in the Machines list</param>
        /// <returns>Current value of object.Selected (true|false)</returns>
        public bool UpdateMachine(Guid guid, bool select)
        {
            // A linear search by Guid; Guids come from the latest GetMachines load.
            MachineInfo machine = null;
            foreach (MachineInfo m in Machines)
            {
                if (m.Guid.Equals(guid))
                {
                    machine = m;
                    break;
                }
            }

            if (machine != null)
            {
                // Stores the inverse of the value passed in. For example, select = true leaves
                // Selected false and returns false. An unknown guid also returns false.
                machine.Selected = !select;
                return machine.Selected;
            }

            return false;
        }

        /// <summary>
        /// Update xml machine name tag
        /// </summary>
        /// <param name="guid">Machine guid</param>
        /// <param name="newValue">New name string</param>
        public void UpdateSourceMachineName(Guid guid, string newValue)
        {
            // Finds the machine by Guid and then updates both the in-memory name and the current
            // source's XML list.
            MachineInfo machine = null;
            foreach(MachineInfo m in Machines)
            {
                if(m.Guid.Equals(guid))
                {
                    machine = m;
                    break;
                }
            }

            // update source
            if (machine != null)
            {
                machine.Name = newValue;
                // The XML entry is matched by the machine's Path, so the rename reaches the file
                // only when that path text matches an entry.
                UpdateMachineName(machine, XmlFilePath);
            }
        }

        /// <summary>
        /// Writes the name and visible flag of a copied machine into the target side's list; the
        /// file is the opposite of CurrentSource, as in CopyFiles.
        /// </summary>
        public void UpdateTargetMachineName(MachineInfo sourceMachine)
        {
            //path to target xml file
            string xmlFilePath = CurrentSource == Source.PC ? Path.Combine(UsbFolder, Constants.XML_REMOVABLE) : Path.Combine(PcFolder, Constants.XML_LOCAL);
            UpdateMachineName(sourceMachine, xmlFilePath);
        }

        /// <summary>
        /// Updates xml machine name tag
        /// </summary>
        /// <param name="machine"></param>
        /// <param name="xmlFilePath"></param>
        private static void UpdateMachineName(MachineInfo machine, string xmlFilePath)
        {
            // update target
            var doc = new XmlDocument { XmlResolver = null };
            // The file must exist, because Load throws otherwise; CopyFiles creates it when it
            // adds a new folder.
            doc.Load(xmlFilePath);

            var nodes = doc.SelectNodes("/loader/machines/machine");

            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    // Exact, case-sensitive match on the path text, unlike the trimmed and
                    // case-insensitive match used when deleting.
                    if (node.SelectSingleNode("path").InnerText == machine.Path)
                    {
                        node.SelectSingleNode("name").InnerText = machine.Name;
                        node.SelectSingleNode("visible").InnerText = machine.VisibleInLoader.ToString();
                        break;
                    }
                }
            }
            // Saved even when no entry matched, which rewrites the file unchanged.
            doc.Save(xmlFilePath);
        }

        /// <summary>
        /// Update user name property in settings.xml file
        /// </summary>
        /// <param name="guid">Machine </param>
        /// <param name="newValue">Machines </param>
        public void UpdateMachineOwner(Guid guid, string newValue)
        {
            //which machine are we updating ?
            MachineInfo machine = null;
            foreach (MachineInfo m in Machines)
            {
                if (m.Guid.Equals(guid))
                {
                    machine = m;
                    break;
                }
            }

            if (machine != null)
            {
                // Edits the machine's own settings.xml under SourceFolder rather than the loader
                // list.
                string path = Path.Combine(SourceFolder, machine.FolderName, "settings.xml");

                var doc = new XmlDocument { XmlResolver = null };
                doc.Load(path);

                // Only an existing user name element is changed; a missing one is logged and
                // nothing is saved.
                XmlNode node = doc.SelectSingleNode("settings/user/name");
                if (node != null)
                {
                    string oldName = node.InnerText;
                    node.InnerText = newValue;
                    doc.Save(path);
                    WriteLogMessage(string.Format("User name changed: {0} -> {1}", oldName, newValue));
                }
                else
                {
                    WriteLogMessage("Failed to update user name. Node not found.");
                }
            }
        }

        /// <summary>
        /// Get system langauge for displaying the correct language for labels
        /// If the loader settings files does not contain the 'langauge' element return 'EN'
        /// else return the value
        /// </summary>
        private string GetSystemLanguage()
        {
            // EN is the fallback when the file or the language element is missing.
            string lan = "EN";
            // Depends on PcFolder, which the constructor sets just before calling this.
            string path = Path.Combine(PcFolder, Constants.XML_LOCAL);
            if (File.Exists(path))
            {
                var doc = new XmlDocument { XmlResolver = null };
                doc.Load(path);

                // The language element sits directly under the loader root.
                XmlNode node = doc.SelectSingleNode("loader/language");
                if (node != null)
                    lan = node.InnerText;

                //-1 in controllwer returns EN in UK mode
                if (lan == "UK")
                    lan = "EN";
            }
            return lan;
        }

        /// <summary>
        /// Loads an embedded resource named "MachineManager.Resources." plus resourceName.
        /// </summary>
        public static Bitmap GetResourceBitmap(string resourceName)
        {
            try
            {
                // GetManifestResourceStream returns null for an unknown name, so this method then
                // returns null instead of throwing.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("MachineManager.Resources.{0}", resourceName));
                if (stream != null)
                    return new Bitmap(stream);
            }
            catch
            {
                // Any failure while reading or decoding the stream becomes an ArgumentException,
                // and the original exception is not kept.
                throw new ArgumentException("Bitmap not found");
            }

            return null;
        }

        /// <summary>
        /// Get language dependent string from resources file
        /// </summary>
        /// <param name="resourceName">resource name</param>
        /// <returns></returns>
        public static string GetResourceString(string resourceName)
        {
            // A missing or empty resource returns the key itself, so the UI shows the name instead
            // of a blank.
            if (ResourceManager != null)
            {
                string str = ResourceManager.GetString(resourceName, CultureInfo);
                if (string.IsNullOrEmpty(str))
                    return resourceName;

                return str;
            }
            // An empty string is returned only when no Controller has been constructed yet.
            return "";
        }

        /// <summary>
        /// Moves one machine in the list and writes the whole list back so the XML order matches
        /// the list.
        /// </summary>
        public void MoveMachine(int index1, int index2)
        {
            // Indexes refer to the list after removal. For example, [A, B, C] with index1 0 and
            // index2 2 first becomes [B, C] and then [B, C, A].
            var machine = Machines[index1];
            Machines.RemoveAt(index1);
            Machines.Insert(index2, machine);



            //reset xml file
            if (File.Exists(XmlFilePath))
            {
                // When the list file does not exist, only the in-memory order changes.
                var doc = new XmlDocument { XmlResolver = null };
                doc.Load(XmlFilePath);

                XmlNode loader = doc.SelectSingleNode("/loader");
                XmlNode machinesElement = loader.SelectSingleNode("machines");
                // The whole machines element is rebuilt from the in-memory list to store the new
                // order.
                loader.RemoveChild(machinesElement);

                // The rebuilt machines element is appended at the end of loader, after any other
                // children such as language.
                machinesElement = doc.CreateNode(XmlNodeType.Element, "machines", null);

                foreach (MachineInfo m in Machines)
                {
                    // write machine
                    XmlElement el = doc.CreateElement("machine");

                    var sub = doc.CreateElement("name");
                    sub.InnerText = m.Name;
                    el.AppendChild(sub);

                    sub = doc.CreateElement("path");
                    // Each rewritten entry takes its path from FolderName, and its visible flag is
                    // written as "True" or "False".
                    sub.InnerText = m.FolderName;
                    el.AppendChild(sub);

                    if (!string.IsNullOrEmpty(m.Label))
                    {
                        sub = doc.CreateElement("label");
                        sub.InnerText = m.Label;
                        el.AppendChild(sub);
                    }

                    sub = doc.CreateElement("visible");
                    sub.InnerText = m.VisibleInLoader.ToString();
                    el.AppendChild(sub);

                    machinesElement.AppendChild(el);
                }
                // Nothing reaches the file until Save, so an exception while building the element
                // leaves it unchanged.
                loader.AppendChild(machinesElement);
                doc.Save(XmlFilePath);
            }
        }

    }

}
