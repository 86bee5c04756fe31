using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// Edits the factory instrument. It has no relays and no loop sources, and of its parameters
    /// only Modbus is sent, so only the Modbus and information pages are kept.
    /// </summary>
    public class FactoryInstrumentGUI : T9900Base
    {
        private readonly InstrumentGUILayout layout;

        public FactoryInstrumentGUI()
        {
            layout = new InstrumentGUILayout(this, typeof(FactoryInstrument));
            tabControl1.TabPages.Remove(tabPage1);
            tabControl1.TabPages.Remove(tabPage2);
            tabControl1.TabPages.Remove(tabPage3);
            tabControl1.TabPages.Remove(tabPage4);
            layout.Options(tabPage5, false).Information(tabPage6);
        }

        public override void LoadInstrument(T9900Instrument instrument)
        {
            // No relay control is passed, so the relays (null here) are neither loaded nor saved.
            layout.Load<FactoryInstrument>(instrument, tabControl1, null);
        }

        public override T9900Instrument SaveInstrument()
        {
            return layout.Save(null);
        }

        public override void ResetInstrumentToDefaults()
        {
            LoadInstrument(new FactoryInstrument());
        }
    }
}
