/*
 * Shows a message loaded from a resource string and a marquee progress bar while an external
 * "sync" program runs. Loading the form starts a BackgroundWorker, which launches the process and
 * blocks until it exits. The worker's completion handler then closes the form. The panel is
 * painted with the same blue or red gradient used by the message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MachineManager.Forms
{
    public partial class frmSync : Form
    {
        private readonly bool useSelvodexLayout;

        public frmSync(bool isSelvodex)
        {
            InitializeComponent();
            useSelvodexLayout = isSelvodex;

            // This replaces the Trebuchet MS font set in the designer with the generic sans-serif
            // family at the same 12-point bold.
            SetFonts();
            SetLabelCulture();
        }

        private void SetFonts()
        {
            lblMessage.Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 12.0F, FontStyle.Bold);
        }

        private void SetLabelCulture()
        {
            lblMessage.Text = MachineManager.Classes.Controller.GetResourceString("msgWaitForOS");
        }

        private void frmSync_Load(object sender, EventArgs e)
        {
            BackColor = Color.White;
            // The process wait runs on a worker thread, so the UI thread stays free to animate the
            // marquee and repaint.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(sync_DoWork);
            worker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(sync_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        private void sync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The process is started by the bare name "sync", so it is found through the normal
            // executable search.
            using (var p = new System.Diagnostics.Process()
            {
                StartInfo = { FileName = "sync" }
            })
            {
                p.Start();
                p.WaitForExit();
            }
        }

        private void sync_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when DoWork ends, including when the process fails to start and the exception
            // is passed in e.Error, so the form closes in either case.
            Close();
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
