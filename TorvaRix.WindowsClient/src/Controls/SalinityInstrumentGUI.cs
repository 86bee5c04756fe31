/*
 * Builds the editor for a SalinityInstrument through an InstrumentGUILayout set up in the
 * constructor, then hands load, save and reset to it. Its input page is the longest of these
 * editors, with cell constant and temperature compensation choices each followed by a custom
 * numeric value, and its Loops flags match the pH editor's.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits a salinity instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class SalinityInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public SalinityInstrumentGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(SalinityInstrument));
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Number("T9900calibrationSlopeLabel", "CalibrationSlope", -99999, 99999, 0)
                .Number("T9900calibrationOffsetLabel", "CalibrationOffset", -99999, 99999, 0);
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Combo<T9900Instrument.TemperatureUnits>("T9900temperatureUnitLabel", "TemperatureUnit")
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Average")
                .Combo<T9900Instrument.SalinityCellConstantSelection>("T9900cellConstantLabel", "CellConstant")
                .Number("T9900customCellConstantLabel", "CustomCellConstant", 0, 99999.9m, 4)
                .Combo<T9900Instrument.SalinityTemperatureCompensation>("T9900temperatureCompensationLabel", "TemperatureCompensationType")
                .Number("T9900temperatureCompensationPercentLabel", "TemperatureCompensationPercent", 0, 9.99m, 2);
            layout.Loops(tabPage3, true, false, true).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            layout.Load<SalinityInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            // A new SalinityInstrument supplies the default values, which are shown through the
            // same Load call as any other instrument.
            LoadInstrument(new SalinityInstrument());
        }
    }
}
