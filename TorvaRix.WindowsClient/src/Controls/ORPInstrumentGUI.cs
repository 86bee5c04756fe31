/*
 * Builds the editor for an ORPInstrument by describing its pages to an InstrumentGUILayout once,
 * in the constructor, and then forwards every load, save and reset to that layout. Loading and
 * saving both pass the base class's relaySubsystemGUI, so the relays on the Relays tab are handled
 * in the same calls as the other pages.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits an ORP instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class ORPInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public ORPInstrumentGUI()
        {
            // The base constructor has already run InitializeBaseComponent, so tabPage1 to
            // tabPage6 and the relay subsystem exist when the layout is built here.
            layout = new InstrumentGUILayout(this, typeof(ORPInstrument));
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Number("T9900calibrationSlopeLabel", "CalibrationSlope", -99999, 99999, 0)
                .Number("T9900calibrationOffsetLabel", "CalibrationOffset", -99999, 99999, 0)
                .Combo<T9900Instrument.CalibrationLocation>("T9900calibrationLocationLabel", "CalibrationLocation");
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Average");
            layout.Loops(tabPage3, false, false, false).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            layout.Load<ORPInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            LoadInstrument(new ORPInstrument());
        }
    }
}
