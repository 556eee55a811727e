using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MachineManager.Forms
{
    public partial class frmKeyboard : Form
    {
        private readonly bool useSelvodexLayout;

        public frmKeyboard(bool isSelvodex)
        {
            InitializeComponent();
            useSelvodexLayout = isSelvodex;
        }

        /// <summary>
        /// The text typed so far; the caller reads it after the dialog closes with OK.
        /// </summary>
        public string InputText
        {
            get { return lblText.Text; }
        }

        /// <summary>
        /// The edit rule of the on-screen keyboard: null discards the text, "BACK" removes the
        /// last character and any other key is appended.
        /// </summary>
        public static string ApplyKey(string text, string key)
        {
            if (key == null)
                return null;
            if (key == "BACK")
                return string.IsNullOrEmpty(text) ? text : text.Substring(0, text.Length - 1);
            return text + key;
        }

        public void KeyEntered(string key)
        {
            lblText.Text = ApplyKey(lblText.Text, key) ?? "";
        }

        public void Exit(bool confirmed)
        {
            DialogResult = confirmed ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void frmKeyboard_Load(object sender, EventArgs e)
        {
            // The 4-pixel margin around panel1 shows this colour as the frame.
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

            using (LinearGradientBrush brush =
                new LinearGradientBrush(new RectangleF(0, 0, panel1.Width, panel1.Height), pnl1, pnl2, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, new RectangleF(0, 0, panel1.Width, panel1.Height));
        }
    }
}
