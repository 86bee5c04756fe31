/*
 * Builds the editor for a PressureInstrument, with no calibration location and with pressure units
 * on the input page; otherwise the Loops flags and the load, save and reset path match the ORP
 * editor. All the page work is in the InstrumentGUILayout configured once in the constructor.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits a pressure instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class PressureInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public PressureInstrumentGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(PressureInstrument));
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Number("T9900calibrationSlopeLabel", "CalibrationSlope", -99999, 99999, 0)
                .Number("T9900calibrationOffsetLabel", "CalibrationOffset", -99999, 99999, 0);
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Combo<T9900Instrument.PressureUnits>("T9900pressureUnitsLabel", "PressureUnits")
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Average");
            layout.Loops(tabPage3, false, false, false).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            // The type argument names PressureInstrument while the parameter is the base
            // T9900Instrument, so what happens with an instrument of another type is decided
            // inside Load.
            layout.Load<PressureInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            LoadInstrument(new PressureInstrument());
        }
    }
}
