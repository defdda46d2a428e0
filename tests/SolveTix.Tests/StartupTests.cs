/*
 * Checks the main window unconnected (three disabled tabs, a no-device status) and connected
 * (About shows one message box with the name and version, Exit closes the window and the serial
 * port), reaching controls by field name through Ui's reflection helpers.
 */
using System.Linq;
using System.Windows.Forms;
using SolveTix.Classes;
using Xunit;

namespace SolveTix.Tests
{
    public class StartupTests
    {
        [Fact]
        public void MainWindowStartsWithoutAdvancedSettingsAndNoDeviceConnected()
        {
            using (MainForm form = new MainForm())
            {
                TabControl tabs = Ui.Get<TabControl>(form, "mainTabControl");
                Assert.Equal(new[] { "QuareDex", "Service", "Device" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.False(tabs.Enabled);
                Assert.Equal("No device connected", Ui.Get<ToolStripStatusLabel>(form, "deviceToolStripStatusLabel").Text);
            }
        }

        [Fact]
        public void AboutNamesTheProgramAndExitReleasesThePort()
        {
            // The device is created first because the window's Shown event looks for it when
            // ShowConnected opens the form.
            using (new QuareDexDevice())
            using (MainForm form = Ui.ShowConnected())
            using (Ui ui = new Ui())
            {
                Ui.Click(form, "aboutToolStripMenuItem");
                Assert.StartsWith(Constants.applicationName + "\nVersion: 1.0.0", ui.Messages.Single());

                Ui.Click(form, "exitToolStripMenuItem");
                // Exit may dispose or only hide the form, so either state counts.
                Assert.True(Ui.WaitUntil(() => form.IsDisposed || !form.Visible));
                Assert.False(Ui.Get<NModbus4Communication>(form, "modbus").SerialPort.IsOpen);
            }
        }
    }
}
