/*
 * Builds the control that InstrumentFactory.Create gives for each of nine instrument types and
 * loads a default instrument into it. The test then checks that saving returns the same parameter
 * values, and that setting the ModbusAddress box reaches the saved instrument. Values compares
 * only properties marked with T9900ParameterMapperAttribute, as name=value strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using TorvaRix.WindowsClient;
using TorvaRix.WindowsClient.Controls;
using Xunit;

namespace TorvaRix.Tests
{
    [Collection("Device")]
    public class InstrumentGuiTests
    {
        /// <summary>
        /// Each of the nine controls InstrumentFactory builds, shown in a form with every page
        /// opened, saves its defaults unchanged, and an edit in a control reaches the instrument.
        /// </summary>
        [Fact]
        public void InstrumentControlsSaveTheLoadedValuesAndEdits()
        {
            // Factories rather than instances: one fresh instrument is loaded into the control and
            // another serves as the expectation, so nothing the control does to its instrument can
            // alter the expected values.
            var defaults = new Dictionary<T9900Instrument.MSInstrumentType, Func<T9900Instrument>>
            {
                { T9900Instrument.MSInstrumentType.Flow, () => new FlowInstrument() },
                { T9900Instrument.MSInstrumentType.pH, () => new PHInstrument() },
                { T9900Instrument.MSInstrumentType.ORP, () => new ORPInstrument() },
                { T9900Instrument.MSInstrumentType.Pressure, () => new PressureInstrument() },
                { T9900Instrument.MSInstrumentType.Temperature, () => new TemperatureInstrument() },
                { T9900Instrument.MSInstrumentType.Generic420, () => new GenericInstrument() },
                { T9900Instrument.MSInstrumentType.Salinity, () => new SalinityInstrument() },
                { T9900Instrument.MSInstrumentType.DissolvedOxygen, () => new DissolvedOxygenInstrument() },
                { T9900Instrument.MSInstrumentType.Factory, () => new FactoryInstrument() },
            };
            foreach (var type in defaults.Keys)
            {
                // Each control gets its own form, which is disposed before the next type.
                using (var form = new Form())
                {
                    var control = InstrumentFactory.Create(type);
                    control.LoadInstrument(defaults[type]());
                    form.Controls.Add(control);
                    form.Show();
                    // Controls on a tab page that has never been shown may not be created in
                    // WinForms, so every page is visited before saving.
                    OpenEveryPage(control);

                    Assert.Equal(Values(defaults[type]()), Values(control.SaveInstrument()));

                    ((NumericUpDown)control.Controls.Find("ModbusAddress", true).Single()).Value = 100;
                    // The box is set directly, with no focus change or Binding.WriteValue, and
                    // SaveInstrument must still pick up the edit.
                    Assert.Equal(100, control.SaveInstrument().ModbusAddress);
                }
            }
        }

        /// <summary>
        /// Walks the whole control tree and selects each page of every tab control, nested ones
        /// included. It pumps messages after each selection, and the last page of each tab control
        /// is left selected.
        /// </summary>
        private static void OpenEveryPage(Control control)
        {
            var tabControl = control as TabControl;
            if (tabControl != null)
            {
                foreach (TabPage page in tabControl.TabPages)
                {
                    tabControl.SelectedTab = page;
                    Application.DoEvents();
                }
            }
            foreach (Control child in control.Controls)
            {
                OpenEveryPage(child);
            }
        }

        /// <summary>
        /// The parameters sent to the 9900, by name; an empty text box gives "" for null.
        /// </summary>
        private static List<string> Values(T9900Instrument instrument)
        {
            // Includes inherited attributes, so properties marked on a base class are compared
            // too.
            return instrument.GetType().GetProperties()
                .Where(p => p.IsDefined(typeof(T9900ParameterMapperAttribute), true))
                .Select(p => p.Name + "=" + Convert.ToString(p.GetValue(instrument)))
                .ToList();
        }
    }
}
