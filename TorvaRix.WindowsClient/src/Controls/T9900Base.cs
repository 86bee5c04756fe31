namespace TorvaRix.WindowsClient.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using TorvaRix.Entities;

    /// <summary>
    /// Base of the 9900 instrument controls: the six main tabs, the relay subsystems on the
    /// Relays tab and the enum drop-down binding. The tabs are built before the subclass's
    /// InitializeComponent runs, so its designer code can fill them.
    /// </summary>
    public class T9900Base : UserControl
    {
        protected TabControl tabControl1;
        protected TabPage tabPage1;
        protected TabPage tabPage2;
        protected TabPage tabPage3;
        protected TabPage tabPage4;
        protected TabPage tabPage5;
        protected TabPage tabPage6;
        protected RelaySubsystemGUI relaySubsystemGUI;
        protected BatchRelaySubsystemGUI batchRelaySubsystemGUI;

        public T9900Base()
        {
            this.InitializeBaseComponent();
        }

        /// <summary>
        /// Shows the instrument in the control.
        /// </summary>
        public virtual void LoadInstrument(T9900Instrument instrument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the instrument with the values edited in the control.
        /// </summary>
        public virtual T9900Instrument SaveInstrument()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Loads a new instrument of the control's type.
        /// </summary>
        public virtual void ResetInstrumentToDefaults()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fills the combo with every member of the enum T, in declaration order. Items are
        /// KeyValuePair&lt;Enum, string&gt;: the member is the value, and the text is the resource
        /// "&lt;EnumTypeName&gt;_&lt;member&gt;" or, without one, the member's description.
        /// </summary>
        public static void BindCombo<T>(ComboBox comboBox)
        {
            var members = new List<T>();
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                members.Add(value);
            }

            BindComboSubset<T>(comboBox, members);
        }

        /// <summary>
        /// Fills the combo with the given members of the enum T, in the given order.
        /// </summary>
        public static void BindComboSubset<T>(ComboBox comboBox, List<T> members)
        {
            var items = new List<KeyValuePair<Enum, string>>();
            foreach (T member in members)
            {
                var value = (Enum)(object)member;
                var text = Form0252.ResourceManager.GetString(string.Format("{0}_{1}", typeof(T).Name, value));
                items.Add(new KeyValuePair<Enum, string>(value, text ?? value.GetDescription()));
            }

            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
            comboBox.DataSource = items;
        }

        private void InitializeBaseComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.relaySubsystemGUI = new RelaySubsystemGUI();
            this.batchRelaySubsystemGUI = new BatchRelaySubsystemGUI();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();

            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(714, 439);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

            // tabPage1 .. tabPage6
            this.InitializeTabPage(this.tabPage1, "tabPage1", 0, "Calibration");
            this.InitializeTabPage(this.tabPage2, "tabPage2", 1, "Input");
            this.InitializeTabPage(this.tabPage3, "tabPage3", 2, "Loop");
            this.InitializeTabPage(this.tabPage4, "tabPage4", 3, "Relays");
            this.InitializeTabPage(this.tabPage5, "tabPage5", 4, "Options");
            this.InitializeTabPage(this.tabPage6, "tabPage6", 5, "Information");
            this.tabPage4.Controls.Add(this.batchRelaySubsystemGUI);
            this.tabPage4.Controls.Add(this.relaySubsystemGUI);

            // relaySubsystemGUI: shown unless a subclass (Batch) swaps in the batch relays.
            this.relaySubsystemGUI.Dock = DockStyle.Fill;
            this.relaySubsystemGUI.Name = "relaySubsystemGUI";
            this.relaySubsystemGUI.TabIndex = 0;

            // batchRelaySubsystemGUI
            this.batchRelaySubsystemGUI.Dock = DockStyle.Fill;
            this.batchRelaySubsystemGUI.Name = "batchRelaySubsystemGUI";
            this.batchRelaySubsystemGUI.TabIndex = 1;
            this.batchRelaySubsystemGUI.Visible = false;

            // T9900Base
            this.Controls.Add(this.tabControl1);
            this.Name = "T9900Base";
            this.Size = new System.Drawing.Size(714, 439);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The subclasses show every page when they load an instrument; Mono then leaves them all
        /// visible, and the earlier pages cover the one chosen. The pages not chosen are hidden.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (TabPage tabPage in this.tabControl1.TabPages)
            {
                if (tabPage != this.tabControl1.SelectedTab)
                {
                    tabPage.Hide();
                }
            }
        }

        private void InitializeTabPage(TabPage tabPage, string name, int tabIndex, string text)
        {
            tabPage.Location = new System.Drawing.Point(4, 22);
            tabPage.Name = name;
            tabPage.Padding = new Padding(3);
            tabPage.Size = new System.Drawing.Size(706, 413);
            tabPage.TabIndex = tabIndex;
            tabPage.Text = text;
            tabPage.UseVisualStyleBackColor = true;
        }
    }
}
