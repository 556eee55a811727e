/*
 * Drives the main window end to end through its real controls. Each test builds a throwaway
 * terminal with TestMachines and starts the Controller and frmMain. It then presses buttons by
 * name, sends mouse events to the grid or answers dialogs, and checks the grid, the Controller's
 * state and the XML files on disk. Modal dialogs are handled by WhenOpen and Answer, which must be
 * set up before the click that opens them, because that click blocks until the dialog closes.
 * Disposing the TestMachines removes the temporary folder and any pending dialog timers.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MachineManager.Classes;
using MachineManager.Forms;
using Xunit;
using static MachineManager.Tests.TestMachines;

namespace MachineManager.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_ListsPcMachinesInTheLoaderLanguage()
        {
            using (var t = new TestMachines("NL"))
            {
                t.Start();

                // The grid keeps loader.xml order, and column 1 holds the label, so Press 1 shows
                // L1 while Press 2 has none.
                Assert.Equal(new[] { "Press 1", "Press 2" }, t.GridNames);
                Assert.Equal("L1", t.Grid.Rows[0].Cells[1].Value);
                // The loader is written with language NL, so the source label comes out in Dutch,
                // not the English text the other tests see.
                Assert.Equal("Machines op de terminal", TextOf(t.Form, "lblSource"));
            }
        }

        [Fact]
        public void UsbButton_ListsTheMachinesOnTheStick()
        {
            using (var t = new TestMachines())
            {
                // The stick's machines.xml and its s1 folder are written before the click, so the
                // USB list has Stick 1 to show.
                t.WriteStickMachine();
                t.Start();

                Click(t.Form, "btnUSB");

                Assert.Equal(new[] { "Stick 1" }, t.GridNames);
                Assert.Equal(Source.USB, t.Controller.CurrentSource);
                Assert.Equal("Machines on the USB stick", TextOf(t.Form, "lblSource"));
            }
        }

        [Fact]
        public void UsbButton_WithoutStick_ShowsTheMessageAndAnEmptyList()
        {
            using (var t = new TestMachines())
            {
                // Overrides the constructor's value with a folder that is never created, so the
                // USB button finds no stick.
                System.Environment.SetEnvironmentVariable("MACHINEMANAGER_USB_DRIVE", Path.Combine(t.Root, "no-stick"));
                t.Start();
                // Registered before the click because the message box is modal, so the click
                // returns only after the queued OK closes it.
                var messages = Answer(DialogResult.OK);

                Click(t.Form, "btnUSB");

                Assert.Equal(new[] { "No USB stick found." }, messages);
                Assert.Empty(t.GridNames);
            }
        }

        [Fact]
        public void RowClick_TogglesSelection_AndSelectAllOrNoneSetsEveryRow()
        {
            using (var t = new TestMachines())
            {
                t.Start();

                // Press and release on the same row count as a click on row 1, which toggles only
                // Press 2 and gives that row the checked style.
                t.Mouse("OnMouseDown", 1);
                t.Mouse("OnMouseUp", 1);
                Assert.Equal(new[] { false, true }, t.Controller.Machines.Select(m => m.Selected));
                Assert.Equal(Controller.CheckedCellStyle.BackColor, t.Grid.Rows[1].DefaultCellStyle.BackColor);

                Click(t.Form, "btnSelectAll");
                Assert.All(t.Controller.Machines, m => Assert.True(m.Selected));

                Click(t.Form, "btnSelectNone");
                Assert.All(t.Controller.Machines, m => Assert.False(m.Selected));
                // Checks the row colour too, so clearing the selection resets the styles as well
                // as the flags.
                Assert.Equal(Controller.UncheckedCellStyle.BackColor, t.Grid.Rows[1].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void PressOnOneRowAndReleaseOnAnother_MovesTheMachineInListAndIndex()
        {
            using (var t = new TestMachines())
            {
                // Only Press 1 has a label, so only its label closes right before visible; that
                // hides Press 1 alone, and the test can see the visible flag travel with the
                // machine.
                File.WriteAllText(t.LoaderPath, t.LoaderXml.Replace("</label><visible>True", "</label><visible>False"));
                t.Start();

                // Pressing on row 0 and releasing on row 1 is a drag, not a click: the machine
                // moves and no selection is left set.
                t.Mouse("OnMouseDown", 0);
                t.Mouse("OnMouseUp", 1);

                Assert.Equal(new[] { "Press 2", "Press 1" }, t.GridNames);
                // The order and the visible values are read back from loader.xml itself, so the
                // move must be saved and not only shown.
                Assert.Equal(new[] { "Press 2:True", "Press 1:False" },
                    XDocument.Load(t.LoaderPath).Descendants("machine").Select(m => m.Element("name").Value + ":" + m.Element("visible").Value));
                Assert.DoesNotContain(t.Controller.Machines, m => m.Selected);
            }
        }

        [Fact]
        public void Rename_ThroughTheOnScreenKeyboard_StoresTheName_AndCancelKeepsIt()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                // This keyboard is a panel on the main window, unlike the frmKeyboard dialog used
                // for the owner.
                Control keyboard = t.Form.Controls.Find("pnlKeyboard", true)[0];

                Click(t.Form, "btnRename");
                Assert.True(keyboard.Visible);
                // Back drops the last character of Press 1 and X takes its place; the grid shows
                // the edit before the keyboard closes.
                Click(keyboard, "btnKeyBack");
                Click(keyboard, "btnKeyX");
                Assert.Equal("Press X", t.Grid.Rows[0].Cells[0].Value);
                Click(keyboard, "btnClose");

                Assert.False(keyboard.Visible);
                Assert.Contains("<name>Press X</name>", t.LoaderXml);

                // A second rename that types Y and then cancels must leave both the grid and
                // loader.xml on Press X.
                Click(t.Form, "btnRename");
                Click(keyboard, "btnKeyY");
                Click(keyboard, "btnCancel");

                Assert.Equal("Press X", t.Grid.Rows[0].Cells[0].Value);
                Assert.Contains("<name>Press X</name>", t.LoaderXml);
                Assert.DoesNotContain("Press XY", t.LoaderXml);
            }
        }

        [Fact]
        public void Owner_ThroughTheKeyboardDialog_IsStoredOnOkOnly()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                string settings = Path.Combine(t.Configuration, "m1", "settings.xml");

                // Queues handlers for the next two keyboard dialogs: the first types A and B,
                // deletes B and closes, storing A; the second types C and cancels.
                WhenOpen<frmKeyboard>(
                    keyboard => { Click(keyboard, "btnKeyA"); Click(keyboard, "btnKeyB"); Click(keyboard, "btnKeyBack"); Click(keyboard, "btnClose"); },
                    keyboard => { Click(keyboard, "btnKeyC"); Click(keyboard, "btnCancel"); });
                Click(t.Form, "btnOwner");
                Assert.Equal("A", XDocument.Load(settings).Root.Element("user").Element("name").Value);

                // The second dialog cancels, so the stored owner stays A.
                Click(t.Form, "btnOwner");
                Assert.Equal("A", XDocument.Load(settings).Root.Element("user").Element("name").Value);

                // With the USB source chosen, the owner goes to the stick machine's settings.xml
                // in s1, and no message box may appear.
                t.WriteStickMachine();
                Click(t.Form, "btnUSB");
                WhenOpen<frmKeyboard>(keyboard => { Click(keyboard, "btnKeyD"); Click(keyboard, "btnClose"); });
                var messages = Answer(DialogResult.OK);
                Click(t.Form, "btnOwner");
                Assert.Empty(messages);
                Assert.Equal("D", XDocument.Load(Path.Combine(t.Usb, "s1", "settings.xml")).Root.Element("user").Element("name").Value);
            }
        }

        [Fact]
        public void Owner_OfAMachineWithoutSettingsFile_ReportsTheError()
        {
            using (var t = new TestMachines())
            {
                t.Start();
                // Removing the machine's folder after start leaves no settings.xml to write, which
                // the window reports with the generic error message.
                Directory.Delete(Path.Combine(t.Configuration, "m1"), true);
                WhenOpen<frmKeyboard>(keyboard => keyboard.Exit(true));
                var messages = Answer(DialogResult.OK);

                Click(t.Form, "btnOwner");

                Assert.Equal(new[] { "An error occurred. The log file has the details." }, messages);
            }
        }

        [Fact]
        public void HelpButton_ShowsTheTranslatedHelp()
        {
            using (var t = new TestMachines("NL"))
            {
                t.Start();
                string quit = null;
                // The help text is read inside the dialog's modal loop and kept in quit, because
                // the dialog is already closed when btnHelp's click returns.
                WhenOpen<frmHelp>(help => { quit = TextOf(help, "lblHelpQuit"); Click(help, "btnClose"); });

                Click(t.Form, "btnHelp");

                Assert.Equal("Applicatie afsluiten", quit);
            }
        }

        [Fact]
        public void ExitButton_ClosesTheProgram()
        {
            using (var t = new TestMachines())
            {
                t.Start();

                Click(t.Form, "btnExit");
                // Lets the message queue run so the close takes effect before Visible is checked.
                Application.DoEvents();

                Assert.False(t.Form.Visible);
            }
        }

        [Fact]
        public void Selvodex_PaintsTheMainWindowRedInsteadOfBlue()
        {
            // Tries both flags in turn, each with its own terminal, so the same pixel check has to
            // come out one way for false and the other for true.
            foreach (bool isSelvodex in new[] { false, true })
            {
                using (var t = new TestMachines())
                {
                    t.Start(isSelvodex);
                    Control panel = t.Form.Controls.Find("panel1", true)[0];
                    var bitmap = new Bitmap(panel.Width, panel.Height);
                    panel.DrawToBitmap(bitmap, new Rectangle(0, 0, panel.Width, panel.Height));

                    // Samples a pixel near the panel's top right corner: with the flag set, red
                    // must outweigh blue; without it, blue must be at least as strong as red.
                    Color top = bitmap.GetPixel(panel.Width - 2, 2);
                    Assert.Equal(isSelvodex, top.R > top.B);
                }
            }
        }
    }
}
