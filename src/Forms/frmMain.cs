/*
 * Main window for the machine list that the Controller loads from the PC or from a USB folder. The
 * grid mirrors controller.Machines row for row, so every handler that changes the list either
 * refills the grid or restyles the affected rows. Long file jobs go through RunWorker, which locks
 * the button panel, reports progress and reloads the list when the job ends. Renaming uses the
 * embedded keyboard panel, which calls back into KeyEntered and ToggleKeyboard. The owner is typed
 * in a separate modal frmKeyboard.
 */
using MachineManager.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace MachineManager.Forms
{
    public partial class frmMain : Form
    {
        private readonly Controller controller;

        // Row pressed on the grid; releasing on another row moves the machine there.
        private int pressedRow = -1;

        // Machine being renamed with the on-screen keyboard; editName is null once the edit is
        // discarded.
        private int editRow;
        private string editName;

        public frmMain(Controller controller)
        {
            InitializeComponent();
            this.controller = controller;
            // Hands this form to the controller after InitializeComponent, so the controls already
            // exist when the controller receives the form.
            controller.SetMainForm(this);
        }

        /// <summary>
        /// Runs the method on the thread that owns the form, as the Controller's dialogs are
        /// started from a BackgroundWorker too.
        /// </summary>
        public void DoOnUIThread(MethodInvoker method)
        {
            // InvokeRequired is true on a worker thread, and Invoke then blocks that thread until
            // the method has run on the UI thread.
            if (InvokeRequired)
                Invoke(method);
            else
                method();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            BackColor = Color.White;

            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            // Only widths that are values of TerminalWidth are taken. On any other resolution the
            // controller keeps the width it already had.
            if (Enum.IsDefined(typeof(TerminalWidth), screenWidth))
                controller.CurrentTerminalWidth = (TerminalWidth)screenWidth;
            controller.EnterFullScreen(this);

            // The stick is looked up before the first load, and the list starts on the PC side.
            FindUsbDrive();
            ShowMachines(Source.PC);
        }

        /// <summary>
        /// The stick is the first ready removable drive; MACHINEMANAGER_USB_DRIVE names a folder
        /// that stands in for it.
        /// </summary>
        private void FindUsbDrive()
        {
            string standIn = Environment.GetEnvironmentVariable("MACHINEMANAGER_USB_DRIVE");
            if (standIn != null)
            {
                // A set variable replaces drive detection entirely. If its folder is missing,
                // there is no USB folder, and no real drive is tried.
                controller.UsbFolder = Directory.Exists(standIn) ? standIn : null;
                return;
            }

            // Drives that are not ready are skipped. With several sticks, the first in GetDrives
            // order wins, and its root, such as E:\, becomes the folder.
            DriveInfo stick = Array.Find(DriveInfo.GetDrives(), d => d.DriveType == DriveType.Removable && d.IsReady);
            controller.UsbFolder = stick != null ? stick.RootDirectory.FullName : null;
        }

        private void ShowMachines(Source source)
        {
            controller.CurrentSource = source;
            // The list is replaced before GetMachines so that entries of the previous source do
            // not remain.
            controller.Machines = new List<MachineInfo>();
            controller.GetMachines();

            // The label text follows the resource name, so the label is repainted to show the new
            // source.
            lblSource.ResourceName = source == Source.PC ? "lblSourcePC" : "lblSourceUSB";
            lblSource.Invalidate();
            SetCopyImage();
            FillGrid();
        }

        private void FillGrid()
        {
            // The grid is rebuilt in list order, so grid row indices equal list indices;
            // ToggleRow, MouseUp and KeyEntered rely on this.
            dgvMachines.Rows.Clear();
            foreach (MachineInfo machine in controller.Machines)
            {
                int index = dgvMachines.Rows.Add(machine.Name, machine.Label);
                dgvMachines.Rows[index].DefaultCellStyle = RowStyle(machine.Selected);
            }
        }

        /// <summary>
        /// The current row keeps the colours of its selection state, a shade darker.
        /// </summary>
        private static DataGridViewCellStyle RowStyle(bool selected)
        {
            DataGridViewCellStyle style = selected ? Controller.CheckedCellStyle : Controller.UncheckedCellStyle;
            // The current row stays blue when selected and grey when not, and its text keeps the
            // normal colour instead of the selection colour.
            style.SelectionBackColor = selected ? Color.RoyalBlue : Color.LightGray;
            style.SelectionForeColor = style.ForeColor;
            return style;
        }

        private void SetCopyImage()
        {
            bool zip = controller.CurrentMode == FileMode.ZIP;
            if (controller.CurrentSource == Source.PC)
                btnCopy.Image = zip ? Properties.Resources.MoveZIP : Properties.Resources.Move;
            else
                btnCopy.Image = zip ? Properties.Resources.MoveLeftZIP : Properties.Resources.MoveLeft;
        }

        /// <summary>
        /// Grid rows stand in the order of controller.Machines.
        /// </summary>
        private void ToggleRow(int row)
        {
            MachineInfo machine = controller.Machines[row];
            // UpdateMachine gets the present state and returns the new one, which picks the style.
            // InvalidateRow forces the repaint.
            bool selected = controller.UpdateMachine(machine.Guid, machine.Selected);
            dgvMachines.Rows[row].DefaultCellStyle = RowStyle(selected);
            dgvMachines.InvalidateRow(row);
        }

        private void SelectAll(bool select)
        {
            for (int row = 0; row < controller.Machines.Count; row++)
            {
                // Only rows whose state differs are toggled, so pressing Select all twice changes
                // nothing the second time.
                if (controller.Machines[row].Selected != select)
                    ToggleRow(row);
            }
        }

        private void dgvMachines_MouseDown(object sender, MouseEventArgs e)
        {
            // RowIndex is -1 when the press is not on a row.
            pressedRow = dgvMachines.HitTest(e.X, e.Y).RowIndex;
        }

        private void dgvMachines_MouseUp(object sender, MouseEventArgs e)
        {
            int releasedRow = dgvMachines.HitTest(e.X, e.Y).RowIndex;
            // A press or a release outside the rows is ignored.
            if (pressedRow < 0 || releasedRow < 0)
                return;

            if (releasedRow == pressedRow)
            {
                ToggleRow(releasedRow);
            }
            else
            {
                // For example, pressing row 2 and releasing on row 5 moves that machine to
                // position 5. The grid is refilled because the order of every row in between
                // changed.
                controller.MoveMachine(pressedRow, releasedRow);
                FillGrid();
            }
        }

        /// <summary>
        /// Runs the work on a BackgroundWorker; afterwards frmSync waits for the writes to reach
        /// the disk and the list reloads.
        /// </summary>
        private void RunWorker(Action<BackgroundWorker> work)
        {
            // The buttons stay disabled until RunWorkerCompleted, so a second job cannot start
            // while the first is running.
            panel1.Enabled = false;
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += delegate
            {
                try
                {
                    work(worker);
                }
                catch (Exception ex)
                {
                    // Errors are reported on the worker thread. The completion handler still runs,
                    // so the sync dialog and the reload also follow a failed job.
                    controller.ErrorHandler(ex);
                }
            };
            worker.ProgressChanged += (s, e) => progressBar1.Value = e.ProgressPercentage;
            worker.RunWorkerCompleted += delegate
            {
                // RunWorkerCompleted is raised on the thread that started the worker, the UI
                // thread here, so it can show dialogs and update controls.
                new frmSync(controller.UseSelvodexLayout).ShowDialog();
                progressBar1.Value = 0;
                panel1.Enabled = true;
                ShowMachines(controller.CurrentSource);
            };
            worker.RunWorkerAsync();
        }

        private void btnPC_Click(object sender, EventArgs e)
        {
            ShowMachines(Source.PC);
        }

        private void btnUSB_Click(object sender, EventArgs e)
        {
            // The drive is searched again on each press, so a stick plugged in after startup is
            // found.
            FindUsbDrive();
            ShowMachines(Source.USB);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // In XML mode the selected machines are copied directly. In ZIP mode the user first
            // picks an archive to unpack.
            if (controller.CurrentMode == FileMode.XML)
            {
                RunWorker(worker => controller.ProcessFiles(worker, ProcessAction.Copy));
                return;
            }

            var dialog = new OpenFileDialog { Filter = "ZIP (*.zip)|*.zip", InitialDirectory = controller.SourceFolder };
            if (dialog.ShowDialog() == DialogResult.OK)
                RunWorker(worker => controller.UnZipFile(worker, dialog.FileName));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            RunWorker(worker => controller.ProcessFiles(worker, ProcessAction.Delete));
        }

        private void btnZip_Click(object sender, EventArgs e)
        {
            // Only the copy button's image shows which mode is active.
            controller.CurrentMode = controller.CurrentMode == FileMode.XML ? FileMode.ZIP : FileMode.XML;
            SetCopyImage();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (dgvMachines.CurrentRow == null)
                return;

            // The row and its stored name are captured before the keyboard appears. Until the
            // keyboard is hidden, KeyEntered changes only the grid cell.
            editRow = dgvMachines.CurrentRow.Index;
            editName = controller.Machines[editRow].Name;
            ToggleKeyboard();
        }

        /// <summary>
        /// A key from the on-screen keyboard edits the name shown in the row; null discards the
        /// edit.
        /// </summary>
        public void KeyEntered(string key)
        {
            editName = frmKeyboard.ApplyKey(editName, key);
            // Traced: with name M1, key BACK gives M and then key 2 gives M2. A null key sets
            // editName to null, and the cell shows the stored name again.
            dgvMachines.Rows[editRow].Cells[0].Value = editName ?? controller.Machines[editRow].Name;
        }

        /// <summary>
        /// Shows or hides the keyboard; hiding it stores an edit that was not discarded.
        /// </summary>
        public void ToggleKeyboard()
        {
            pnlKeyboard.Visible = !pnlKeyboard.Visible;
            // pnlKeyboard is not inside panel1, so the keyboard stays usable while the grid and
            // buttons are locked.
            panel1.Enabled = !pnlKeyboard.Visible;
            // The name is stored only when the keyboard is hidden, and only if the edit was not
            // discarded.
            if (!pnlKeyboard.Visible && editName != null)
                controller.UpdateSourceMachineName(controller.Machines[editRow].Guid, editName);
        }

        private void btnOwner_Click(object sender, EventArgs e)
        {
            if (dgvMachines.CurrentRow == null)
                return;

            Guid guid = controller.Machines[dgvMachines.CurrentRow.Index].Guid;
            var keyboard = new frmKeyboard(controller.UseSelvodexLayout);
            // Cancelling the dialog leaves the owner unchanged.
            if (keyboard.ShowDialog(this) != DialogResult.OK)
                return;

            try
            {
                controller.UpdateMachineOwner(guid, keyboard.InputText);
            }
            catch (Exception ex)
            {
                controller.ErrorHandler(ex);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            new frmHelp(controller.UseSelvodexLayout).ShowDialog(this);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // This only leaves full screen; the form stays open.
            controller.LeaveFullScreen(this);
        }

        private void panel_Paint(object sender, PaintEventArgs e)
        {
            Color pnl2 = Color.MidnightBlue;
            Color pnl1 = Color.DodgerBlue;

            if (controller.UseSelvodexLayout)
            {
                pnl2 = Color.Maroon;
                pnl1 = Color.Red;
            }

            // panel1 and pnlKeyboard share this handler, so the size comes from the sender. The
            // vertical gradient runs from the lighter colour at the top to the darker one at the
            // bottom.
            Control panel = (Control)sender;
            using (LinearGradientBrush brush =
                new LinearGradientBrush(new RectangleF(0, 0, panel.Width, panel.Height), pnl1, pnl2, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, new RectangleF(0, 0, panel.Width, panel.Height));
        }
    }
}
