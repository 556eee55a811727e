namespace MachineManager.Forms
{
    partial class frmKeyboard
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
            lblText = new System.Windows.Forms.Label();
            ucKeyboard1 = new MachineManager.UserControls.ucKeyboard();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            panel1.Controls.Add(lblText);
            panel1.Controls.Add(ucKeyboard1);
            panel1.Location = new System.Drawing.Point(4, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(552, 285);
            panel1.TabIndex = 0;
            panel1.Paint += panel1_Paint;
            // 
            // lblText
            // 
            lblText.BackColor = System.Drawing.Color.White;
            lblText.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblText.ForeColor = System.Drawing.Color.Black;
            lblText.Location = new System.Drawing.Point(8, 8);
            lblText.Name = "lblText";
            lblText.Size = new System.Drawing.Size(536, 36);
            lblText.TabIndex = 1;
            lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucKeyboard1
            // 
            ucKeyboard1.Location = new System.Drawing.Point(8, 50);
            ucKeyboard1.Name = "ucKeyboard1";
            ucKeyboard1.TabIndex = 2;
            // 
            // frmKeyboard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.DarkOrange;
            ClientSize = new System.Drawing.Size(560, 293);
            ControlBox = false;
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmKeyboard";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Toetsenbord";
            Load += frmKeyboard_Load;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblText;
        private MachineManager.UserControls.ucKeyboard ucKeyboard1;
    }
}
