/*
 * Builds the editor for a TemperatureInstrument, the shortest of these layouts: the calibration
 * page has a date and an offset but no slope, and the input page has units and averaging. Loading,
 * saving and resetting go through the InstrumentGUILayout built in the constructor and the base
 * class's relaySubsystemGUI.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits a temperature instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class TemperatureInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public TemperatureInstrumentGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(TemperatureInstrument));
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Number("T9900calibrationOffsetLabel", "CalibrationOffset", -99999, 99999, 0);
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Combo<T9900Instrument.TemperatureUnits>("T9900temperatureUnitLabel", "TemperatureUnit")
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Average");
            // All three Loops flags are false here, as in the ORP and pressure editors, unlike the
            // pH and salinity ones.
            layout.Loops(tabPage3, false, false, false).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            layout.Load<TemperatureInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            LoadInstrument(new TemperatureInstrument());
        }
    }
}
