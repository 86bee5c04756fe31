using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using TorvaRix.WindowsClient;
using TorvaRix.WindowsClient.Controls;
using Xunit;

namespace TorvaRix.Tests
{
    /// <summary>
    /// The 9900 screen with its real instrument controls, against the 9900 stand-in. Modal
    /// dialogs (the Factory instructions, message boxes) are closed as they open and their texts
    /// kept.
    /// </summary>
    [Collection("Device")]
    public class Form9900Tests
    {
        [Fact]
        public void EachInstrumentTypeOpensItsControlWithDefaults()
        {
            using (var screen = Start(out var dialogs))
            {
                foreach (T9900Instrument.MSInstrumentType type in Enum.GetValues(typeof(T9900Instrument.MSInstrumentType)))
                {
                    var control = Choose(screen, type);
                    var defaults = control.SaveInstrument();
                    Assert.Equal(type, defaults.InstrumentType);
                    Assert.Equal(Values((T9900Instrument)Activator.CreateInstance(defaults.GetType())), Values(defaults));

                    // Loading shows every page; choosing one must leave only that one shown.
                    var tabs = (TabControl)control.Controls.Find("tabControl1", true).Single();
                    var last = tabs.TabPages[tabs.TabPages.Count - 1];
                    tabs.SelectedTab = last;
                    Assert.Equal(new[] { last }, tabs.TabPages.Cast<TabPage>().Where(p => p.Visible));
                }
                Assert.Equal(new[] { "Initiating Communications with the 9900|" }, dialogs);
            }
        }

        /// <summary>
        /// Level with a custom tank and a relay edited, written to the 9900 and read back while
        /// another type is on screen: the screen switches to Level with the values written.
        /// </summary>
        [Fact]
        public void EditedLevelIsWrittenAndReadBack()
        {
            using (var screen = Start(out var dialogs))
            {
                var control = Choose(screen, T9900Instrument.MSInstrumentType.Level);
                Set(control, "tankShapeComboBox", T9900Instrument.TankShape.Custom);
                Set(control, "numberOfCustomPointsComboBox", T9900Instrument.NumberOfCustomTankPoints.Five);
                Set(control, "customLevel5NumericUpDown", 2.25m);
                Assert.True(control.Controls.Find("customVolume5NumericUpDown", true).Single().Visible);
                Assert.False(control.Controls.Find("customVolume6NumericUpDown", true).Single().Visible);
                Set(control, "memoTextBox", "TANK");
                var relay = Relay(control, "relaySubsystemGUI", 2);
                Set(relay, "modeComboBox", 2);
                Set(relay, "hysteresisNumericUpDown", 1.5m);
                Set(Relay(control, "relaySubsystemGUI", 3), "modeComboBox", (int)Entities.T9900Relays.Relay.RelayMode1.PWM);
                var caption = Find(Relay(control, "relaySubsystemGUI", 3), "lowSetPointLabel").Text;
                var written = AllValues(control.SaveInstrument());

                screen.Write();
                Choose(screen, T9900Instrument.MSInstrumentType.Conductivity);
                screen.Read();

                var read = Current(screen);
                Assert.IsType<LevelInstrumentGUI>(read);
                Assert.Equal(written, AllValues(read.SaveInstrument()));
                Assert.Equal("69900000123", read.Controls.Find("InfoSerialNumberTextBox", true).Single().Text);
                Assert.Contains("CustomLevel5=2.25", written);
                Assert.Contains("Hysteresis=1.5", written);
                Assert.Equal(caption, Find(Relay(read, "relaySubsystemGUI", 3), "lowSetPointLabel").Text);
            }
        }

        /// <summary>
        /// Batch offers three relay modes in simple mode and all but SourceVolume in advanced;
        /// a Two Stage relay with its Bypass relay is written and read back.
        /// </summary>
        [Fact]
        public void BatchRelayModesAreWrittenAndReadBack()
        {
            using (var screen = Start(out var dialogs))
            {
                var control = Choose(screen, T9900Instrument.MSInstrumentType.Batch);
                var relay1 = Relay(control, "batchRelaySubsystemGUI", 1);
                Assert.Equal(3, ((ComboBox)Find(relay1, "modeComboBox")).Items.Count);

                Set(control, "batchModeComboBox", T9900Instrument.BatchMode.Advanced);
                Assert.Equal(12, ((ComboBox)Find(relay1, "modeComboBox")).Items.Count);
                Set(relay1, "modeComboBox", (int)Entities.T9900Relays.Relay.RelayMode5.TwoStage);
                Set(Relay(control, "batchRelaySubsystemGUI", 2), "modeComboBox", (int)Entities.T9900Relays.Relay.RelayMode5.Bypass);
                var written = AllValues(control.SaveInstrument());

                screen.Write();
                Choose(screen, T9900Instrument.MSInstrumentType.Level);
                screen.Read();

                var read = Current(screen);
                Assert.IsType<BatchInstrumentGUI>(read);
                var instrument = read.SaveInstrument();
                Assert.Equal(written, AllValues(instrument));
                Assert.Equal((int)Entities.T9900Relays.Relay.RelayMode5.TwoStage, instrument.Relay1.Mode);
                Assert.Equal((int)Entities.T9900Relays.Relay.RelayMode5.Bypass, instrument.Relay2.Mode);
            }
        }

        /// <summary>
        /// An advanced Batch whose loop follows the flow rate shows its set points when read back;
        /// a cleared units box is taken, and going back to Simple puts the loop source back.
        /// </summary>
        [Fact]
        public void BatchLoopSetPointsAndUnitsFollowTheUser()
        {
            using (var screen = Start(out var dialogs))
            {
                var control = Choose(screen, T9900Instrument.MSInstrumentType.Batch);
                Set(control, "batchModeComboBox", T9900Instrument.BatchMode.Advanced);
                Set(control, "loopSourceComboBox", T9900Instrument.LoopSource.FlowRateOnly);
                screen.Write();
                Choose(screen, T9900Instrument.MSInstrumentType.Level);
                screen.Read();

                var read = Current(screen);
                Assert.Equal(40f, ((TableLayoutPanel)Find(read, "loopTableLayoutPanel")).RowStyles[4].Height);
                Set(read, "batchUnitsTextBox", string.Empty);
                Set(read, "batchModeComboBox", T9900Instrument.BatchMode.Simple);
                Assert.Equal(string.Empty, Find(read, "batch1VolumeUnitsLabel").Text);
                Assert.Equal(T9900Instrument.LoopSource.BatchCompletion, ((BatchInstrument)read.SaveInstrument()).LoopSource);
            }
        }

        /// <summary>
        /// Save validates first: two Two Stage relays are refused with the instrument's message
        /// and no file; with a Bypass relay the file is saved and Open brings the Batch screen
        /// back with its relays.
        /// </summary>
        [Fact]
        public void SaveValidatesAndOpenRestoresTheInstrument()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (var screen = Start(out var dialogs))
            {
                var control = Choose(screen, T9900Instrument.MSInstrumentType.Batch);
                Set(control, "batchModeComboBox", T9900Instrument.BatchMode.Advanced);
                Set(Relay(control, "batchRelaySubsystemGUI", 1), "modeComboBox", (int)Entities.T9900Relays.Relay.RelayMode5.TwoStage);
                Set(Relay(control, "batchRelaySubsystemGUI", 2), "modeComboBox", (int)Entities.T9900Relays.Relay.RelayMode5.TwoStage);
                dialogs.Clear();

                screen.Save(file);
                Assert.Contains(dialogs, d => d.Contains("Only one relay can be set to Two Stage"));
                Assert.False(File.Exists(file));

                Set(Relay(control, "batchRelaySubsystemGUI", 2), "modeComboBox", (int)Entities.T9900Relays.Relay.RelayMode5.Bypass);
                var saved = AllValues(control.SaveInstrument());
                screen.Save(file);
                Choose(screen, T9900Instrument.MSInstrumentType.Level);
                screen.Open(file);

                Assert.IsType<BatchInstrumentGUI>(Current(screen));
                Assert.Equal(saved, AllValues(Current(screen).SaveInstrument()));
            }
        }

        [Fact]
        public void ResetPutsTheDefaultsBack()
        {
            using (var screen = Start(out var dialogs))
            {
                var control = Choose(screen, T9900Instrument.MSInstrumentType.Level);
                Set(control, "memoTextBox", "EDITED");
                Set(control, "tankShapeComboBox", T9900Instrument.TankShape.Rectangle);

                screen.ResetToDefaults();

                Assert.Equal(Values(new LevelInstrument()), Values(Current(screen).SaveInstrument()));
            }
        }

        /// <summary>
        /// Choosing Factory first shows the instructions for starting communications; the
        /// Factory control (no relays) is written, and a Read keeps it without the instructions.
        /// </summary>
        [Fact]
        public void FactoryShowsTheInstructionsAndIsWrittenAndReadBack()
        {
            using (var screen = Start(out var dialogs))
            {
                Choose(screen, T9900Instrument.MSInstrumentType.Level);
                dialogs.Clear();
                var control = Choose(screen, T9900Instrument.MSInstrumentType.Factory);
                Assert.Equal(new[] { "Initiating Communications with the 9900" }, dialogs.Select(d => d.Split('|')[0]));
                Assert.IsType<FactoryInstrumentGUI>(control);
                Assert.Null(control.SaveInstrument().Relay1);

                screen.Write();
                screen.Read();

                Assert.IsType<FactoryInstrument>(Current(screen).SaveInstrument());
                Assert.Single(dialogs);
            }
        }

        private static Form9900 Start(out List<string> dialogs)
        {
            Device.Plug<T9900Instrument>("9900").Dispose();
            var seen = new List<string>();
            dialogs = seen;
            var timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A message box keeps its text in a field of its own form type.
                    var texts = form.GetType().Assembly != typeof(Form).Assembly ? new string[0] : form.GetType()
                        .GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form));
                    seen.Add(form.Text + "|" + string.Join("|", texts));
                    form.Close();
                }
            };
            timer.Start();
            var screen = new Form9900();
            screen.Disposed += (sender, e) => timer.Dispose();
            screen.Show();
            Application.DoEvents();
            return screen;
        }

        private static T9900Base Choose(Form9900 screen, T9900Instrument.MSInstrumentType type)
        {
            ((ComboBox)screen.Controls.Find("comboBoxInstrumentType", true).Single()).SelectedValue = type;
            return Current(screen);
        }

        /// <summary>
        /// The control on screen, once the events queued by loading it (Batch returns to its first
        /// page 200 ms after a load) have run.
        /// </summary>
        private static T9900Base Current(Form9900 screen)
        {
            var until = DateTime.Now.AddMilliseconds(400);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
            }

            return screen.Controls.Find("tableLayoutPanel1", false).Single().Controls.OfType<T9900Base>().Single();
        }

        /// <summary>
        /// Finds a control and opens the tab pages it is on.
        /// </summary>
        private static Control Find(Control root, string name)
        {
            var control = root.Controls.Find(name, true).First();
            for (var page = control.Parent; page != null; page = page.Parent)
            {
                if (page is TabPage)
                {
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                }
            }

            Application.DoEvents();
            return control;
        }

        /// <summary>
        /// Edits a control as the user does: sets its value and leaves it, so its bindings write.
        /// </summary>
        private static void Set(Control root, string name, object value)
        {
            var control = Find(root, name);
            control.Focus();
            if (control is NumericUpDown)
            {
                ((NumericUpDown)control).Value = (decimal)value;
            }
            else if (control is ComboBox)
            {
                ((ComboBox)control).SelectedValue = value;
            }
            else
            {
                control.Text = (string)value;
            }

            foreach (Binding binding in control.DataBindings)
            {
                binding.WriteValue();
            }

            Application.DoEvents();
        }

        private static Control Relay(Control control, string subsystem, int relay)
        {
            return control.Controls.Find(subsystem, true).Single().Controls.Find("relay" + relay + "GUI", true).Single();
        }

        private static List<string> AllValues(T9900Instrument instrument)
        {
            var values = Values(instrument);
            foreach (var relay in new[] { instrument.Relay1, instrument.Relay2, instrument.Relay3 }.Where(r => r != null))
            {
                values.AddRange(Values(relay));
            }

            return values;
        }

        /// <summary>
        /// What the 9900 reports about itself, left out of the comparisons.
        /// </summary>
        private static readonly string[] Information = { "SerialNumber", "ModelNumber", "SoftwareRevision", "Generation" };

        private static List<string> Values(object instrument)
        {
            return instrument.GetType().GetProperties()
                .Where(p => p.IsDefined(typeof(T9900ParameterMapperAttribute), true) && !Information.Contains(p.Name))
                .Select(p => p.Name + "=" + Convert.ToString(p.GetValue(instrument), System.Globalization.CultureInfo.InvariantCulture))
                .ToList();
        }
    }
}
