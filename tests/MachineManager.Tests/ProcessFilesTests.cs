/*
 * Exercises the Controller's file work: copying selected machines to the stick, deleting them, and
 * importing a zipped machine folder onto the other medium. Tests either click the window's buttons
 * and wait in ClickAndWait until the panel is enabled again, or call ProcessFiles and UnZipFile
 * directly on the test thread. Message boxes are answered in advance with Answer, in the order
 * they are expected to appear. Results are then checked on disk, through the stick's machines.xml
 * and the machine folders.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using MachineManager.Classes;
using Xunit;
using static MachineManager.Tests.TestMachines;

namespace MachineManager.Tests
{
    public class ProcessFilesTests
    {
        /// <summary>
        /// Returns every path element of an index file in document order, so stick entries can be
        /// compared with folder names.
        /// </summary>
        private static string[] IndexPaths(string index)
        {
            return XDocument.Load(index).Descendants("path").Select(p => p.Value).ToArray();
        }

        /// <summary>
        /// Writes one zip entry per name, each holding the same settings XML for a machine Zipped
        /// with label Z1, so an import's name and label can be checked; names may carry folders or
        /// .. segments.
        /// </summary>
        private static void WriteZip(string file, params string[] entries)
        {
            using (var zip = new ZipOutputStream(File.Create(file)))
            {
                foreach (string entry in entries)
                {
                    zip.PutNextEntry(new ZipEntry(entry));
                    byte[] data = System.Text.Encoding.UTF8.GetBytes("<settings><machine><name>Zipped</name><label>Z1</label></machine></settings>");
                    zip.Write(data, 0, data.Length);
                }
            }
        }

        [Fact]
        public void CopyButton_CopiesTheSelectedPcMachinesToTheStick()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                Click(t.Form, "btnSelectAll");
                var messages = Answer(DialogResult.OK);

                // Waits for the worker, so the checks below run after the copy. Both machines land
                // in folders named after their source folders and are indexed by those names.
                t.ClickAndWait("btnCopy");

                Assert.Equal(new[] { "2 machine(s) copied" }, messages);
                Assert.True(File.Exists(Path.Combine(t.Usb, "m1", "settings.xml")));
                Assert.True(File.Exists(Path.Combine(t.Usb, "m2", "settings.xml")));
                Assert.Equal(new[] { "m1", "m2" }, IndexPaths(Path.Combine(t.Usb, "machines.xml")));
            }
        }

        [Fact]
        public void CopyingAnExistingMachine_OffersNewFolderOverwriteOrCancel()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                var worker = new BackgroundWorker { WorkerReportsProgress = true };
                // The first copy, answered with one OK, puts m1 on the stick, so each later copy
                // meets a machine that already exists.
                t.Controller.UpdateMachine(t.Controller.Machines[0].Guid, false);
                Answer(DialogResult.OK);
                t.Controller.ProcessFiles(worker, ProcessAction.Copy);

                // New folder, then cancel, then overwrite: only the first adds a folder and an entry.
                var messages = Answer(DialogResult.Cancel, DialogResult.OK, DialogResult.Abort, DialogResult.OK, DialogResult.OK);
                t.Controller.ProcessFiles(worker, ProcessAction.Copy);
                t.Controller.ProcessFiles(worker, ProcessAction.Copy);
                // Gives m1 the owner changed so the overwritten copy can be told apart from the
                // first one.
                WriteSettings(Path.Combine(t.Configuration, "m1"), "Press 1", "changed");
                t.Controller.ProcessFiles(worker, ProcessAction.Copy);

                Assert.Equal("Machine Press 1 already exists on the target medium.", messages[0]);
                Assert.Equal(new[] { "m1", "m1#001" }, IndexPaths(Path.Combine(t.Usb, "machines.xml")));
                // The stick's folders match its index one to one, so the cancelled copy left
                // nothing behind and the new folder got the #001 suffix.
                Assert.Equal(new[] { "m1", "m1#001" }, Directory.GetDirectories(t.Usb).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Contains("changed", File.ReadAllText(Path.Combine(t.Usb, "m1", "settings.xml")));
            }
        }

        [Fact]
        public void DeleteButton_AsksFirst_CancelKeepsAndOkRemovesTheMachine()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                // A press and release on row 0 selects Press 1 alone.
                t.Mouse("OnMouseDown", 0);
                t.Mouse("OnMouseUp", 0);
                // Cancel on the confirmation must leave the folder, the grid and the loader.xml
                // entry as they were, while ClickAndWait still waits for the panel.
                Answer(DialogResult.Cancel);
                t.ClickAndWait("btnDelete");

                Assert.True(Directory.Exists(Path.Combine(t.Configuration, "m1")));
                Assert.Equal(new[] { "Press 1", "Press 2" }, t.GridNames);

                t.Mouse("OnMouseDown", 0);
                t.Mouse("OnMouseUp", 0);
                var messages = Answer(DialogResult.OK);
                t.ClickAndWait("btnDelete");

                Assert.Equal(new[] { "Delete the selected machines?" }, messages);
                Assert.False(Directory.Exists(Path.Combine(t.Configuration, "m1")));
                Assert.Equal(new[] { "Press 2" }, t.GridNames);
                // OK removes the folder, the grid row and the loader.xml entry together.
                Assert.DoesNotContain("Press 1", t.LoaderXml);
            }
        }

        [Fact]
        public void ZipMode_ImportsTheArchivedMachineToTheOtherMedium()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                // Switches the mode first; the PC is the current source, so the archive is
                // expected on the stick.
                Click(t.Form, "btnZip");
                Assert.Equal(FileMode.ZIP, t.Controller.CurrentMode);
                string zip = Path.Combine(t.Configuration, "press9.zip");
                // The entry sits in folder press9, so the archive holds exactly one machine folder
                // with its settings.xml.
                WriteZip(zip, "press9/settings.xml");
                var messages = Answer(DialogResult.OK);

                t.Controller.UnZipFile(new BackgroundWorker { WorkerReportsProgress = true }, zip);

                Assert.Equal(new[] { "The machine archive has been imported." }, messages);
                Assert.True(File.Exists(Path.Combine(t.Usb, "press9", "settings.xml")));
                // Single fails unless the stick index lists exactly one machine; its name and
                // label come from the archived settings.xml.
                XElement entry = XDocument.Load(Path.Combine(t.Usb, "machines.xml")).Descendants("machine").Single();
                Assert.Equal("Zipped", entry.Element("name").Value);
                Assert.Equal("Z1", entry.Element("label").Value);
            }
        }

        [Fact]
        public void UnZipFile_SkipsEntriesOutsideTheFolder_RejectsAnArchiveWithoutSettings_AndReportsNoImportWhenCancelled()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                // Deleted first so that only this run could create the file the ../ entry names.
                string escaped = Path.Combine(Path.GetTempPath(), "mm-escaped.xml");
                File.Delete(escaped);
                string zip = Path.Combine(t.Root, "machine.zip");
                WriteZip(zip, "../mm-escaped.xml", "press9/settings.xml");
                string notes = Path.Combine(t.Root, "notes.zip");
                // An archive with a folder but no settings.xml, which must be rejected.
                WriteZip(notes, "notes/readme.txt");
                // The last answer is only for an "imported" message after a cancelled overwrite.
                var messages = Answer(DialogResult.OK, DialogResult.OK, DialogResult.Abort, DialogResult.OK);

                // Called with null for the worker, on the test thread, answered by the queued OK.
                t.Controller.UnZipFile(null, zip);
                t.Controller.UnZipFile(null, notes);
                // The same archive again meets the press9 machine already imported, and the Abort
                // answer cancels that import.
                t.Controller.UnZipFile(null, zip);

                // The ../ entry was skipped while the folder entry in the same archive was still
                // imported.
                Assert.False(File.Exists(escaped));
                Assert.True(File.Exists(Path.Combine(t.Usb, "press9", "settings.xml")));
                Assert.False(Directory.Exists(Path.Combine(t.Usb, "notes")));
                Assert.Equal(new[] { "The machine archive has been imported.", "The archive does not hold one machine folder with a settings.xml.",
                    "Machine Zipped already exists on the target medium." }, messages);
            }
        }
    }
}
