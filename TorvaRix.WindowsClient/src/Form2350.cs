/*
 * Form2350 edits one S2350 entity held in a BindingSource, which the designer binds to the
 * temperature unit combo, the two set-point spinners and the read-only serial number box. Read,
 * Open and ResetToDefaults replace that entity, while Write and Save act on the current one. The
 * logger control's CurrentSensorEvent sets a working flag and raises it again as Working, and that
 * flag stops the form from closing while logging runs. Selecting the monitor tab sets up the
 * logger graph from the current entity's unit and sensor range.
 */
namespace TorvaRix.WindowsClient
{
    using Entities;
    using Logger;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Form2350 : Form, IPersistReset
    {
        public Queue<S2350> logQueue = new Queue<S2350>();
        /// <summary>
        /// Set true or false only by sensorLogger_CurrentSensorEvent, and read by
        /// Form2350_FormClosing to refuse closing.
        /// </summary>
        private bool working;
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public Form2350()
        {
            InitializeComponent();

            this.Text = "2350 Sensor";

            // The designer gives only the type, so this instance makes Current an S2350 from the
            // start; every (S2350) cast of Current depends on it.
            s2350BindingSource.DataSource = new S2350();

            InitInterface();

            this.WireLogger();
        }

        /// <summary>
        /// Declared as a plain EventHandler but raised with WorkingEventArgs, so handlers must cast
        /// the args to read Working.
        /// </summary>
        public event EventHandler Working;

        void InitInterface()
        {
            // These texts come from Form0252's resource manager by key and overwrite what the
            // designer resources set.
            tempratureUnitLabel.Text = Form0252.ResourceManager.GetString("S2350UnitLabel");
            setPoint4mALabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
            setPoint20mALabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
            sensorSerialNumberLabel.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");

            tabPage1.Text = Form0252.ResourceManager.GetString("F0252Application");
            tabPage2.Text = Form0252.ResourceManager.GetString("T9900TabLoop");
            tabPage3.Text = Form0252.ResourceManager.GetString("F0252Information");
            tabPage4.Text = Form0252.ResourceManager.GetString("F0252Monitor");
        }

        private void Form2350_Load(object sender, EventArgs e)
        {
            // Maps each enum value to its description; ToList gives KeyValuePair items, so "Value"
            // is shown and "Key" becomes SelectedValue, the TempratureUnit bound to the entity.
            var tempratureUnits = new Dictionary<TempratureUnit, string>();

            foreach (TempratureUnit value in Enum.GetValues(typeof(TempratureUnit)))
            {
                tempratureUnits.Add(value, value.GetDescription());
            }

            this.tempratureUnitComboBox.DisplayMember = "Value";
            this.tempratureUnitComboBox.ValueMember = "Key";
            this.tempratureUnitComboBox.DataSource = tempratureUnits.ToList();

            // Under Mono a filled combo shows its first item, and writes it into the entity when
            // left; this shows the entity's value again.
            this.s2350BindingSource.ResetBindings(false);
        }

        void WireLogger()
        {
            s2350Logger1.CurrentSensorEvent += new BaseSensorLogger<S2350>.SensorEvent(sensorLogger_CurrentSensorEvent);
        }

        void sensorLogger_CurrentSensorEvent(object sender, SensorEventArgs sea)
        {
            logger.Trace("sensorLogger_CurrentSensorEvent: {0}", sea.LoggingActive);

            if (sea.LoggingActive)
            {
                if (Working != null)
                {
                    Working(this, new WorkingEventArgs { Working = true });
                }

                working = true;
            }
            else
            {
                if (Working != null)
                {
                    Working(this, new WorkingEventArgs { Working = false });
                }

                working = false;
            }
        }

        /// <summary>
        /// Hands the current entity to the proxy and shows the model it returns; when called off
        /// the UI thread the swap is posted with BeginInvoke, because a BindingSource change
        /// updates controls.
        /// </summary>
        void IPersistReset.Read()
        {
            S2350 model;

            using (SensorProxy sensorProxy = new SensorProxy())
            {
                model = sensorProxy.Read<S2350>((S2350)s2350BindingSource.Current);

                if (InvokeRequired)
                {
                    BeginInvoke(new Action(() =>
                    {
                        s2350BindingSource.DataSource = model;
                        s2350BindingSource.ResetBindings(false);
                    }));
                }
                else
                {
                    s2350BindingSource.DataSource = model;
                    s2350BindingSource.ResetBindings(false);
                }
            }
        }

        void IPersistReset.Write()
        {
            using (SensorProxy sensorProxy = new SensorProxy())
            {
                S2350 model = (S2350)s2350BindingSource.Current;
                sensorProxy.Write<S2350>(model);
            }
        }

        void IPersistReset.Save(string filename)
        {
            // A null or empty name throws before anything is saved; a failure in Save itself is
            // only shown in a message box.
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            S2350 model = (S2350)s2350BindingSource.Current;

            try
            {
                model.Save(filename);
                MessageBox.Show(string.Format("{0} saved successfully", filename));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void IPersistReset.Open(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            // Only InvalidCastException, a file holding another sensor's data, is caught here;
            // other load errors reach the caller.
            try
            {
                S2350 model = Extentions.Load<S2350>(filename);
                s2350BindingSource.DataSource = model;
                s2350BindingSource.ResetBindings(false);
            }
            catch (InvalidCastException)
            {
                MessageBox.Show(string.Format("{0} doen not contain 2350 sensor information.", filename));
            }
        }

        void IPersistReset.ResetToDefaults()
        {
            // Unlike Read and Open, this does not call ResetBindings.
            s2350BindingSource.DataSource = new S2350() { };
        }

        private void tempratureUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps both set-point unit labels in step with the chosen unit; the cast needs
            // SelectedValue to be a TempratureUnit.
            TempratureUnit temperatureUnit = (TempratureUnit)tempratureUnitComboBox.SelectedValue;
            setPoint4mAUnitsLabel.Text = temperatureUnit.GetDescription();
            setPoint20mAUnitsLabel.Text = temperatureUnit.GetDescription();
        }

        private void tabUserControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is tabPage4, the fourth page added, which holds the logger; the graph is set
            // up again each time that tab is selected, so it follows the current unit and range.
            if (tabUserControl1.SelectedIndex == 3)
            {
                S2350 model = (S2350)s2350BindingSource.Current;
                s2350Logger1.SetupGraph(string.Format("{0}", model.TempratureUnit.GetDescription()), model.SensorMin(), model.SensorMax(), model, 1);
            }
        }

        private void Form2350_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form open until the logger reports that it has stopped.
            if (working)
            {
                MessageBox.Show("Please stop the logger before closing.");
                e.Cancel = true;
            }
        }
    }

    public class WorkingEventArgs : EventArgs
    {
        public bool Working { get; set; }
    }
}
