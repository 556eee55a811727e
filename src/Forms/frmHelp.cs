/*
 * Shows a borderless help dialog in which localized labels are paired with action icons, drawn
 * over a vertically graded panel whose colours depend on the flag passed at construction. The form
 * is closed through the close button's Click handler.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MachineManager.Classes;

namespace MachineManager.Forms
{
	public class frmHelp : Form
	{
		private readonly bool useSelvodexLayout;
		private Button btnClose;
		private PictureBox pictureBox1;
		private Label lblHelpTerminal;
		private PictureBox pictureBox2;
		private Label lblHelpUSB;
		private Label lblHelpSelectAll;
		private PictureBox pictureBox4;
		private Label lblHelpSelectNone;
		private PictureBox pictureBox5;
		private Label lblHelpCopyRight;
		private PictureBox pictureBox6;
		private Label lblHelpDelete;
		private PictureBox pictureBox7;
		private Label lblHelp;
		private PictureBox pictureBox10;
		private Label lblHelpQuit;
		private PictureBox pictureBox11;
		private Panel panel1;
		private Label lblHelpZip;
		private PictureBox pictureBox13;
		private PictureBox pictureBox3;
		private Label lblHelpCopyLeft;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// isSelvodex switches the panel gradient from blue to maroon/red for the form's lifetime.
		/// </summary>
		public frmHelp(bool isSelvodex)
		{
			// InitializeComponent must run first, because SetLanguage writes into the labels it
			// creates.
			InitializeComponent();
			SetLanguage();
			useSelvodexLayout = isSelvodex;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmHelp_Load(object sender, EventArgs e)
		{
			// Replaces the DarkOrange set in InitializeComponent. With panel1 at (4,4) and sized
			// 656×352 inside a 664×360 client area, this colour shows as a 4-pixel frame around
			// the panel.
			BackColor = Color.White;
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{
			Color pnl2 = Color.MidnightBlue;
			Color pnl1 = Color.DodgerBlue;
			if (useSelvodexLayout)
			{
				pnl2 = Color.Maroon;
				pnl1 = Color.Red;
			}
			// The brush spans the panel's current size, fading from pnl1 at the top to pnl2 at the
			// bottom. It is disposed after each paint.
			using (LinearGradientBrush brush = new LinearGradientBrush(new RectangleF(0f, 0f, panel1.Width, panel1.Height), pnl1, pnl2, LinearGradientMode.Vertical))
				e.Graphics.FillRectangle(brush, new RectangleF(0f, 0f, panel1.Width, panel1.Height));
		}

		private void SetLanguage()
		{
			// Overwrites the designer's placeholder texts with resource strings looked up by each
			// label's own name.
			lblHelp.Text = Controller.GetResourceString("lblHelp");
			lblHelpCopyLeft.Text = Controller.GetResourceString("lblHelpCopyLeft");
			lblHelpCopyRight.Text = Controller.GetResourceString("lblHelpCopyRight");
			lblHelpDelete.Text = Controller.GetResourceString("lblHelpDelete");
			lblHelpQuit.Text = Controller.GetResourceString("lblHelpQuit");
			lblHelpSelectAll.Text = Controller.GetResourceString("lblHelpSelectAll");
			lblHelpSelectNone.Text = Controller.GetResourceString("lblHelpSelectNone");
			lblHelpTerminal.Text = Controller.GetResourceString("lblHelpTerminal");
			lblHelpUSB.Text = Controller.GetResourceString("lblHelpUSB");
			lblHelpZip.Text = Controller.GetResourceString("lblHelpZip");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The close button is anchored bottom-right and the icons and labels are anchored to the
		/// top, so they keep their place when the panel stretches.
		/// </summary>
		private void InitializeComponent()
		{
			pictureBox1 = new System.Windows.Forms.PictureBox();
			pictureBox2 = new System.Windows.Forms.PictureBox();
			pictureBox4 = new System.Windows.Forms.PictureBox();
			pictureBox5 = new System.Windows.Forms.PictureBox();
			pictureBox6 = new System.Windows.Forms.PictureBox();
			pictureBox7 = new System.Windows.Forms.PictureBox();
			pictureBox10 = new System.Windows.Forms.PictureBox();
			pictureBox11 = new System.Windows.Forms.PictureBox();
			panel1 = new System.Windows.Forms.Panel();
			lblHelpZip = new System.Windows.Forms.Label();
			pictureBox13 = new System.Windows.Forms.PictureBox();
			btnClose = new System.Windows.Forms.Button();
			lblHelpTerminal = new System.Windows.Forms.Label();
			lblHelpQuit = new System.Windows.Forms.Label();
			lblHelpUSB = new System.Windows.Forms.Label();
			lblHelp = new System.Windows.Forms.Label();
			lblHelpSelectAll = new System.Windows.Forms.Label();
			lblHelpSelectNone = new System.Windows.Forms.Label();
			lblHelpDelete = new System.Windows.Forms.Label();
			pictureBox3 = new System.Windows.Forms.PictureBox();
			lblHelpCopyLeft = new System.Windows.Forms.Label();
			lblHelpCopyRight = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
			SuspendLayout();
			pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox1.BackColor = System.Drawing.Color.Transparent;
			pictureBox1.Image = Properties.Resources.Hard_Drive;
			pictureBox1.Location = new System.Drawing.Point(14, 7);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(51, 51);
			pictureBox1.TabIndex = 14;
			pictureBox1.TabStop = false;
			pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox2.BackColor = System.Drawing.Color.Transparent;
			pictureBox2.Image = Properties.Resources.usbicon;
			pictureBox2.Location = new System.Drawing.Point(15, 64);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(50, 50);
			pictureBox2.TabIndex = 16;
			pictureBox2.TabStop = false;
			pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox4.BackColor = System.Drawing.Color.Transparent;
			pictureBox4.Image = Properties.Resources.select;
			pictureBox4.Location = new System.Drawing.Point(15, 120);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(50, 50);
			pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox4.TabIndex = 20;
			pictureBox4.TabStop = false;
			pictureBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox5.BackColor = System.Drawing.Color.Transparent;
			pictureBox5.Image = Properties.Resources.deselect;
			pictureBox5.Location = new System.Drawing.Point(16, 176);
			pictureBox5.Name = "pictureBox5";
			pictureBox5.Size = new System.Drawing.Size(50, 50);
			pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox5.TabIndex = 22;
			pictureBox5.TabStop = false;
			pictureBox6.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox6.BackColor = System.Drawing.Color.Transparent;
			pictureBox6.Image = Properties.Resources.Move;
			pictureBox6.Location = new System.Drawing.Point(16, 232);
			pictureBox6.Name = "pictureBox6";
			pictureBox6.Size = new System.Drawing.Size(50, 50);
			pictureBox6.TabIndex = 24;
			pictureBox6.TabStop = false;
			pictureBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox7.BackColor = System.Drawing.Color.Transparent;
			pictureBox7.Image = Properties.Resources.RecycleBin;
			pictureBox7.Location = new System.Drawing.Point(345, 8);
			pictureBox7.Name = "pictureBox7";
			pictureBox7.Size = new System.Drawing.Size(50, 50);
			pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox7.TabIndex = 26;
			pictureBox7.TabStop = false;
			pictureBox10.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox10.BackColor = System.Drawing.Color.Transparent;
			pictureBox10.Image = Properties.Resources.help;
			pictureBox10.Location = new System.Drawing.Point(345, 120);
			pictureBox10.Name = "pictureBox10";
			pictureBox10.Size = new System.Drawing.Size(50, 50);
			pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox10.TabIndex = 32;
			pictureBox10.TabStop = false;
			pictureBox11.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox11.BackColor = System.Drawing.Color.Transparent;
			pictureBox11.Image = Properties.Resources.exit48;
			pictureBox11.Location = new System.Drawing.Point(345, 176);
			pictureBox11.Name = "pictureBox11";
			pictureBox11.Size = new System.Drawing.Size(50, 50);
			pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox11.TabIndex = 34;
			pictureBox11.TabStop = false;
			panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			panel1.Controls.Add(lblHelpZip);
			panel1.Controls.Add(pictureBox13);
			panel1.Controls.Add(pictureBox1);
			panel1.Controls.Add(btnClose);
			panel1.Controls.Add(lblHelpTerminal);
			panel1.Controls.Add(lblHelpQuit);
			panel1.Controls.Add(pictureBox2);
			panel1.Controls.Add(pictureBox11);
			panel1.Controls.Add(lblHelpUSB);
			panel1.Controls.Add(lblHelp);
			panel1.Controls.Add(pictureBox10);
			panel1.Controls.Add(pictureBox4);
			panel1.Controls.Add(lblHelpSelectAll);
			panel1.Controls.Add(pictureBox5);
			panel1.Controls.Add(lblHelpSelectNone);
			panel1.Controls.Add(lblHelpDelete);
			panel1.Controls.Add(pictureBox3);
			panel1.Controls.Add(pictureBox6);
			panel1.Controls.Add(pictureBox7);
			panel1.Controls.Add(lblHelpCopyLeft);
			panel1.Controls.Add(lblHelpCopyRight);
			panel1.Location = new System.Drawing.Point(4, 4);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(656, 352);
			panel1.TabIndex = 38;
			panel1.Paint += new System.Windows.Forms.PaintEventHandler(panel1_Paint);
			lblHelpZip.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpZip.AutoSize = true;
			lblHelpZip.BackColor = System.Drawing.Color.Transparent;
			lblHelpZip.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpZip.ForeColor = System.Drawing.Color.White;
			lblHelpZip.Location = new System.Drawing.Point(404, 80);
			lblHelpZip.Name = "lblHelpZip";
			lblHelpZip.Size = new System.Drawing.Size(238, 18);
			lblHelpZip.TabIndex = 39;
			lblHelpZip.Text = "Machines in archief modus (ZIP) kopiëren";
			pictureBox13.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox13.BackColor = System.Drawing.Color.Transparent;
			pictureBox13.Image = Properties.Resources.zip;
			pictureBox13.Location = new System.Drawing.Point(345, 64);
			pictureBox13.Name = "pictureBox13";
			pictureBox13.Size = new System.Drawing.Size(50, 50);
			pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			pictureBox13.TabIndex = 38;
			pictureBox13.TabStop = false;
			btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnClose.BackColor = System.Drawing.SystemColors.Control;
			btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Bold);
			btnClose.Image = Properties.Resources.error;
			btnClose.Location = new System.Drawing.Point(582, 281);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(60, 60);
			btnClose.TabIndex = 13;
			btnClose.UseVisualStyleBackColor = false;
			btnClose.Click += new System.EventHandler(btnClose_Click);
			lblHelpTerminal.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpTerminal.AutoSize = true;
			lblHelpTerminal.BackColor = System.Drawing.Color.Transparent;
			lblHelpTerminal.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpTerminal.ForeColor = System.Drawing.Color.White;
			lblHelpTerminal.Location = new System.Drawing.Point(71, 27);
			lblHelpTerminal.Name = "lblHelpTerminal";
			lblHelpTerminal.Size = new System.Drawing.Size(158, 18);
			lblHelpTerminal.TabIndex = 15;
			lblHelpTerminal.Text = "Toon machines op terminal";
			lblHelpQuit.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpQuit.AutoSize = true;
			lblHelpQuit.BackColor = System.Drawing.Color.Transparent;
			lblHelpQuit.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpQuit.ForeColor = System.Drawing.Color.White;
			lblHelpQuit.Location = new System.Drawing.Point(404, 192);
			lblHelpQuit.Name = "lblHelpQuit";
			lblHelpQuit.Size = new System.Drawing.Size(114, 18);
			lblHelpQuit.TabIndex = 35;
			lblHelpQuit.Text = "Applicatie afsluiten";
			lblHelpUSB.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpUSB.AutoSize = true;
			lblHelpUSB.BackColor = System.Drawing.Color.Transparent;
			lblHelpUSB.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpUSB.ForeColor = System.Drawing.Color.White;
			lblHelpUSB.Location = new System.Drawing.Point(74, 80);
			lblHelpUSB.Name = "lblHelpUSB";
			lblHelpUSB.Size = new System.Drawing.Size(208, 18);
			lblHelpUSB.TabIndex = 17;
			lblHelpUSB.Text = "Toon machines op extern geheugen";
			lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelp.AutoSize = true;
			lblHelp.BackColor = System.Drawing.Color.Transparent;
			lblHelp.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelp.ForeColor = System.Drawing.Color.White;
			lblHelp.Location = new System.Drawing.Point(404, 136);
			lblHelp.Name = "lblHelp";
			lblHelp.Size = new System.Drawing.Size(149, 18);
			lblHelp.TabIndex = 33;
			lblHelp.Text = "Dit help scherm opvragen";
			lblHelpSelectAll.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpSelectAll.AutoSize = true;
			lblHelpSelectAll.BackColor = System.Drawing.Color.Transparent;
			lblHelpSelectAll.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpSelectAll.ForeColor = System.Drawing.Color.White;
			lblHelpSelectAll.Location = new System.Drawing.Point(75, 136);
			lblHelpSelectAll.Name = "lblHelpSelectAll";
			lblHelpSelectAll.Size = new System.Drawing.Size(147, 18);
			lblHelpSelectAll.TabIndex = 21;
			lblHelpSelectAll.Text = "Alle machines selecteren";
			lblHelpSelectNone.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpSelectNone.AutoSize = true;
			lblHelpSelectNone.BackColor = System.Drawing.Color.Transparent;
			lblHelpSelectNone.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpSelectNone.ForeColor = System.Drawing.Color.White;
			lblHelpSelectNone.Location = new System.Drawing.Point(75, 192);
			lblHelpSelectNone.Name = "lblHelpSelectNone";
			lblHelpSelectNone.Size = new System.Drawing.Size(149, 18);
			lblHelpSelectNone.TabIndex = 23;
			lblHelpSelectNone.Text = "Selectie ongedaan maken";
			lblHelpDelete.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpDelete.AutoSize = true;
			lblHelpDelete.BackColor = System.Drawing.Color.Transparent;
			lblHelpDelete.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpDelete.ForeColor = System.Drawing.Color.White;
			lblHelpDelete.Location = new System.Drawing.Point(404, 26);
			lblHelpDelete.Name = "lblHelpDelete";
			lblHelpDelete.Size = new System.Drawing.Size(228, 18);
			lblHelpDelete.TabIndex = 27;
			lblHelpDelete.Text = "Selectie verwijderen van huidig medium";
			pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			pictureBox3.BackColor = System.Drawing.Color.Transparent;
			pictureBox3.Image = Properties.Resources.MoveLeft;
			pictureBox3.Location = new System.Drawing.Point(16, 288);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(50, 50);
			pictureBox3.TabIndex = 24;
			pictureBox3.TabStop = false;
			lblHelpCopyLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpCopyLeft.AutoSize = true;
			lblHelpCopyLeft.BackColor = System.Drawing.Color.Transparent;
			lblHelpCopyLeft.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpCopyLeft.ForeColor = System.Drawing.Color.White;
			lblHelpCopyLeft.Location = new System.Drawing.Point(75, 304);
			lblHelpCopyLeft.Name = "lblHelpCopyLeft";
			lblHelpCopyLeft.Size = new System.Drawing.Size(216, 18);
			lblHelpCopyLeft.TabIndex = 25;
			lblHelpCopyLeft.Text = "Selectie kopieren naar ander medium";
			lblHelpCopyRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblHelpCopyRight.AutoSize = true;
			lblHelpCopyRight.BackColor = System.Drawing.Color.Transparent;
			lblHelpCopyRight.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblHelpCopyRight.ForeColor = System.Drawing.Color.White;
			lblHelpCopyRight.Location = new System.Drawing.Point(75, 248);
			lblHelpCopyRight.Name = "lblHelpCopyRight";
			lblHelpCopyRight.Size = new System.Drawing.Size(216, 18);
			lblHelpCopyRight.TabIndex = 25;
			lblHelpCopyRight.Text = "Selectie kopieren naar ander medium";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.DarkOrange;
			ClientSize = new System.Drawing.Size(664, 360);
			ControlBox = false;
			Controls.Add(panel1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "frmHelp";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Perceel Manager Help";
			Load += new System.EventHandler(frmHelp_Load);
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
			ResumeLayout(false);
		}
	}
}
