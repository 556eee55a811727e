namespace MachineManager.Forms
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            lblSource = new MachineManager.Components.CustomLabel();
            dgvMachines = new MachineManager.Components.CustomDataGridView();
            colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            btnPC = new MachineManager.Components.CustomButton();
            btnUSB = new MachineManager.Components.CustomButton();
            btnSelectAll = new MachineManager.Components.CustomButton();
            btnSelectNone = new MachineManager.Components.CustomButton();
            btnCopy = new MachineManager.Components.CustomButton();
            btnDelete = new MachineManager.Components.CustomButton();
            btnZip = new MachineManager.Components.CustomButton();
            btnRename = new MachineManager.Components.CustomButton();
            btnOwner = new MachineManager.Components.CustomButton();
            btnHelp = new MachineManager.Components.CustomButton();
            btnExit = new MachineManager.Components.CustomButton();
            pnlKeyboard = new System.Windows.Forms.Panel();
            ucKeyboard1 = new MachineManager.UserControls.ucKeyboard();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMachines).BeginInit();
            pnlKeyboard.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            panel1.Controls.Add(lblSource);
            panel1.Controls.Add(dgvMachines);
            panel1.Controls.Add(progressBar1);
            panel1.Controls.Add(btnPC);
            panel1.Controls.Add(btnUSB);
            panel1.Controls.Add(btnSelectAll);
            panel1.Controls.Add(btnSelectNone);
            panel1.Controls.Add(btnCopy);
            panel1.Controls.Add(btnDelete);
            panel1.Controls.Add(btnZip);
            panel1.Controls.Add(btnRename);
            panel1.Controls.Add(btnOwner);
            panel1.Controls.Add(btnHelp);
            panel1.Controls.Add(btnExit);
            panel1.Location = new System.Drawing.Point(4, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(792, 592);
            panel1.TabIndex = 0;
            panel1.Paint += panel_Paint;
            // 
            // lblSource
            // 
            lblSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblSource.BackColor = System.Drawing.Color.Transparent;
            lblSource.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSource.ForeColor = System.Drawing.Color.White;
            lblSource.Location = new System.Drawing.Point(10, 10);
            lblSource.Name = "lblSource";
            lblSource.ResourceName = "lblSourcePC";
            lblSource.Size = new System.Drawing.Size(600, 30);
            lblSource.TabIndex = 1;
            lblSource.Text = "Machines op de terminal";
            lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvMachines
            // 
            dgvMachines.AllowUserToAddRows = false;
            dgvMachines.AllowUserToDeleteRows = false;
            dgvMachines.AllowUserToResizeRows = false;
            dgvMachines.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvMachines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvMachines.ColumnHeadersVisible = false;
            dgvMachines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colName, colLabel });
            dgvMachines.Location = new System.Drawing.Point(10, 50);
            dgvMachines.MultiSelect = false;
            dgvMachines.Name = "dgvMachines";
            dgvMachines.ReadOnly = true;
            dgvMachines.RowHeadersVisible = false;
            dgvMachines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvMachines.Size = new System.Drawing.Size(600, 490);
            dgvMachines.TabIndex = 2;
            dgvMachines.MouseDown += dgvMachines_MouseDown;
            dgvMachines.MouseUp += dgvMachines_MouseUp;
            // 
            // colName
            // 
            colName.FillWeight = 70F;
            colName.Name = "colName";
            // 
            // colLabel
            // 
            colLabel.FillWeight = 30F;
            colLabel.Name = "colLabel";
            // 
            // progressBar1
            // 
            progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar1.Location = new System.Drawing.Point(10, 552);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(600, 30);
            progressBar1.TabIndex = 3;
            // 
            // btnPC
            // 
            btnPC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPC.BackColor = System.Drawing.SystemColors.Control;
            btnPC.Image = Properties.Resources.Hard_Drive;
            btnPC.Location = new System.Drawing.Point(630, 50);
            btnPC.Name = "btnPC";
            btnPC.Size = new System.Drawing.Size(70, 70);
            btnPC.TabIndex = 4;
            btnPC.UseVisualStyleBackColor = false;
            btnPC.Click += btnPC_Click;
            // 
            // btnUSB
            // 
            btnUSB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnUSB.BackColor = System.Drawing.SystemColors.Control;
            btnUSB.Image = Properties.Resources.usbicon;
            btnUSB.Location = new System.Drawing.Point(710, 50);
            btnUSB.Name = "btnUSB";
            btnUSB.Size = new System.Drawing.Size(70, 70);
            btnUSB.TabIndex = 5;
            btnUSB.UseVisualStyleBackColor = false;
            btnUSB.Click += btnUSB_Click;
            // 
            // btnSelectAll
            // 
            btnSelectAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelectAll.BackColor = System.Drawing.SystemColors.Control;
            btnSelectAll.Image = Properties.Resources.select;
            btnSelectAll.Location = new System.Drawing.Point(630, 130);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new System.Drawing.Size(70, 70);
            btnSelectAll.TabIndex = 6;
            btnSelectAll.UseVisualStyleBackColor = false;
            btnSelectAll.Click += btnSelectAll_Click;
            // 
            // btnSelectNone
            // 
            btnSelectNone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSelectNone.BackColor = System.Drawing.SystemColors.Control;
            btnSelectNone.Image = Properties.Resources.deselect;
            btnSelectNone.Location = new System.Drawing.Point(710, 130);
            btnSelectNone.Name = "btnSelectNone";
            btnSelectNone.Size = new System.Drawing.Size(70, 70);
            btnSelectNone.TabIndex = 7;
            btnSelectNone.UseVisualStyleBackColor = false;
            btnSelectNone.Click += btnSelectNone_Click;
            // 
            // btnCopy
            // 
            btnCopy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCopy.BackColor = System.Drawing.SystemColors.Control;
            btnCopy.Image = Properties.Resources.Move;
            btnCopy.Location = new System.Drawing.Point(630, 210);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(70, 70);
            btnCopy.TabIndex = 8;
            btnCopy.UseVisualStyleBackColor = false;
            btnCopy.Click += btnCopy_Click;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.BackColor = System.Drawing.SystemColors.Control;
            btnDelete.Image = Properties.Resources.RecycleBin;
            btnDelete.Location = new System.Drawing.Point(710, 210);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(70, 70);
            btnDelete.TabIndex = 9;
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnZip
            // 
            btnZip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnZip.BackColor = System.Drawing.SystemColors.Control;
            btnZip.Image = Properties.Resources.zip;
            btnZip.Location = new System.Drawing.Point(630, 290);
            btnZip.Name = "btnZip";
            btnZip.Size = new System.Drawing.Size(70, 70);
            btnZip.TabIndex = 10;
            btnZip.UseVisualStyleBackColor = false;
            btnZip.Click += btnZip_Click;
            // 
            // btnRename
            // 
            btnRename.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnRename.BackColor = System.Drawing.SystemColors.Control;
            btnRename.Image = Properties.Resources.Rename_20;
            btnRename.Location = new System.Drawing.Point(710, 290);
            btnRename.Name = "btnRename";
            btnRename.Size = new System.Drawing.Size(70, 70);
            btnRename.TabIndex = 11;
            btnRename.UseVisualStyleBackColor = false;
            btnRename.Click += btnRename_Click;
            // 
            // btnOwner
            // 
            btnOwner.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOwner.BackColor = System.Drawing.SystemColors.Control;
            btnOwner.Image = Properties.Resources.wrench;
            btnOwner.Location = new System.Drawing.Point(630, 370);
            btnOwner.Name = "btnOwner";
            btnOwner.Size = new System.Drawing.Size(70, 70);
            btnOwner.TabIndex = 12;
            btnOwner.UseVisualStyleBackColor = false;
            btnOwner.Click += btnOwner_Click;
            // 
            // btnHelp
            // 
            btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnHelp.BackColor = System.Drawing.SystemColors.Control;
            btnHelp.Image = Properties.Resources.help;
            btnHelp.Location = new System.Drawing.Point(710, 370);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(70, 70);
            btnHelp.TabIndex = 13;
            btnHelp.UseVisualStyleBackColor = false;
            btnHelp.Click += btnHelp_Click;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnExit.BackColor = System.Drawing.SystemColors.Control;
            btnExit.Image = Properties.Resources.exit48;
            btnExit.Location = new System.Drawing.Point(710, 510);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(70, 70);
            btnExit.TabIndex = 14;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // pnlKeyboard
            // 
            pnlKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pnlKeyboard.Controls.Add(ucKeyboard1);
            pnlKeyboard.Location = new System.Drawing.Point(40, 335);
            pnlKeyboard.Name = "pnlKeyboard";
            pnlKeyboard.Size = new System.Drawing.Size(548, 241);
            pnlKeyboard.TabIndex = 1;
            pnlKeyboard.Visible = false;
            pnlKeyboard.Paint += panel_Paint;
            // 
            // ucKeyboard1
            // 
            ucKeyboard1.Location = new System.Drawing.Point(6, 6);
            ucKeyboard1.Name = "ucKeyboard1";
            ucKeyboard1.TabIndex = 0;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DarkOrange;
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(pnlKeyboard);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = Properties.Resources._1473;
            MaximizeBox = false;
            Name = "frmMain";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Machine Manager";
            Load += frmMain_Load;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvMachines).EndInit();
            pnlKeyboard.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MachineManager.Components.CustomLabel lblSource;
        private MachineManager.Components.CustomDataGridView dgvMachines;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private MachineManager.Components.CustomButton btnPC;
        private MachineManager.Components.CustomButton btnUSB;
        private MachineManager.Components.CustomButton btnSelectAll;
        private MachineManager.Components.CustomButton btnSelectNone;
        private MachineManager.Components.CustomButton btnCopy;
        private MachineManager.Components.CustomButton btnDelete;
        private MachineManager.Components.CustomButton btnZip;
        private MachineManager.Components.CustomButton btnRename;
        private MachineManager.Components.CustomButton btnOwner;
        private MachineManager.Components.CustomButton btnHelp;
        private MachineManager.Components.CustomButton btnExit;
        private System.Windows.Forms.Panel pnlKeyboard;
        private MachineManager.UserControls.ucKeyboard ucKeyboard1;
    }
}
