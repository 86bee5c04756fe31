/*
 * Drives the sensor screens through the main window's menus, with the device chosen by the
 * TORVARIX_DEVICE environment variable. A Session opens the main window and one screen, then a
 * timer answers every modal dialog: message boxes are recorded in Messages and closed, and each
 * other dialog is handed the next step from the Dialogs queue. A test therefore queues a step
 * before the menu item or button that opens its dialog, and disposing the Session checks that
 * every queued step was used. Memory reads the connected sensor's register dictionary by
 * reflection, so tests can check what a Write actually sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorvaRix.Communications;
using TorvaRix.Entities;
using TorvaRix.WindowsClient;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// The 2350, 2450, 2551, 2610, 2750 and 2850 screens run from the main window's menus against
    /// the device stand-in: Read, change, Write, Reset, Read back, Save, Open; the monitor; the
    /// 2610 calibration; and the harmless mistakes each screen checks for.
    /// </summary>
    [Collection("Device")]
    public class SensorScreenTests
    {
        [Fact]
        public void Form2350WritesFahrenheitAndReadsItBackInCelsius()
        {
            using (var s = new Session("2350", "2350 Sensor"))
            {
                s.Run("Read");
                Assert.Equal("63210000532", s.Find("serialNumberTextBox").Text);
                s.Set("tempratureUnitComboBox", TempratureUnit.Fahrenheit);
                s.Set("setPoint20mANumericUpDown", 150m);
                s.Run("Write");
                // Resetting before the Read means the values checked afterwards can only have come
                // from the device.
                s.Menu("Sensor", "Reset to Defaults");
                s.Run("Read");

                Assert.Equal(TempratureUnit.Celsius, ((ComboBox)s.Find("tempratureUnitComboBox")).SelectedValue);
                // 150 °F is (150 − 32) × 5/9 ≈ 65.555 °C, so the Fahrenheit set point comes back
                // as 65.55 once the unit returns to Celsius.
                Assert.Equal(65.55m, s.Value("setPoint20mANumericUpDown"));
                SaveResetOpen(s, "setPoint20mANumericUpDown");
            }
        }

        [Fact]
        public void Form2450KeepsPsiAndResetAsksTheRange()
        {
            using (var s = new Session("2450", "2450 Sensor"))
            {
                // Filling the unit list must not put its first item (kPa) on the screen.
                Assert.Equal(PressureEngineeringUnit.PSI, ((ComboBox)s.Find("pressureUnitComboBox")).SelectedValue);
                s.Set("pressureUnitComboBox", PressureEngineeringUnit.kPa);
                s.Set("setPoint20mANumericUpDown", 50m);
                s.Run("Write");
                // Reset to Defaults asks for the pressure sensor range in a dialog; this queued
                // step picks H and presses OK.
                s.Dialogs.Enqueue(f => Choose(f, PressureSensorType.H));
                s.Menu("Sensor", "Reset to Defaults");
                Assert.Equal("H", s.Find("pressureSensorTypeTextBox").Text);
                s.Run("Read");

                Assert.Equal("63210000542", s.Find("serialNumberTextBox").Text);
                // After the Read, the sensor type shown is the one the device reports, not the H
                // chosen at reset.
                Assert.Equal("U", s.Find("pressureSensorTypeTextBox").Text);
                // 50 kPa is about 7.2519 psi, so the set point entered in kPa reads back in PSI as
                // 7.251.
                Assert.Equal(7.251m, s.Value("setPoint20mANumericUpDown"));
                SaveResetOpen(s, "setPoint20mANumericUpDown", f => Choose(f, PressureSensorType.L));
            }
        }

        [Fact]
        public void Form2551WritesItsFlowSettingsAndReadsThemBack()
        {
            // Each entry pairs a control name with the value to enter; the same table is checked
            // again after the Read.
            var values = new Dictionary<string, object>
            {
                { "flowUnitsComboBox", S255XFlowUnits.Feet }, { "timeBaseComboBox", S255XTimeBase.Min },
                { "pipeIdUnitsComboBox", S255XPipeIdUnit.Inch }, { "kFactorUnitsComboBox", S255XKFactorUnits.PulsesGallon },
                { "averageingComboBox", S255XAverageing.three }, { "sensitivityComboBox", S255XSensitivity.Ten },
                { "noiseFreqComboBox", NoiseFreq.Hz50 }, { "pipeIdNumericUpDown", 3m }, { "kFactorNumericUpDown", 55m },
                { "numericUpDownLowFlowCutoff", 10m },
            };
            using (var s = new Session("2551", "2551 Sensor"))
            {
                foreach (var value in values)
                {
                    s.Set(value.Key, value.Value);
                }

                s.Run("Write");
                // The cut-off is 10 % of the full-scale (20 mA) loop point.
                Assert.Equal(0.1f * float.Parse(Memory()["P9"], CultureInfo.InvariantCulture), float.Parse(Memory()["P10"], CultureInfo.InvariantCulture), 6);
                s.Menu("Sensor", "Reset to Defaults");
                s.Run("Read");

                Assert.Equal("63210001552", s.Find("serialNumberTextBox").Text);
                foreach (var value in values)
                {
                    // The as-cast yields null for the numeric boxes, so combo boxes are compared
                    // by SelectedValue and the rest by Value.
                    var combo = s.Find(value.Key) as ComboBox;
                    Assert.Equal(value.Value, combo != null ? combo.SelectedValue : s.Value(value.Key));
                }

                SaveResetOpen(s, "pipeIdNumericUpDown");
            }
        }

        [Fact]
        public void Form2610WritesItsSettingsAndClampsTheSetPoint()
        {
            using (var s = new Session("2610", "2610 Sensor"))
            {
                s.Run("Read");
                Assert.Contains("2030", s.Find("remainingCapLifeTextBox").Text);
                s.Set("tempratureUnitComboBox", TempratureUnit.Fahrenheit);
                s.Set("setPoint20mANumericUpDown", 15m);
                s.Run("Write");
                s.Menu("Sensor", "Reset to Defaults");
                s.Run("Read");

                Assert.Equal(TempratureUnit.Fahrenheit, ((ComboBox)s.Find("tempratureUnitComboBox")).SelectedValue);
                Assert.Equal(15m, s.Value("setPoint20mANumericUpDown"));
                SaveResetOpen(s, "setPoint20mANumericUpDown");

                // 300 ppm is beyond the loop's 50 ppm: leaving the box brings it back to 50.
                s.Set("setPoint20mANumericUpDown", 300m);
                Assert.Equal(50m, s.Value("setPoint20mANumericUpDown"));
            }
        }

        [Fact]
        public void Form2610CalibratesAndResetsTheCalibration()
        {
            var status = new List<string>();
            // One step serves both the calibration dialog and the reset dialog: it clicks, in
            // order, each button that dialog shows and skips hidden ones. BeginInvoke defers the
            // clicks until the dialog's own message loop is running, then the status text is kept
            // and the dialog closed.
            Action<Form> steps = dialog => dialog.BeginInvoke((Action)(() =>
            {
                foreach (string name in new[] { "start100Button", "read100Button", "write100Button", "start0Button", "read0Button", "write0Button", "resetButton" })
                {
                    var button = (Button)dialog.Controls.Find(name, true).Single();
                    if (button.Visible)
                    {
                        button.PerformClick();
                    }
                }

                status.Add(dialog.Controls.Find("statusLabel", true).Single().Text);
                dialog.Close();
            }));
            using (var s = new Session("2610", "2610 Sensor"))
            {
                // Queued before the press, because the dialog opens modally inside Press and the
                // timer hands it this step.
                s.Dialogs.Enqueue(steps);
                s.Press("buttonOpenCal");
                s.Dialogs.Enqueue(steps);
                s.Press("buttonResetCal");

                Assert.Equal(new[] { "Calibration: Successful", "Reset calibration: Successful" }, status);
                Assert.Empty(s.Messages);
                // Write100Sat sent the 100 % reading (register 38) as the calibration value.
                Assert.Equal("159.2", Memory()["A126"]);
            }
        }

        [Fact]
        public void Form2750ReadsTheChosenTypeAndOpenKeepsTheFilesSetPoints()
        {
            using (var s = new Session("2750", "2750 Sensor"))
            {
                s.Set("sensorTypeComboBox", S2750SensorType.ORP);
                s.Set("setPoint20mANumericUpDown", 500m);
                s.Run("Write");
                s.Menu("Sensor", "Reset to Defaults");
                // After a reset, choosing ORP shows its default of 100 mV, so the 500 seen after
                // the Read has to come from the device.
                s.Set("sensorTypeComboBox", S2750SensorType.ORP);
                Assert.Equal(100m, s.Value("setPoint20mANumericUpDown"));
                s.Run("Read");

                Assert.Equal("63210000572", s.Find("serialNumberTextBox").Text);
                Assert.Equal(500m, s.Value("setPoint20mANumericUpDown"));
                // A Read made on the UI thread shows what it read too.
                s.Menu("Sensor", "Reset to Defaults");
                s.Set("sensorTypeComboBox", S2750SensorType.ORP);
                ((Form2750)s.Screen).Read();
                Assert.Equal(500m, s.Value("setPoint20mANumericUpDown"));
                // The reset screen is pH; opening the ORP file switches type and keeps 500 mV.
                SaveResetOpen(s, "setPoint20mANumericUpDown");
                Assert.Equal(S2750SensorType.ORP, ((ComboBox)s.Find("sensorTypeComboBox")).SelectedValue);
            }
        }

        [Fact]
        public void Form2850WritesTheCellConstantOfADualChannelSensor()
        {
            using (var s = new Session("2850-dual", "2850 Sensor"))
            {
                s.Run("Read");
                Assert.Equal("63210000582", s.Find("serialNumberTextBox").Text);
                Assert.Equal(1m, s.Value("customCellConstantNumericUpDown"));
                s.Set("customCellConstantNumericUpDown", 10m);
                s.Set("customTemperatureOffsetNumericUpDown", -1.5m);
                s.Run("Write");
                s.Menu("Sensor", "Reset to Defaults");
                s.Run("Read");

                Assert.Equal(10m, s.Value("customCellConstantNumericUpDown"));
                Assert.Equal(-1.5m, s.Value("customTemperatureOffsetNumericUpDown"));
                // The 2850 screen's Save is expected to report no success message.
                SaveResetOpen(s, "customTemperatureOffsetNumericUpDown", savedMessage: false);
            }
        }

        [Theory]
        [InlineData("2350", "s2350Logger1")]
        [InlineData("2450", "s2450Logger1")]
        [InlineData("2551", "s255XLogger1")]
        [InlineData("2610", "s2610Logger1")]
        [InlineData("2750", "s2750Logger1")]
        public void MonitorLogsLocksTheMainWindowAndGuardsTheClose(string device, string loggerName)
        {
            string file = TempFile();
            using (var s = new Session(device, device + " Sensor"))
            {
                ((TabControl)s.Find("tabUserControl1")).SelectedIndex = 3;
                // Tab index 3 holds the monitor, and the logger control is found there by name.
                var logger = s.Find(loggerName);
                var lines = logger.Controls.OfType<ListBox>().Single();
                // Looks up the logger's toolbar buttons by their caption; Single fails if a
                // caption is missing or repeated.
                Func<string, Button> button = text => logger.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == text);

                button("Graph").PerformClick();
                // Waits until the logger has added at least one line, which shows that logging is
                // running.
                Until(() => lines.Items.Count > 0);
                Assert.False(s.Main.MainMenuStrip.Enabled);
                // Closing while logging is refused: the screen stays undisposed, and the refusal
                // is the one message expected at the end.
                s.Screen.Close();
                Application.DoEvents();
                Assert.False(s.Screen.IsDisposed);
                button("End").PerformClick();
                Assert.True(s.Main.MainMenuStrip.Enabled);
                // Queued before Save so the file dialog that Save opens receives the name.
                s.Dialogs.Enqueue(f => FileName(f, file));
                button("Save").PerformClick();
                s.Screen.Close();

                // The refused close is the only message; Save and the second close add none.
                Assert.Equal(new[] { "Please stop the logger before closing." }, s.Messages);
                Assert.True(File.ReadAllLines(file).Length > 0);
                Assert.True(s.Screen.IsDisposed);
            }

            File.Delete(file);
        }

        [Theory]
        [InlineData("2350", "{0} doen not contain 2350 sensor information.")]
        [InlineData("2450", "{0} does not contain 2450 sensor information.")]
        [InlineData("2551", "{0} doen not contain 2551 sensor information.")]
        [InlineData("2610", "{0} does not contain 2610 sensor information.")]
        [InlineData("2750", "{0} doen not contain 2750 sensor information.")]
        [InlineData("2850", "Error in line 1")]
        public void OpenOfAnotherSensorsFileShowsItsMessageAndKeepsTheScreen(string device, string message)
        {
            // The file always belongs to a different sensor: a 2450 file for the 2350 screen and a
            // 2350 file for every other screen.
            string file = TempFile();
            if (device == "2350")
            {
                new S2450().Save(file);
            }
            else
            {
                new S2350().Save(file);
            }

            // A null device removes the variable; opening a file does not talk to a sensor.
            using (var s = new Session(null, device + " Sensor"))
            {
                s.Dialogs.Enqueue(f => FileName(f, file));
                s.Menu("File", "Open...");

                // The message begins with the file name formatted in; StartsWith allows extra text
                // after it.
                Assert.StartsWith(string.Format(message, file), s.Messages.Single());
                Assert.True(s.Main.MainMenuStrip.Enabled);
                // The failed Open leaves the menus enabled and the same screen active.
                Assert.Same(s.Screen, s.Main.ActiveMdiChild);
            }

            File.Delete(file);
        }

        [Theory]
        [InlineData("2350", "setPoint20mANumericUpDown", 150, 80, "Invalid range. Must be between -18°C & 100°C")]
        [InlineData("2450", "setPoint20mANumericUpDown", 50, 5, "Invalid range. Must be between -1.5PSI & 10PSI")]
        [InlineData("2750", "setPoint20mANumericUpDown", 16, 12, "Invalid Range. (0 - 15")]
        [InlineData("2850", "customCellConstantNumericUpDown", 0.5, 1, "Cell Constant must be within the following ranges")]
        public void OutOfRangeValueIsRefusedWithItsMessageUntilMended(string device, string field, double wrong, double right, string message)
        {
            using (var s = new Session(null, device + " Sensor"))
            {
                // The entity's message reaches the binding: Mono's Binding throws it (it leaves
                // formatting off), .NET's reports it to BindingComplete (and the ErrorProvider).
                var binding = s.Find(field).DataBindings[0];
                // Collects the error text of each BindingComplete so the message can be checked
                // when WriteValue does not throw.
                var errors = new List<string>();
                binding.BindingComplete += (o, e) => errors.Add(e.ErrorText);
                s.Set(field, (decimal)wrong);

                // The out-of-range value must stop validation before any message is compared.
                Assert.False(s.Screen.ValidateChildren());
                var thrown = Record.Exception(() => binding.WriteValue());
                Assert.StartsWith(message, thrown != null ? thrown.Message : errors.Last());
                // Entering a value inside the range must let validation pass again.
                s.Set(field, (decimal)right);
                Assert.True(s.Screen.ValidateChildren());
            }
        }

        /// <summary>
        /// Saves the screen, resets it (reset answers its question, where it asks one) and opens
        /// the file again: the field shows its saved value.
        /// </summary>
        private static void SaveResetOpen(Session s, string field, Action<Form> reset = null, bool savedMessage = true)
        {
            string file = TempFile();
            decimal saved = s.Value(field);
            // Cleared so only the save confirmation is compared at the end.
            s.Messages.Clear();
            s.Dialogs.Enqueue(f => FileName(f, file));
            s.Menu("File", "Save...");
            // The reset question is queued after the save step; the queue is first-in first-out
            // and the dialogs open in that order.
            if (reset != null)
            {
                s.Dialogs.Enqueue(reset);
            }

            s.Menu("Sensor", "Reset to Defaults");
            // If the reset left the field unchanged, the check after Open would prove nothing.
            Assert.NotEqual(saved, s.Value(field));
            s.Dialogs.Enqueue(f => FileName(f, file));
            s.Menu("File", "Open...");

            Assert.Equal(saved, s.Value(field));
            Assert.Equal(savedMessage ? new[] { file + " saved successfully" } : new string[0], s.Messages);
            File.Delete(file);
        }

        private static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        }

        private static void Choose(Form dialog, PressureSensorType type)
        {
            ((ComboBox)dialog.Controls.Find("sensorComboBox", true).Single()).SelectedItem = type;
            // BeginInvoke runs the OK click after the timer's tick returns, inside the dialog's
            // own loop.
            dialog.BeginInvoke((Action)((Button)dialog.Controls.Find("okButton", true).Single()).PerformClick);
        }

        /// <summary>
        /// Types the file name into Mono's file dialog and presses its Save or Open button.
        /// </summary>
        private static void FileName(Form dialog, string file)
        {
            // The file dialog's controls are nested, so the whole tree is flattened before
            // searching it.
            var controls = All(dialog).ToList();
            // The first editable (DropDown style) combo box is where the file name is typed.
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            // Ampersands are removed so mnemonic captions such as "&Save" still match.
            var button = controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
            dialog.BeginInvoke((Action)button.PerformClick);
        }

        private static IEnumerable<Control> All(Control root)
        {
            // Depth-first: each control is listed before its own children.
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Until(Func<bool> done, int seconds = 30)
        {
            // Pumps events every 10 ms until the condition holds or the time runs out (30 s by
            // default); the final assert fails the test on timeout.
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }

            Assert.True(done());
        }

        /// <summary>
        /// The stand-in sensor's memory (stubs/Sensor.cs).
        /// </summary>
        private static Dictionary<string, string> Memory()
        {
            // Finds the non-public Sensor type in the assembly that holds S3LPipe, gets the
            // current sensor from its static Plugged method, and returns its private mem
            // dictionary, keyed by register names such as "P9" or "A126".
            Type type = typeof(S3LPipe).Assembly.GetType("TorvaRix.Communications.Sensor");
            object sensor = type.GetMethod("Plugged", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return (Dictionary<string, string>)type.GetField("mem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sensor);
        }

        /// <summary>
        /// The main window with one screen open, and a user at it: message boxes are noted and
        /// closed, and each other modal dialog gets the next queued step.
        /// </summary>
        private sealed class Session : IDisposable
        {
            /// <summary>
            /// Polls every 50 ms for new modal dialogs.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Dialogs already handled, so one still open on a later tick is not recorded or given
            /// a step a second time.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();

            public Session(string device, string screen)
            {
                // Mono keeps registry data at this path; pointing it at a temp folder keeps the
                // program's stored settings out of the user's own.
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "torvarix-registry")).FullName);
                Environment.SetEnvironmentVariable("TORVARIX_DEVICE", device);
                Main = new Form0252();
                // Messages the main window shows through ShowMessage are recorded here rather than
                // displayed.
                Main.ShowMessage = Messages.Add;
                Main.Show();
                // The timer starts before the screen is opened, so dialogs raised while it opens
                // are answered.
                timer.Tick += (s, e) => Tick();
                timer.Start();
                Menu("Screens", screen);
                // The screen just opened from the menu is the active MDI child.
                Screen = Main.ActiveMdiChild;
            }

            public Form0252 Main { get; }

            public Form Screen { get; }

            public List<string> Messages { get; } = new List<string>();

            public Queue<Action<Form>> Dialogs { get; } = new Queue<Action<Form>>();

            public Control Find(string name)
            {
                return Screen.Controls.Find(name, true).Single();
            }

            public decimal Value(string name)
            {
                return ((NumericUpDown)Find(name)).Value;
            }

            /// <summary>
            /// Brings the control's tab to the front, enters the value and leaves the control.
            /// </summary>
            public void Set(string name, object value)
            {
                Control control = Find(name);
                ShowTab(control);
                // Focus comes first so that moving on afterwards counts as leaving the control.
                control.Focus();
                // Only numeric boxes and combo boxes are handled; any other control fails the
                // cast.
                if (control is NumericUpDown)
                {
                    ((NumericUpDown)control).Value = (decimal)value;
                }
                else
                {
                    ((ComboBox)control).SelectedValue = value;
                }

                // Moving focus to the next control makes the edited one validate and write its
                // bindings, as a user tabbing away would.
                Screen.SelectNextControl(control, true, true, true, true);
                Application.DoEvents();
            }

            public void Press(string name)
            {
                Control button = Find(name);
                ShowTab(button);
                ((Button)button).PerformClick();
                Application.DoEvents();
            }

            public void Menu(params string[] path)
            {
                ToolStripItemCollection items = Main.MainMenuStrip.Items;
                ToolStripMenuItem item = null;
                foreach (string text in path)
                {
                    // Matches captions with ampersands removed; Single fails when no item or more
                    // than one item matches at a level.
                    item = items.OfType<ToolStripMenuItem>().Single(i => (i.Text ?? string.Empty).Replace("&", "") == text);
                    items = item.DropDownItems;
                }

                // Only the last item in the path is clicked; the earlier ones just lead to its
                // submenu.
                item.PerformClick();
                Application.DoEvents();
            }

            /// <summary>
            /// Reads or writes through the Sensor menu and waits until the main window unlocks.
            /// </summary>
            public void Run(string item)
            {
                Menu("Sensor", item);
                // Read and Write lock the menu while they run; up to 60 s is allowed for it to
                // unlock.
                Until(() => Main.MainMenuStrip.Enabled, 60);
                Application.DoEvents();
                // A message during Read or Write means it failed.
                Assert.Empty(Messages);
            }

            public void Dispose()
            {
                // The timer goes first so no tick runs on forms being disposed; disposing Main
                // also closes the screen.
                timer.Dispose();
                Main.Dispose();
                // Every queued step must have been taken by a dialog.
                Assert.Empty(Dialogs);
            }

            private static void ShowTab(Control control)
            {
                // Selects every tab page the control sits in, so nested tab controls all show it.
                for (Control c = control; c != null; c = c.Parent)
                {
                    if (c is TabPage)
                    {
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                    }
                }

                Application.DoEvents();
            }

            private void Tick()
            {
                // Only visible modal forms not seen before are handled; ToList takes a snapshot,
                // since the steps can open or close forms while the loop runs.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !seen.Contains(f)).ToList())
                {
                    // Mono's message box form keeps its text in the private msgbox_text field;
                    // setting DialogResult closes the box.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(form);
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (Dialogs.Count > 0)
                    {
                        seen.Add(form);
                        Dialogs.Dequeue()(form);
                    }
                }
            }
        }
    }
}
