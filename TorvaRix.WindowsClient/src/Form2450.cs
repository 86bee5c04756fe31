/*
 * Shows one S2450 entity in a tabbed form whose controls are bound through s2450BindingSource, so
 * each load path swaps the binding source's DataSource and then calls ResetBindings to refresh
 * every control. The IPersistReset members read from or write to the device through SensorProxy,
 * save to or open from a file, or rebuild a default entity from a sensor picked in a dialog. Load
 * fills the unit combo from the PressureEngineeringUnit enum and then subscribes to the logger.
 * Logger events set a working flag that blocks closing and raise the Working event, and opening
 * the Monitor tab sets up the logger's graph from the current entity and unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvaRix.Entities;

namespace TorvaRix.WindowsClient
{
    public partial class Form2450 : Form, IPersistReset
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set by the logger's sensor event, and read by FormClosing to refuse closing while
        /// logging runs.
        /// </summary>
        private bool working;

        /// <summary>
        /// Raised with a WorkingEventArgs whenever the logger reports that logging started or
        /// stopped.
        /// </summary>
        public event EventHandler Working;

        public Form2450()
        {
            this.InitializeComponent();
            this.Text = "2450 Sensor";
            // Replaces the designer's type-only data source with a real default entity, so Current
            // is an S2450 before any Read, Open or reset happens.
            this.s2450BindingSource.DataSource = new S2450();
            this.InitInterface();
        }

        /// <summary>
        /// Replaces the designer's fixed texts with strings from the resource manager exposed by
        /// Form0252.
        /// </summary>
        private void InitInterface()
        {
            //Application tab
            this.pressureUnitsLabel.Text = Form0252.ResourceManager.GetString("S2450UnitLabel");

            this.setPoint4mALabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
            this.setPoint20mALabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");

            //Information tab
            this.sensorSerialNumber.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");
            this.pressureSensorTypeLabel.Text = Form0252.ResourceManager.GetString("SCommonSensorType");

            //Tabs
            this.tabPage1.Text = Form0252.ResourceManager.GetString("F0252Application");
            this.tabPage2.Text = Form0252.ResourceManager.GetString("T9900TabLoop");
            this.tabPage3.Text = Form0252.ResourceManager.GetString("F0252Information");
            this.tabPage4.Text = Form0252.ResourceManager.GetString("F0252Monitor");
        }

        private void Form2450_Load(object sender, EventArgs e)
        {
            // Maps every enum value to its display text under the key "PressureEngineeringUnit_"
            // plus the value's name, so a value named X is looked up as
            // "PressureEngineeringUnit_X".
            Dictionary<PressureEngineeringUnit, string> displayStrings = new Dictionary<PressureEngineeringUnit, string>();
            foreach (PressureEngineeringUnit p in Enum.GetValues(typeof(PressureEngineeringUnit)))
            {
                string key = string.Format("PressureEngineeringUnit_{0}", p.ToString());
                displayStrings.Add(p, Form0252.ResourceManager.GetString(key));
            }
            // ValueMember "Key" makes SelectedValue the enum value that the designer binds to
            // PressureEngineeringUnit, while the text shown to the user comes from Value.
            this.pressureUnitComboBox.DisplayMember = "Value";
            this.pressureUnitComboBox.ValueMember = "Key";
            // The list items are KeyValuePair entries, which is why the handlers below cast
            // SelectedItem back to KeyValuePair.
            this.pressureUnitComboBox.DataSource = displayStrings.ToList();
            // Under Mono a filled combo shows its first item, and writes it into the entity when
            // left; this shows the entity's value again.
            this.s2450BindingSource.ResetBindings(false);

            this.WireLogger();
        }

        private void WireLogger()
        {
            this.s2450Logger1.CurrentSensorEvent +=
                new BaseSensorLogger<S2450>.SensorEvent(this.sensorLogger_CurrentSensorEvent);
        }

        /// <summary>
        /// The Working event is raised before the flag changes, so handlers of that event still see
        /// the previous flag value.
        /// </summary>
        private void sensorLogger_CurrentSensorEvent(object sender, SensorEventArgs sea)
        {
            logger.Trace("sensorLogger1_UserLoggingActive: {0}", sea.LoggingActive);

            if (sea.LoggingActive)
            {
                if (this.Working != null)
                {
                    this.Working(this, new WorkingEventArgs { Working = true });
                }
                this.working = true;
            }
            else
            {
                if (this.Working != null)
                {
                    this.Working(this, new WorkingEventArgs { Working = false });
                }
                this.working = false;
            }
        }
        
        #region IPersistReset
        
        /// <summary>
        /// The current entity is passed to the proxy, and the returned entity replaces it.
        /// ResetBindings(false) refreshes the controls' values without treating the schema as
        /// changed.
        /// </summary>
        void IPersistReset.Read()
        {
            using (SensorProxy proxy = new SensorProxy())
            {
                // Proxy read happens on the calling thread; the binding source is only touched on
                // the UI thread.
                var s2450 = proxy.Read((S2450)this.s2450BindingSource.Current);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        this.s2450BindingSource.DataSource = s2450;
                        this.s2450BindingSource.ResetBindings(false);
                    }));
                }
                else
                {
                    this.s2450BindingSource.DataSource = s2450;
                    this.s2450BindingSource.ResetBindings(false);
                }
            }
        }

        void IPersistReset.Write()
        {
            using (SensorProxy proxy = new SensorProxy())
            {
                // The bound entity is sent exactly as it stands.
                S2450 s2450 = (S2450)this.s2450BindingSource.Current;
                proxy.Write(s2450);
            }
        }

        public void Save(string filename)
        {
            // An empty name also throws ArgumentNullException, not only null.
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }
            var s2450 = (S2450)this.s2450BindingSource.Current;
            // Save failures are shown in a message box and not rethrown, so the caller cannot tell
            // that saving failed.
            try
            {
                s2450.Save(filename);
                MessageBox.Show(string.Format("{0} saved successfully", filename));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void Open(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }
            // Only InvalidCastException is caught here, so other load failures reach the caller.
            // When the load fails, the current entity stays bound.
            try
            {
                S2450 s2450 = Extentions.Load<S2450>(filename);
                this.s2450BindingSource.DataSource = s2450;
                this.s2450BindingSource.ResetBindings(false);
            }
            catch (InvalidCastException)
            {
                MessageBox.Show(string.Format("{0} does not contain 2450 sensor information.", filename));
            }
        }

        public void ResetToDefaults()
        {
            using (var choosePressureSensor = new FormChoosePressureSensor())
            {
                // If the dialog is cancelled, the bound entity is left unchanged.
                if (choosePressureSensor.ShowDialog() == DialogResult.OK)
                {
                    this.s2450BindingSource.DataSource = new S2450(choosePressureSensor.GetSensorSelection());
                    this.s2450BindingSource.ResetBindings(false);
                }
            }
        }

        #endregion IPersistReset
        
        private void pressureUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo's list is still being bound, and this
            // check skips those changes. Otherwise the chosen display text becomes the units text
            // for both set points.
            if (pressureUnitComboBox.SelectedValue != null)
            {
                KeyValuePair<PressureEngineeringUnit, string> pressureUnitDisplayString = (KeyValuePair<PressureEngineeringUnit, string>)this.pressureUnitComboBox.SelectedItem;
                this.setPoint20mAUnitsLabel.Text = pressureUnitDisplayString.Value;
                this.setPoint4mAUnitsLabel.Text = pressureUnitDisplayString.Value;
            }
        }

        private void Form2450_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form open until logging is stopped.
            if (this.working)
            {
                MessageBox.Show("Please stop the logger before closing.");
                e.Cancel = true;
            }
        }

        private void tabUserControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is tabPage4, the Monitor tab, because it is the fourth page added to the tab
            // control.
            if (this.tabUserControl1.SelectedIndex == 3)
            {
                S2450 s2450 = (S2450)this.s2450BindingSource.Current;
                // When no unit is selected, the graph is not set up at all.
                if (this.pressureUnitComboBox.SelectedValue != null)
                {
                    KeyValuePair<PressureEngineeringUnit, string> pressureUnitDisplayString = (KeyValuePair<PressureEngineeringUnit, string>)this.pressureUnitComboBox.SelectedItem;
                    this.s2450Logger1.SetupGraph(
                        pressureUnitDisplayString.Value,
                        s2450.SensorMin(false),
                        s2450.SensorMax(false),
                        s2450,
                        1);
                }
            }
        }
    }
}
