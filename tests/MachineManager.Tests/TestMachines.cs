using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MachineManager.Classes;
using MachineManager.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MachineManager.Tests
{
    /// <summary>
    /// A terminal of its own for one test: SBG_ROOT with loader.xml listing Press 1 (m1, label L1)
    /// and Press 2 (m2), each with a settings.xml owned by "bob", and a folder standing in for the
    /// USB stick.
    /// </summary>
    public sealed class TestMachines : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "mm-test-" + Guid.NewGuid().ToString("N"));
        public string Configuration => Path.Combine(Root, "Configuration");
        public string Usb => Path.Combine(Root, "usb");
        public Controller Controller { get; private set; }
        private static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
        public frmMain Form { get; private set; }

        public TestMachines(string language = "EN")
        {
            Directory.CreateDirectory(Path.Combine(Root, "Loader"));
            Directory.CreateDirectory(Usb);
            Environment.SetEnvironmentVariable("SBG_ROOT", Root);
            Environment.SetEnvironmentVariable("MACHINEMANAGER_USB_DRIVE", Usb);
            string machines = "";
            foreach (var m in new[] { new[] { "m1", "Press 1", "<label>L1</label>" }, new[] { "m2", "Press 2", "" } })
            {
                string folder = Path.Combine(Configuration, m[0]);
                WriteSettings(folder, m[1], "bob");
                machines += $"<machine><name>{m[1]}</name><path>{folder}</path>{m[2]}<visible>True</visible></machine>";
            }
            File.WriteAllText(LoaderPath, $"<loader><language>{language}</language><machines>{machines}</machines></loader>");
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public static void WriteSettings(string folder, string name, string owner)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "settings.xml"),
                $"<settings><machine><name>{name}</name><path>{folder}</path><visible>True</visible><label /></machine><user><name>{owner}</name></user></settings>");
        }

        /// <summary>
        /// Puts Stick 1 on the stick: machines.xml lists it by its folder name, s1, as CopyFiles
        /// writes it.
        /// </summary>
        public void WriteStickMachine()
        {
            File.WriteAllText(Path.Combine(Usb, "machines.xml"),
                "<loader><machines><machine><name>Stick 1</name><path>s1</path><visible>True</visible></machine></machines></loader>");
            WriteSettings(Path.Combine(Usb, "s1"), "Stick 1", "bob");
        }

        /// <summary>Starts the program as Program.Main does and shows the main window.</summary>
        public frmMain Start(bool isSelvodex = false)
        {
            Controller = new Controller(isSelvodex);
            Form = new frmMain(Controller);
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public string LoaderPath => Path.Combine(Root, "Loader", "loader.xml");

        public string LoaderXml => File.ReadAllText(LoaderPath);

        public DataGridView Grid => (DataGridView)Form.Controls.Find("dgvMachines", true)[0];

        public List<string> GridNames => Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();

        public static void Click(Control parent, string button)
        {
            ((Button)parent.Controls.Find(button, true)[0]).PerformClick();
        }

        public static string TextOf(Control parent, string control)
        {
            return parent.Controls.Find(control, true)[0].Text;
        }

        /// <summary>Presses or releases ("OnMouseDown" / "OnMouseUp") the mouse on a grid row.</summary>
        public void Mouse(string method, int row)
        {
            Rectangle cell = Grid.GetCellDisplayRectangle(0, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { args });
        }

        /// <summary>
        /// Runs the actions in turn, each on the next dialog of type T that opens, from a timer
        /// that ticks while the dialog's modal loop runs.
        /// </summary>
        public static void WhenOpen<T>(params Action<T>[] actions) where T : Form
        {
            var queue = new Queue<Action<T>>(actions);
            var handled = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timers.Add(timer);
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !handled.Contains(f));
                if (dialog == null)
                    return;
                handled.Add(dialog);
                queue.Dequeue()(dialog);
                if (queue.Count == 0)
                    timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>Answers the Controller's next message boxes; returns the messages they showed.</summary>
        public static List<string> Answer(params DialogResult[] results)
        {
            var messages = new List<string>();
            WhenOpen(results.Select(result => (Action<frmMessageBox>)(box =>
            {
                messages.Add(TextOf(box, "lblMessage"));
                box.DialogResult = result;
            })).ToArray());
            return messages;
        }

        /// <summary>Clicks a button that starts the main window's worker and waits until the list reloads.</summary>
        public void ClickAndWait(string button)
        {
            Control panel = Form.Controls.Find("panel1", true)[0];
            Click(Form, button);
            var watch = Stopwatch.StartNew();
            while (!panel.Enabled && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(panel.Enabled, "the worker did not finish");
        }

        public void Dispose()
        {
            timers.ForEach(timer => timer.Dispose());
            timers.Clear();
            if (Form != null)
                Form.Dispose();
            Directory.Delete(Root, true);
        }
    }
}
