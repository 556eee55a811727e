/*
 * Shows a borderless, always-on-top confirmation box drawn over a vertical gradient panel. The
 * constructor fills in the message, icon and OK/Cancel layout. The caller may then switch to three
 * text buttons or show an "apply to all" toggle before calling ShowDialog. Each button sets
 * DialogResult and closes the form. Afterwards the caller reads DialogResult, and ApplyAll if the
 * toggle was shown.
 */
using MachineManager.Classes;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MachineManager.Forms
{
    public partial class frmMessageBox : Form
    {
        private bool textButtons = false;
        private bool showApplyAll = false;

        /// <summary>
        /// Read by panel1_Paint on every repaint to pick the gradient colours.
        /// </summary>
        private readonly bool useSelvodexLayout;

        /// <summary>
        /// showCancelButton also decides where OK sits; isSelvodex only changes the gradient
        /// colours.
        /// </summary>
        public frmMessageBox(string message, bool showCancelButton, bool showErrorIcon, bool isSelvodex)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            lblMessage.Text = message;
            btnCancel.Visible = showCancelButton;
            useSelvodexLayout = isSelvodex;

            if (showCancelButton == false)
                btnOK.Location = new Point(Width / 2 - btnOK.Width / 2, btnOK.Location.Y);
            if (showCancelButton == true)
                btnOK.Location = new Point(95, btnOK.Location.Y);

            pctIcon.Visible = showErrorIcon;
        }

        /// <summary>
        /// Swaps between the two icon buttons and the three text buttons, so only one set is
        /// visible. The getter only returns the stored flag.
        /// </summary>
        public bool TextButtons
        {
            get { return textButtons; }
            set
            {
                textButtons = value;
                // Both icon buttons follow the flag together, so setting it to false shows Cancel
                // too.
                btnOK.Visible = btnCancel.Visible = !textButtons;
                btnText1.Visible = btnText2.Visible = btnText3.Visible = textButtons;
            }
        }

        public bool ShowApplyAll
        {
            get { return showApplyAll; }
            set
            {
                showApplyAll = value;
                // Only changes visibility; the checked state lives separately in ApplyAll.
                pctApplyAll.Visible = lblApplyAll.Visible = value;
            }
        }

        public string TextButton1Text
        {
            get { return btnText1.Text; }
            // The value must not be null, because ToUpper is called on it; the getter returns the
            // upper-cased text.
            set { btnText1.Text = value.ToUpper(); }
        }
        public string TextButton2Text
        {
            get { return btnText2.Text; }
            set { btnText2.Text = value.ToUpper(); }
        }
        public string TextButton3Text
        {
            get { return btnText3.Text; }
            set { btnText3.Text = value.ToUpper(); }
        }
        /// <summary>
        /// Toggled by pctApplyAll_Click; it starts false to match the unchecked image set in the
        /// designer.
        /// </summary>
        public bool ApplyAll { get; set; } = false;

        private void btnOK_Click(Object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnText1_Click(object sender, EventArgs e)
        {
            // The first text button maps to the same result as the OK icon button, so callers can
            // test for OK in either layout.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnText2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnText3_Click(object sender, EventArgs e)
        {
            // The third text button gives Abort, the only result that neither icon button can
            // produce.
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void frmMessageBox_Load(object sender, EventArgs e)
        {
            // The panel sits 4 pixels inside a 400x188 form, so this colour shows as a thin border
            // around the gradient.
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

            // A new brush is built and disposed on each paint, running from pnl1 at the top to
            // pnl2 at the bottom.
            using (LinearGradientBrush brush =
                new LinearGradientBrush(new RectangleF(0, 0, panel1.Width, panel1.Height), pnl1, pnl2, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, new RectangleF(0, 0, panel1.Width, panel1.Height));
        }

        private void pctApplyAll_Click(object sender, EventArgs e)
        {
            // Flips the flag and swaps the image to match, so the image always reflects the value
            // the caller will read.
            switch(ApplyAll)
            {
                case false:
                    ApplyAll = true;
                    pctApplyAll.Image = MachineManager.Classes.Controller.GetResourceBitmap("treeviewCheck.png");
                    break;

                case true:
                    ApplyAll = false;
                    pctApplyAll.Image = MachineManager.Classes.Controller.GetResourceBitmap("treeviewUnCheck.png");
                    break;
            }
        }
    }
}
