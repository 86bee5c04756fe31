/*
 * Holds one RelayGUI per relay of a T9900Instrument, each on its own tab, and passes calls to them
 * in the fixed order relay 1, 2, 3. LoadRelays hands each RelayGUI the instrument along with its
 * own relay, Save calls each RelayGUI's Save, and switching tabs asks the relay now shown to
 * refresh its units of measure.
 */
namespace TorvaRix.WindowsClient.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using TorvaRix.Entities;

    /// <summary>
    /// The three relays of an instrument, one RelayGUI tab each.
    /// </summary>
    public class RelaySubsystemGUI : UserControl
    {
        private IContainer components;
        internal TabControl tabControlRelays;
        private TabPage tabPage6;
        private RelayGUI relay1GUI;
        private TabPage tabPage7;
        private RelayGUI relay2GUI;
        private TabPage tabPage8;
        private RelayGUI relay3GUI;

        public RelaySubsystemGUI()
        {
            this.InitializeComponent();
        }

        public void LoadRelays(T9900Instrument instrument)
        {
            this.relay1GUI.LoadRelay(instrument, instrument.Relay1);
            this.relay2GUI.LoadRelay(instrument, instrument.Relay2);
            this.relay3GUI.LoadRelay(instrument, instrument.Relay3);

            // The designer texts Relay 1 to Relay 3 are replaced by resource strings only here, so
            // they stay on the tabs until the first load.
            this.tabPage6.Text = Form0252.ResourceManager.GetString("T9900TabRelay1");
            this.tabPage7.Text = Form0252.ResourceManager.GetString("T9900TabRelay2");
            this.tabPage8.Text = Form0252.ResourceManager.GetString("T9900TabRelay3");
        }

        /// <summary>
        /// Save returns nothing; whatever it stores is done inside each RelayGUI.Save.
        /// </summary>
        public void Save()
        {
            this.relay1GUI.Save();
            this.relay2GUI.Save();
            this.relay3GUI.Save();
        }

        /// <summary>
        /// Tab index follows the order pages are added in InitializeComponent: 0 is relay 1, 1 is
        /// relay 2, 2 is relay 3. Reordering pages means changing this switch; any other index,
        /// such as -1, updates nothing.
        /// </summary>
        private void tabControlRelays_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.tabControlRelays.SelectedIndex)
            {
                case 0:
                    this.relay1GUI.SetUnitsOfMeasure();
                    break;

                case 1:
                    this.relay2GUI.SetUnitsOfMeasure();
                    break;

                case 2:
                    this.relay3GUI.SetUnitsOfMeasure();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called through Dispose rather than a finalizer;
            // base.Dispose then disposes the child controls, the tab control and relay GUIs among
            // them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControlRelays = new TabControl();
            this.tabPage6 = new TabPage();
            this.relay1GUI = new RelayGUI();
            this.tabPage7 = new TabPage();
            this.relay2GUI = new RelayGUI();
            this.tabPage8 = new TabPage();
            this.relay3GUI = new RelayGUI();
            this.tabControlRelays.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();

            // tabControlRelays
            this.tabControlRelays.Controls.Add(this.tabPage6);
            this.tabControlRelays.Controls.Add(this.tabPage7);
            this.tabControlRelays.Controls.Add(this.tabPage8);
            this.tabControlRelays.Dock = DockStyle.Fill;
            this.tabControlRelays.Location = new System.Drawing.Point(0, 0);
            this.tabControlRelays.Name = "tabControlRelays";
            this.tabControlRelays.SelectedIndex = 0;
            this.tabControlRelays.Size = new System.Drawing.Size(642, 408);
            this.tabControlRelays.TabIndex = 2;
            this.tabControlRelays.SelectedIndexChanged += new System.EventHandler(this.tabControlRelays_SelectedIndexChanged);

            // tabPage6
            this.tabPage6.Controls.Add(this.relay1GUI);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(634, 382);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Relay 1";
            this.tabPage6.UseVisualStyleBackColor = true;

            // relay1GUI
            this.relay1GUI.Dock = DockStyle.Fill;
            this.relay1GUI.Location = new System.Drawing.Point(3, 3);
            this.relay1GUI.Name = "relay1GUI";
            this.relay1GUI.Size = new System.Drawing.Size(628, 376);
            this.relay1GUI.TabIndex = 0;

            // tabPage7
            this.tabPage7.Controls.Add(this.relay2GUI);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(634, 382);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Relay 2";
            this.tabPage7.UseVisualStyleBackColor = true;

            // relay2GUI
            this.relay2GUI.Dock = DockStyle.Fill;
            this.relay2GUI.Location = new System.Drawing.Point(3, 3);
            this.relay2GUI.Name = "relay2GUI";
            this.relay2GUI.Size = new System.Drawing.Size(628, 376);
            this.relay2GUI.TabIndex = 0;

            // tabPage8
            this.tabPage8.Controls.Add(this.relay3GUI);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(634, 382);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "Relay 3";
            this.tabPage8.UseVisualStyleBackColor = true;

            // relay3GUI
            this.relay3GUI.Dock = DockStyle.Fill;
            this.relay3GUI.Location = new System.Drawing.Point(3, 3);
            this.relay3GUI.Name = "relay3GUI";
            this.relay3GUI.Size = new System.Drawing.Size(628, 376);
            this.relay3GUI.TabIndex = 0;

            // RelaySubsystemGUI
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControlRelays);
            this.Name = "RelaySubsystemGUI";
            this.Size = new System.Drawing.Size(642, 408);
            this.tabControlRelays.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
