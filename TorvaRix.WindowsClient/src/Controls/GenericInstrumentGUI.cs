/*
 * Builds the generic 4-20 mA editor from InstrumentGUILayout rows bound to a GenericInstrument,
 * with relays loaded and saved through the relay control.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits a generic 4-20 mA instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class GenericInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public GenericInstrumentGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(GenericInstrument));
            // Calibration slope and offset are whole numbers from -99999 to 99999.
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Number("T9900calibrationSlopeLabel", "CalibrationSlope", -99999, 99999, 0)
                .Number("T9900calibrationOffsetLabel", "CalibrationOffset", -99999, 99999, 0);
            // Custom units are free text. The values shown at 4 mA and 20 mA accept -9999 to 99999
            // with two decimals.
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Text("T9900customUnitsLabel", "CustomUnits")
                .Number("T9900unitMeasurement4mALabel", "UnitMeasurement4mA", -9999, 99999, 2)
                .Number("T9900unitMeasurement20mALabel", "UnitMeasurement20mA", -9999, 99999, 2)
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Average");
            // No source or mode rows appear, so each loop tab shows only set points, error value
            // and adjusts.
            layout.Loops(tabPage3, false, false, false).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            // Any record that is not a GenericInstrument throws NotSupportedException.
            layout.Load<GenericInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            // Loads a fresh GenericInstrument, so the controls show the defaults of its
            // constructor.
            LoadInstrument(new GenericInstrument());
        }
    }
}
