namespace MachineManager.Forms
{
    partial class frmMessageBox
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
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            lblMessage = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pctIcon = new System.Windows.Forms.PictureBox();
            btnText3 = new System.Windows.Forms.Button();
            btnText2 = new System.Windows.Forms.Button();
            btnText1 = new System.Windows.Forms.Button();
            pctApplyAll = new System.Windows.Forms.PictureBox();
            lblApplyAll = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctApplyAll).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnOK.BackColor = System.Drawing.SystemColors.Control;
            btnOK.Image = Properties.Resources.confirm;
            btnOK.Location = new System.Drawing.Point(108, 104);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(50, 50);
            btnOK.TabIndex = 1;
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnCancel.BackColor = System.Drawing.SystemColors.Control;
            btnCancel.Image = Properties.Resources.error40;
            btnCancel.Location = new System.Drawing.Point(233, 104);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(50, 50);
            btnCancel.TabIndex = 2;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // lblMessage
            // 
            lblMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMessage.ForeColor = System.Drawing.Color.White;
            lblMessage.Location = new System.Drawing.Point(58, 0);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(279, 72);
            lblMessage.TabIndex = 3;
            lblMessage.Text = "message";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            panel1.Controls.Add(pctIcon);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(btnOK);
            panel1.Controls.Add(btnText3);
            panel1.Controls.Add(btnText2);
            panel1.Controls.Add(btnText1);
            panel1.Controls.Add(lblMessage);
            panel1.Controls.Add(pctApplyAll);
            panel1.Controls.Add(lblApplyAll);
            panel1.Location = new System.Drawing.Point(4, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(392, 180);
            panel1.TabIndex = 4;
            panel1.Paint += panel1_Paint;
            // 
            // pctIcon
            // 
            pctIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            pctIcon.BackColor = System.Drawing.Color.Transparent;
            pctIcon.Image = Properties.Resources.exclamation;
            pctIcon.Location = new System.Drawing.Point(8, 20);
            pctIcon.Name = "pctIcon";
            pctIcon.Size = new System.Drawing.Size(30, 31);
            pctIcon.TabIndex = 49;
            pctIcon.TabStop = false;
            // 
            // btnText3
            // 
            btnText3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnText3.BackColor = System.Drawing.SystemColors.Control;
            btnText3.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            btnText3.Location = new System.Drawing.Point(261, 75);
            btnText3.Name = "btnText3";
            btnText3.Size = new System.Drawing.Size(125, 50);
            btnText3.TabIndex = 6;
            btnText3.UseVisualStyleBackColor = false;
            btnText3.Visible = false;
            btnText3.Click += btnText3_Click;
            // 
            // btnText2
            // 
            btnText2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnText2.BackColor = System.Drawing.SystemColors.Control;
            btnText2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            btnText2.Location = new System.Drawing.Point(133, 75);
            btnText2.Name = "btnText2";
            btnText2.Size = new System.Drawing.Size(125, 50);
            btnText2.TabIndex = 5;
            btnText2.UseVisualStyleBackColor = false;
            btnText2.Visible = false;
            btnText2.Click += btnText2_Click;
            // 
            // btnText1
            // 
            btnText1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnText1.BackColor = System.Drawing.SystemColors.Control;
            btnText1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            btnText1.Location = new System.Drawing.Point(5, 75);
            btnText1.Name = "btnText1";
            btnText1.Size = new System.Drawing.Size(125, 50);
            btnText1.TabIndex = 4;
            btnText1.UseVisualStyleBackColor = false;
            btnText1.Visible = false;
            btnText1.Click += btnText1_Click;
            // 
            // pctApplyAll
            // 
            pctApplyAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pctApplyAll.Image = Properties.Resources.treeviewUnCheck;
            pctApplyAll.Location = new System.Drawing.Point(8, 140);
            pctApplyAll.Name = "pctApplyAll";
            pctApplyAll.Size = new System.Drawing.Size(32, 32);
            pctApplyAll.TabIndex = 48;
            pctApplyAll.TabStop = false;
            pctApplyAll.Visible = false;
            pctApplyAll.Click += pctApplyAll_Click;
            // 
            // lblApplyAll
            // 
            lblApplyAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblApplyAll.BackColor = System.Drawing.Color.Transparent;
            lblApplyAll.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            lblApplyAll.ForeColor = System.Drawing.Color.White;
            lblApplyAll.Location = new System.Drawing.Point(46, 148);
            lblApplyAll.Name = "lblApplyAll";
            lblApplyAll.Size = new System.Drawing.Size(147, 18);
            lblApplyAll.TabIndex = 47;
            lblApplyAll.Text = "Toepassen op alles";
            lblApplyAll.Visible = false;
            // 
            // frmMessageBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DarkOrange;
            ClientSize = new System.Drawing.Size(400, 188);
            ControlBox = false;
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmMessageBox";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Boodschap";
            TopMost = true;
            Load += frmMessageBox_Load;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pctIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctApplyAll).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnText3;
        private System.Windows.Forms.Button btnText2;
        private System.Windows.Forms.Button btnText1;
        private System.Windows.Forms.PictureBox pctApplyAll;
        private System.Windows.Forms.Label lblApplyAll;
        private System.Windows.Forms.PictureBox pctIcon;
    }
}
