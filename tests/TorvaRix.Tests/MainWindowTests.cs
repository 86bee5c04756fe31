using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorvaRix.WindowsClient;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// The main window as Program.Main creates it, driving a screen through its menus against the
    /// device stand-in. Messages are collected instead of shown in a modal box.
    /// </summary>
    [Collection("Device")]
    public class MainWindowTests
    {
        [Fact]
        public void ReadThroughTheMainWindowFillsTheOpenScreen()
        {
            var messages = new List<string>();
            using (var main = Start("2350", messages))
            {
                Click(main, "Screens", "2350 Sensor");
                var screen = main.ActiveMdiChild;
                Assert.IsType<Form2350>(screen);

                Read(main);

                Assert.Empty(messages);
                Assert.Equal("63210000532", screen.Controls.Find("serialNumberTextBox", true).Single().Text);
            }
        }

        [Fact]
        public void ReadWithNoSensorPluggedInSaysSoAndGoesOn()
        {
            var messages = new List<string>();
            using (var main = Start(null, messages))
            {
                Click(main, "Screens", "2350 Sensor");

                Read(main);

                Assert.Equal(new[] { "No serial ports found" }, messages);
                // After the failed read, the menu strip must be enabled again, so the window is
                // not left locked.
                Assert.True(main.MainMenuStrip.Enabled);
            }
        }

        private static Form0252 Start(string device, List<string> messages)
        {
            // The registry path is set here as well, since this class may run before anything
            // touches Device's static constructor.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "torvarix-registry"));
            // A null device removes the variable, which the main window's read reports as "No
            // serial ports found".
            Environment.SetEnvironmentVariable("TORVARIX_DEVICE", device);
            var main = new Form0252();
            main.ShowMessage = messages.Add;
            main.Show();
            return main;
        }

        private static void Click(Form0252 main, string menu, string item)
        {
            // Menu texts are compared with '&' removed, so mnemonic markers don't matter. Single
            // throws unless exactly one item matches.
            var top = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text.Replace("&", "") == menu);
            top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.Replace("&", "") == item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads through the menu and waits until the main window unlocks again.
        /// </summary>
        private static void Read(Form0252 main)
        {
            Click(main, "Sensor", "Read");
            // The menu must be disabled right after the click, which shows the read is still
            // running when the click returns.
            Assert.False(main.MainMenuStrip.Enabled);
            // The wait gives up after 30 seconds; if the menu is still disabled then, the caller's
            // assertions fail instead of the test hanging.
            var until = DateTime.Now.AddSeconds(30);
            while (!main.MainMenuStrip.Enabled && DateTime.Now < until)
            {
                Application.DoEvents();
            }

            // One more pump lets any updates queued as the window unlocked reach the screen before
            // the assertions.
            Application.DoEvents();
        }
    }
}
