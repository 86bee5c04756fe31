/*
 * Builds the flow instrument editor from InstrumentGUILayout rows bound to a FlowInstrument. Load
 * rebinds them to a given record, and Save writes the edits back into that record.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits a flow instrument: calibration, input, loops, relays, options, Modbus and
    /// information.
    /// </summary>
    public class FlowInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public FlowInstrumentGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(FlowInstrument));
            layout.Page(tabPage1)
                .Text("T9900calibrationDateLabel", "CalibrationDate")
                .Combo<T9900Instrument.FlowCalibrationMethod>("T9900calibrationMethodLabel", "CalibrationMethod");
            // Flow units and totalizer units are free-text rows, not enum combos.
            layout.Page(tabPage2)
                .Text("T9900customLabelLabel", "CustomLabel")
                .Text("T9900flowUnitsLabel", "FlowUnits")
                .Text("T9900totalizerUnitsLabel", "TotalizerUnits")
                .Number("T9900kFactorLabel", "KFactor", 0.0001m, 9999999, 4)
                .Number("T9900totalizerFactorLabel", "TotalizerFactor", 0.0001m, 9999999, 4)
                .Number("T9900sensitivityLabel", "Sensitivity", -9999, 9999, 2)
                .Combo<T9900Instrument.Average>("T9900filterLabel", "Filter")
                .Combo<T9900Instrument.FlowTotalLock>("T9900totalLockLabel", "TotalLock")
                .Combo<T9900Instrument.FlowSensorType>("T9900sensorTypeLabel", "SensorType")
                .Combo<T9900Instrument.HARTSecondarySource>("T9900hartSecondarySourceLabel", "HARTSecondarySource");
            // Passing false three times leaves out the source and mode rows. Each loop tab then
            // shows only set points, error value and the two adjust values.
            layout.Loops(tabPage3, false, false, false).Options(tabPage5, true).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            // Load throws if the record is null or is not a FlowInstrument. Relays are loaded
            // before the bindings are reset.
            layout.Load<FlowInstrument>(instrument, tabControl1, relaySubsystemGUI);
        }

        public override T9900Instrument SaveInstrument()
        {
            // Save returns the same record that was loaded, after all editable bindings and the
            // relays have written their values into it.
            return layout.Save(relaySubsystemGUI);
        }

        public override void ResetInstrumentToDefaults()
        {
            // Resetting rebinds the page to a new FlowInstrument, so unsaved edits are lost.
            LoadInstrument(new FlowInstrument());
        }
    }
}
