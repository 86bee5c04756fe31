/*
 * Builds the dissolved oxygen editor from rows declared on InstrumentGUILayout. Load binds a
 * DissolvedOxygenInstrument, and Save hands back that same record with its edits applied.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits a dissolved oxygen instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class DissolvedOxygenGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public DissolvedOxygenGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(DissolvedOxygenInstrument));
            // Calibration slope and offset accept values from 0 to 1, with no decimals.
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Number("T9900calibrationSlopeLabel", "CalibrationSlope", 0, 1, 0)
                .Number("T9900calibrationOffsetLabel", "CalibrationOffset", 0, 1, 0);
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Combo<DissolvedOxygenMeasurementUnit>("T9900doMeasurementUnitLabel", "DissolvedOxygenMeasurementUnit")
                .Combo<T9900Instrument.TemperatureUnits>("T9900temperatureUnitLabel", "TemperatureUnit")
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Average")
                .Number("T9900salinityLabel", "Salinity", 0, 42, 2)
                .Number("T9900barometricPressureLabel", "BarometricPressure", 506.62m, 1114.7m, 2);
            // Both loops get a source combo and a mode row. Each source list is filled from the
            // instrument's supported sources on every Load.
            layout.Loops(tabPage3, true, true, true).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            // Load throws ArgumentNullException on null and NotSupportedException for any record
            // that is not a DissolvedOxygenInstrument.
            layout.Load<DissolvedOxygenInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            // Returns the record passed to Load, changed in place, after the relay control has
            // saved its part.
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            // The edits bound to the previous record are dropped, because the controls are rebound
            // to a new default instance.
            LoadInstrument(new DissolvedOxygenInstrument());
        }
    }
}
