/*
 * Builds the editor for a PHInstrument: the constructor describes the calibration and input pages
 * to an InstrumentGUILayout, and the three overrides pass load, save and reset on to it. Compared
 * with the ORP editor, the calibration page adds a temperature offset, the input page adds
 * temperature units and the impedance settings, and Loops gets different flags.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits a pH instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class PHInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public PHInstrumentGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(PHInstrument));
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Number("T9900calibrationSlopeLabel", "CalibrationSlope", -99999, 99999, 0)
                .Number("T9900calibrationOffsetLabel", "CalibrationOffset", -99999, 99999, 0)
                .Number("T9900calibrationTempOffsetLabel", "CalibrationTempOffset", -9999, 99999, 2)
                .Combo<T9900Instrument.CalibrationLocation>("T9900calibrationLocationLabel", "CalibrationLocation");
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Combo<T9900Instrument.TemperatureUnits>("T9900temperatureUnitLabel", "TemperatureUnits")
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Average")
                .Number("T9900impedanceUpdateTimeLabel", "ImpedanceUpdateTime", 0, 1440, 0)
                .Combo<PHInstrument.HighImpedanceWarning>("T9900highImpedanceWarningLabel", "HighImpedanceWarningSetpoint")
                .Number("T9900brokenGlassImpedanceLabel", "BrokenGlassImpedanceSetpoint", 0, 900, 0);
            // Loops is given true, false, true here, where the ORP, pressure and temperature
            // editors pass false three times; Options and Information are set up the same way as
            // theirs.
            layout.Loops(tabPage3, true, false, true).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            layout.Load<PHInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            // Defaults are whatever a new PHInstrument holds, and they are shown through the same
            // Load call as any other instrument.
            LoadInstrument(new PHInstrument());
        }
    }
}
