/*
 * Edits one sensor settings object through WinForms data binding, with each input control bound to
 * a property of the object held by s2610BindingSource. Read, Open and ResetToDefaults swap in a
 * new object and refresh the controls, while Write and Save send or store the current one. The
 * constructor builds the controls, binds a default object and sets localized texts, and Load then
 * fills the three combo boxes from enums and hooks up the logger. Changing the loop source or
 * measurement unit relabels and clamps the two set points. The logger's activity state raises
 * Working and can stop the window from closing.
 */
namespace TorvaRix.WindowsClient
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using TorvaRix;
    using TorvaRix.Entities;

    /// <summary>
    /// Settings screen for the S2610 sensor. Every control binds to the single S2610 object held by
    /// s2610BindingSource, so Read, Open and ResetToDefaults only replace that object and refresh
    /// the bindings.
    /// </summary>
    public class Form2610 : Form, IPersistReset
    {
        /// <summary>
        /// Shared by every instance; only the logger event handler writes to it, at trace level.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds the last LoggingActive value the logger reported, and FormClosing reads it. It
        /// starts false, so a form whose logger never ran closes without a prompt.
        /// </summary>
        private bool working = false;

        public Form2610()
        {
            this.InitializeComponent();
            // This must run before InitInterface and before Load so the binding source holds an
            // actual S2610 object and not just the design-time type.
            this.ResetToDefaults();
            // InitInterface only sets tab and label texts from resources, so it does not depend on
            // the combos, which stay empty until Load.
            this.InitInterface();
        }

        /// <summary>
        /// Raised by sensorLogger_CurrentSensorEvent with a WorkingEventArgs whose Working flag
        /// follows the logger's LoggingActive value; the form is the sender.
        /// </summary>
        public event EventHandler Working;

        /// <summary>
        /// The current object is passed as the request. The reply replaces the bound object; off
        /// the UI thread the swap is queued with BeginInvoke because the binding source must be
        /// touched on the UI thread.
        /// </summary>
        public void Read()
        {
            // Declared outside the branch so the queued lambda can capture it; the lambda only
            // needs this reference, so it still works after the proxy is disposed.
            Entities.S2610 s2610 = null;
            using (SensorProxy sp = new SensorProxy())
            {
                Entities.S2610 s = (Entities.S2610)this.s2610BindingSource.Current;
                // If the proxy throws, control never reaches the swap below, and the controls keep
                // showing the previous object.
                s2610 = sp.Read<Entities.S2610>(s);
                // Ensure that this control is on the correct thread to invoke a method 
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() =>
                        {
                            this.s2610BindingSource.DataSource = s2610;
                            // false tells the binding source that only values changed, not the
                            // property layout, so every bound control rereads its property from
                            // the new object.
                            this.s2610BindingSource.ResetBindings(false);
                        }));
                }
                else
                {
                    this.s2610BindingSource.DataSource = s2610;
                    this.s2610BindingSource.ResetBindings(false);
                }
            }
        }

        public void Write()
        {
            // Commits any pending edit so the object sent to the sensor holds the last value typed
            // into a control.
            this.s2610BindingSource.EndEdit();
            using (SensorProxy sp = new SensorProxy())
            {
                // The cast relies on the constructor having bound a real S2610, so Current is
                // never the designer's type placeholder here.
                Entities.S2610 s = (Entities.S2610)this.s2610BindingSource.Current;
                sp.Write<Entities.S2610>(s);
            }
        }

        /// <summary>
        /// An empty or null filename throws before anything is saved. Save failures are shown in a
        /// message box and are not rethrown.
        /// </summary>
        public void Save(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            // Current is whichever object the constructor, the last Read or the last Open bound;
            // unlike Write, pending edits are not committed with EndEdit first.
            Entities.S2610 s = (Entities.S2610)this.s2610BindingSource.Current;
            try
            {
                // The success message shows only if this call returns; any exception goes to the
                // catch below, and its message is the only report.
                s.Save(filename);
                MessageBox.Show(string.Format("{0} saved successfully", filename));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void Open(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            // Only a cast failure is reported here, and the bound object is then left unchanged.
            // Any other load error goes to the caller.
            try
            {
                Entities.S2610 s = Entities.Extentions.Load<Entities.S2610>(filename);
                // The swap happens only after Load returns, so a file that fails to load or cast
                // keeps the current object bound.
                this.s2610BindingSource.DataSource = s;
                this.s2610BindingSource.ResetBindings(false);
            }
            catch (InvalidCastException)
            {
                MessageBox.Show(string.Format("{0} does not contain 2610 sensor information.", filename));
            }
        }

        /// <summary>
        /// Binds a new S2610, so every control shows that type's default values.
        /// </summary>
        public void ResetToDefaults()
        {
            this.s2610BindingSource.DataSource = new Entities.S2610();
            this.s2610BindingSource.ResetBindings(false);
        }

        private void InitInterface()
        {
            // GetString returns null for a key that is not in the resources, so a missing key
            // gives the tab no caption.
            this.tabPage1.Text = Form0252.ResourceManager.GetString("F0252Application");
            this.tabPage2.Text = Form0252.ResourceManager.GetString("T9900TabLoop");
            this.tabPage3.Text = Form0252.ResourceManager.GetString("F0252Information");
            this.tabPage4.Text = Form0252.ResourceManager.GetString("F0252Monitor");
            this.tabPage5.Text = Form0252.ResourceManager.GetString("S2580CalibrationTab");

            // Tab 1
            this.serialNumberLabel.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");
            this.defaultBarometricPressureLabel.Text = Form0252.ResourceManager.GetString("S2610defaultBarometricPressureLabel");
            this.buttonResetCal.Text = Form0252.ResourceManager.GetString("S2610buttonResetCal");

            // Tab 2
            this.labelLoopSource.Text = Form0252.ResourceManager.GetString("S2610labelLoopSource");
            this.setPoint4mALabel.Text = Form0252.ResourceManager.GetString("S2610setPoint4mALabel");
            this.setPoint20mALabel.Text = Form0252.ResourceManager.GetString("S2610setPoint20mALabel");
        }

        /// <summary>
        /// Each enum is turned into a list of KeyValuePair entries. DisplayMember "Value" shows the
        /// text, and ValueMember "Key" feeds the enum back through the SelectedValue binding. Items
        /// appear in enum value order.
        /// </summary>
        private void Form2610_Load(object sender, EventArgs e)
        {
            // Enum.GetValues lists members in order of their underlying value. Two members sharing
            // one value would both appear and make Add throw for a duplicate key.
            Dictionary<TempratureUnit, string> temperatureUnitsDictionary = new Dictionary<TempratureUnit, string>();
            foreach (Entities.TempratureUnit val in Enum.GetValues(typeof(Entities.TempratureUnit)))
            {
                temperatureUnitsDictionary.Add(val, val.GetDescription());
            }

            // DisplayMember and ValueMember are set before DataSource, so the first binding
            // already reads Value for the text and Key for SelectedValue.
            this.tempratureUnitComboBox.DisplayMember = "Value";
            this.tempratureUnitComboBox.ValueMember = "Key";
            // ToList makes a List of KeyValuePair entries, the item type SetSetPointLabels and
            // SetAndValidateSetpoints cast SelectedItem back to.
            this.tempratureUnitComboBox.DataSource = temperatureUnitsDictionary.ToList();

            Dictionary<DissolvedOxygenMeasurementUnit, string> dissolvedOxygenMeasurementUnitDictionary = new Dictionary<DissolvedOxygenMeasurementUnit, string>();
            foreach (Entities.DissolvedOxygenMeasurementUnit val in Enum.GetValues(typeof(Entities.DissolvedOxygenMeasurementUnit)))
            {
                // Builds a resource key from the enum type name and the member name, for example
                // "DissolvedOxygenMeasurementUnit_PPM". A key missing from the resources gives
                // null display text.
                string resourceName = string.Format("{0}_{1}", val.GetType().Name, val.ToString());
                dissolvedOxygenMeasurementUnitDictionary.Add(val, Form0252.ResourceManager.GetString(resourceName));
            }

            this.measurementUnitComboBox.DisplayMember = "Value";
            this.measurementUnitComboBox.ValueMember = "Key";
            this.measurementUnitComboBox.DataSource = dissolvedOxygenMeasurementUnitDictionary.ToList();

            Dictionary<DissolvedOxygenLoopSource, string> loopSourceDictionary = new Dictionary<DissolvedOxygenLoopSource, string>();
            foreach (DissolvedOxygenLoopSource val in Enum.GetValues(typeof(DissolvedOxygenLoopSource)))
            {
                loopSourceDictionary.Add(val, val.GetDescription());
            }

            this.comboBoxLoopSource.DisplayMember = "Value";
            this.comboBoxLoopSource.ValueMember = "Key";
            this.comboBoxLoopSource.DataSource = loopSourceDictionary.ToList();

            // The subscription is made here, so logger events raised before Load neither reach
            // Working nor set the working field.
            this.WireLogger();
            // Under Mono a filled combo shows its first item, and writes it into the entity when
            // left; this shows the entity's values again.
            this.s2610BindingSource.ResetBindings(false);
        }

        /// <summary>
        /// A unit change can narrow the allowed range, so the set points are clamped as well as
        /// relabelled. For example, going from PercentSaturation to PPM lowers the maximum from 200
        /// to 50.
        /// </summary>
        private void measurementUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetSetPointLabels();
            this.SetAndValidateSetpoints();
        }

        /// <summary>
        /// The clamp range does not depend on the temperature unit, so only the labels beside the
        /// set points are refreshed.
        /// </summary>
        private void tempratureUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetSetPointLabels();
        }

        /// <summary>
        /// Switching between the dissolved oxygen source and any other source moves the range
        /// between 0..unit maximum and -99..350, so both steps run.
        /// </summary>
        private void comboBoxLoopSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetSetPointLabels();
            this.SetAndValidateSetpoints();
        }

        /// <summary>
        /// Setting a combo's DataSource during Load raises SelectedIndexChanged before the other
        /// combos are filled. The null checks skip those early calls until all three have a
        /// selection.
        /// </summary>
        private void SetSetPointLabels()
        {
            // Every path past the three guards assigns unit, so the empty start value never
            // reaches the labels.
            string unit = string.Empty;
            if (this.comboBoxLoopSource.SelectedItem == null)
            {
                return;
            }

            if (this.tempratureUnitComboBox.SelectedItem == null)
            {
                return;
            }

            if (this.measurementUnitComboBox.SelectedItem == null)
            {
                return;
            }

            // These casts must match the KeyValuePair types built in Form2610_Load, or they throw.
            if (((KeyValuePair<Entities.DissolvedOxygenLoopSource, string>)this.comboBoxLoopSource.SelectedItem).Key == Entities.DissolvedOxygenLoopSource.CurrentDOMeasurementunit)
            {
                unit = ((KeyValuePair<Entities.DissolvedOxygenMeasurementUnit, string>)this.measurementUnitComboBox.SelectedItem).Value;
            }
            else
            {
                unit = ((KeyValuePair<Entities.TempratureUnit, string>)this.tempratureUnitComboBox.SelectedItem).Value;
            }

            this.label4MAMeasurement.Text = unit;
            this.label20MAMesurement.Text = unit;
        }

        /// <summary>
        /// Clamps both set points to the range of the current loop source. For dissolved oxygen the
        /// minimum is 0 and the maximum depends on the unit: 50 for PPM, 200 for PercentSaturation,
        /// 40 for TORR. Any other source uses -99 to 350. For example, switching from
        /// PercentSaturation to PPM with a set point of 120 lowers it to 50. A unit not in the
        /// switch leaves max at 0, which forces both set points to 0.
        /// </summary>
        private void SetAndValidateSetpoints()
        {
            if (this.measurementUnitComboBox.SelectedItem == null)
            {
                return;
            }

            if (this.comboBoxLoopSource.SelectedItem == null)
            {
                return;
            }

            // Before ResetToDefaults runs, DataSource is only typeof(S2610) from the designer, so
            // there is nothing to clamp yet.
            if (!(this.s2610BindingSource.DataSource is Entities.S2610))
            {
                return;
            }

            var selectedLoopSource = (KeyValuePair<Entities.DissolvedOxygenLoopSource, string>)this.comboBoxLoopSource.SelectedItem;

            // Both start at 0, which is also the lower bound for every dissolved oxygen unit. Only
            // the non-oxygen branch moves min, to -99.
            float min = 0;
            float max = 0;

            if (selectedLoopSource.Key == Entities.DissolvedOxygenLoopSource.CurrentDOMeasurementunit)
            {
                var selectedMeasurementUnit = (KeyValuePair<Entities.DissolvedOxygenMeasurementUnit, string>)this.measurementUnitComboBox.SelectedItem;

                switch (selectedMeasurementUnit.Key)
                {
                    case Entities.DissolvedOxygenMeasurementUnit.PPM:
                        max = 50;
                        break;

                    case Entities.DissolvedOxygenMeasurementUnit.PercentSaturation:
                        max = 200;
                        break;

                    case Entities.DissolvedOxygenMeasurementUnit.TORR:
                        max = 40;
                        break;
                }
            }
            else
            {
                max = 350;
                min = -99;
            }

            // Each set point is clamped on its own, upper bound first. The bindings use
            // OnPropertyChanged, so each assignment reaches the bound object at once.
            if (this.setPoint4mANumericUpDown.Value > (decimal)max)
            {
                // Worked example for a non-oxygen source: a value of 400 becomes 350 here, and
                // -120 becomes -99 below. For PPM, -5 fails this check but is raised to 0 by the
                // next one.
                this.setPoint4mANumericUpDown.Value = (decimal)max;
            }

            if (this.setPoint4mANumericUpDown.Value < (decimal)min)
            {
                this.setPoint4mANumericUpDown.Value = (decimal)min;
            }

            if (this.setPoint20mANumericUpDown.Value > (decimal)max)
            {
                this.setPoint20mANumericUpDown.Value = (decimal)max;
            }

            if (this.setPoint20mANumericUpDown.Value < (decimal)min)
            {
                this.setPoint20mANumericUpDown.Value = (decimal)min;
            }
        }

        private void tabUserControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes every control from the bound object each time the tab changes, so values
            // changed elsewhere show up.
            this.s2610BindingSource.ResetBindings(false);

            // Index 3 is the Monitor tab, by the order the pages are added in InitializeComponent.
            // Reordering the tabs changes which page sets up the graph.
            if (this.tabUserControl1.SelectedIndex == 3)
            {
                Entities.S2610 s = (Entities.S2610)this.s2610BindingSource.Current;

                // The temperature graph uses the same -99 to 350 span as the set-point bounds.
                if (s.LoopSource == Entities.DissolvedOxygenLoopSource.Temperature)
                {
                    // The graph receives the unit text, the fixed -99 to 350 axis and the bound
                    // object, which is the same instance the controls edit.
                    this.s2610Logger1.SetupGraph(
                        string.Format("{0}", s.TemperatureUnit.GetDescription()),
                        -99,
                        350,
                        s,
                        1);
                }
                else
                {
                    // A unit not in the switch leaves the axis at 0 to 0.
                    float min = 0;
                    float max = 0;
                    // The axis maxima per unit are PPM 50, PercentSaturation 200 and TORR 1000,
                    // and the minimum stays 0 for all of them.
                    switch (s.DissolvedOxygenMeasurementUnit)
                    {
                        case Entities.DissolvedOxygenMeasurementUnit.PPM:
                            max = 50;
                            break;

                        case Entities.DissolvedOxygenMeasurementUnit.PercentSaturation:
                            max = 200;
                            break;

                        case Entities.DissolvedOxygenMeasurementUnit.TORR:
                            max = 1000;
                            break;
                    }

                    this.s2610Logger1.SetupGraph(
                        string.Format("{0}", s.DissolvedOxygenMeasurementUnit.GetDescription()),
                        min,
                        max,
                        s,
                        1);
                }
            }
        }

        private void WireLogger()
        {
            // This is the only subscription in this form, so this handler alone feeds both the
            // working field and the Working event.
            this.s2610Logger1.CurrentSensorEvent += new BaseSensorLogger<Entities.S2610>.SensorEvent(this.sensorLogger_CurrentSensorEvent);
        }

        /// <summary>
        /// Passes the logger's activity state on to Working subscribers and keeps a matching copy
        /// in the working field.
        /// </summary>
        private void sensorLogger_CurrentSensorEvent(object sender, SensorEventArgs sea)
        {
            logger.Trace("sensorLogger1_UserLoggingActive: {0}", sea.LoggingActive);

            // Both branches raise Working only when it has a subscriber, but they always update
            // the field, so closing is still blocked when nobody listens.
            if (sea.LoggingActive)
            {
                if (this.Working != null)
                {
                    this.Working(this, new WorkingEventArgs() { Working = true });
                }

                this.working = true;
                return;
            }

            if (this.Working != null)
            {
                this.Working(this, new WorkingEventArgs() { Working = false });
            }

            this.working = false;
        }

        /// <summary>
        /// The window cannot close while the logger is active, as on the sibling screens.
        /// </summary>
        private void Form2610_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting Cancel keeps the form open. Closing succeeds once the logger has reported
            // LoggingActive false.
            if (this.working)
            {
                MessageBox.Show("Please stop the logger before closing.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Both set-point controls use this handler on Leave, so leaving either one re-clamps both.
        /// </summary>
        private void setPoint4mANumericUpDown_Leave(object sender, EventArgs e)
        {
            this.SetAndValidateSetpoints();
        }

        private void ReadSensor()
        {
        }

        private void buttonOpenCal_Click(object sender, EventArgs e)
        {
            // false opens the calibration dialog in normal mode. The using block disposes it after
            // the modal dialog closes.
            using (FormDOCal f = new FormDOCal(false))
            {
                f.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks here until the calibration dialog closes, and the dialog is
                // disposed when the using block ends.
                f.ShowDialog();
            }
        }

        private void buttonResetCal_Click(object sender, EventArgs e)
        {
            // The same dialog opened with true, which is the mode behind the reset button.
            using (FormDOCal f = new FormDOCal(true))
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Releases the designer-made components registered in the components container, such as
        /// the binding source and error provider, only on an explicit Dispose, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the pages in the order Application, Loop, Information, Monitor, Calibration, which
        /// makes SelectedIndex 3 the Monitor tab. Each combo binds its SelectedValue and each
        /// number box its Value to a property of s2610BindingSource. Only the two set points push
        /// changes on every property change, and both set-point boxes are limited to -99..350 by
        /// their Minimum and Maximum. The binding source starts with only typeof(S2610), which is
        /// why the constructor binds an instance right after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.s2610BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabUserControl1 = new TabUserControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.applicationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.measurementUnitComboBox = new System.Windows.Forms.ComboBox();
            this.defaultBarometricPressureNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tempratureUnitComboBox = new System.Windows.Forms.ComboBox();
            this.defaultSalinityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.loopTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelLoopSource = new System.Windows.Forms.Label();
            this.comboBoxLoopSource = new System.Windows.Forms.ComboBox();
            this.setPoint4mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPoint20mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4MAMeasurement = new System.Windows.Forms.Label();
            this.label20MAMesurement = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.informationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.remainingCapLifeTextBox = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.monitorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.s2610Logger1 = new TorvaRix.WindowsClient.Logger.S2610Logger();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.buttonOpenCal = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonResetCal = new System.Windows.Forms.Button();
            this.defaultBarometricPressureLabel = new System.Windows.Forms.Label();
            this.measurementUnitLabel = new System.Windows.Forms.Label();
            this.tempratureUnitLabel = new System.Windows.Forms.Label();
            this.defaultSalinityLabel = new System.Windows.Forms.Label();
            this.setPoint20mALabel = new System.Windows.Forms.Label();
            this.setPoint4mALabel = new System.Windows.Forms.Label();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.remainingCapLifeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.s2610BindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
            this.tabUserControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.applicationTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.defaultBarometricPressureNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.defaultSalinityNumericUpDown).BeginInit();
            this.tabPage2.SuspendLayout();
            this.loopTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.setPoint4mANumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.setPoint20mANumericUpDown).BeginInit();
            this.tabPage3.SuspendLayout();
            this.informationTableLayoutPanel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.monitorTableLayoutPanel.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            //
            // defaultBarometricPressureLabel
            //
            this.defaultBarometricPressureLabel.AutoSize = true;
            this.defaultBarometricPressureLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultBarometricPressureLabel.Location = new System.Drawing.Point(126, 130);
            this.defaultBarometricPressureLabel.Name = "defaultBarometricPressureLabel";
            this.defaultBarometricPressureLabel.Size = new System.Drawing.Size(43, 40);
            this.defaultBarometricPressureLabel.TabIndex = 6;
            this.defaultBarometricPressureLabel.Text = "Salinity:";
            this.defaultBarometricPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // measurementUnitLabel
            //
            this.measurementUnitLabel.AutoSize = true;
            this.measurementUnitLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.measurementUnitLabel.Location = new System.Drawing.Point(7, 10);
            this.measurementUnitLabel.Name = "measurementUnitLabel";
            this.measurementUnitLabel.Size = new System.Drawing.Size(162, 40);
            this.measurementUnitLabel.TabIndex = 0;
            this.measurementUnitLabel.Text = "Dissolved Oxygen Measurement:";
            this.measurementUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tempratureUnitLabel
            //
            this.tempratureUnitLabel.AutoSize = true;
            this.tempratureUnitLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.tempratureUnitLabel.Location = new System.Drawing.Point(38, 50);
            this.tempratureUnitLabel.Name = "tempratureUnitLabel";
            this.tempratureUnitLabel.Size = new System.Drawing.Size(131, 40);
            this.tempratureUnitLabel.TabIndex = 2;
            this.tempratureUnitLabel.Text = "Temprature Measurement:";
            this.tempratureUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // defaultSalinityLabel
            //
            this.defaultSalinityLabel.AutoSize = true;
            this.defaultSalinityLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultSalinityLabel.Location = new System.Drawing.Point(65, 90);
            this.defaultSalinityLabel.Name = "defaultSalinityLabel";
            this.defaultSalinityLabel.Size = new System.Drawing.Size(104, 40);
            this.defaultSalinityLabel.TabIndex = 4;
            this.defaultSalinityLabel.Text = "Barometric Pressure:";
            this.defaultSalinityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // setPoint20mALabel
            //
            this.setPoint20mALabel.AutoSize = true;
            this.setPoint20mALabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.setPoint20mALabel.Location = new System.Drawing.Point(34, 90);
            this.setPoint20mALabel.Name = "setPoint20mALabel";
            this.setPoint20mALabel.Size = new System.Drawing.Size(83, 40);
            this.setPoint20mALabel.TabIndex = 2;
            this.setPoint20mALabel.Text = "20mA Set Point:";
            this.setPoint20mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // setPoint4mALabel
            //
            this.setPoint4mALabel.AutoSize = true;
            this.setPoint4mALabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.setPoint4mALabel.Location = new System.Drawing.Point(40, 50);
            this.setPoint4mALabel.Name = "setPoint4mALabel";
            this.setPoint4mALabel.Size = new System.Drawing.Size(77, 40);
            this.setPoint4mALabel.TabIndex = 0;
            this.setPoint4mALabel.Text = "4mA Set Point:";
            this.setPoint4mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // serialNumberLabel
            //
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.serialNumberLabel.Location = new System.Drawing.Point(41, 10);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(76, 40);
            this.serialNumberLabel.TabIndex = 0;
            this.serialNumberLabel.Text = "Serial Number:";
            this.serialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // remainingCapLifeLabel
            //
            this.remainingCapLifeLabel.AutoSize = true;
            this.remainingCapLifeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.remainingCapLifeLabel.Location = new System.Drawing.Point(39, 50);
            this.remainingCapLifeLabel.Name = "remainingCapLifeLabel";
            this.remainingCapLifeLabel.Size = new System.Drawing.Size(78, 40);
            this.remainingCapLifeLabel.TabIndex = 2;
            this.remainingCapLifeLabel.Text = "Cap Expiration:";
            this.remainingCapLifeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // s2610BindingSource
            //
            this.s2610BindingSource.DataSource = typeof(TorvaRix.Entities.S2610);
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.s2610BindingSource;
            //
            // tabUserControl1
            //
            this.tabUserControl1.Controls.Add(this.tabPage1);
            this.tabUserControl1.Controls.Add(this.tabPage2);
            this.tabUserControl1.Controls.Add(this.tabPage3);
            this.tabUserControl1.Controls.Add(this.tabPage4);
            this.tabUserControl1.Controls.Add(this.tabPage5);
            this.tabUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUserControl1.Location = new System.Drawing.Point(0, 0);
            this.tabUserControl1.Name = "tabUserControl1";
            this.tabUserControl1.SelectedIndex = 0;
            this.tabUserControl1.Size = new System.Drawing.Size(544, 494);
            this.tabUserControl1.TabIndex = 1;
            this.tabUserControl1.SelectedIndexChanged += new System.EventHandler(this.tabUserControl1_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.applicationTableLayoutPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(536, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Application";
            //
            // applicationTableLayoutPanel
            //
            this.applicationTableLayoutPanel.ColumnCount = 3;
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Controls.Add(this.measurementUnitComboBox, 1, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.defaultBarometricPressureLabel, 0, 4);
            this.applicationTableLayoutPanel.Controls.Add(this.measurementUnitLabel, 0, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.defaultBarometricPressureNumericUpDown, 1, 4);
            this.applicationTableLayoutPanel.Controls.Add(this.tempratureUnitComboBox, 1, 2);
            this.applicationTableLayoutPanel.Controls.Add(this.defaultSalinityNumericUpDown, 1, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.tempratureUnitLabel, 0, 2);
            this.applicationTableLayoutPanel.Controls.Add(this.defaultSalinityLabel, 0, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.label1, 2, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.label2, 2, 4);
            this.applicationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applicationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.applicationTableLayoutPanel.Name = "applicationTableLayoutPanel";
            this.applicationTableLayoutPanel.RowCount = 6;
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.applicationTableLayoutPanel.TabIndex = 8;
            //
            // measurementUnitComboBox
            //
            this.measurementUnitComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.measurementUnitComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2610BindingSource, "DissolvedOxygenMeasurementUnit", true));
            this.measurementUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.measurementUnitComboBox.FormattingEnabled = true;
            this.measurementUnitComboBox.Location = new System.Drawing.Point(175, 19);
            this.measurementUnitComboBox.Name = "measurementUnitComboBox";
            this.measurementUnitComboBox.Size = new System.Drawing.Size(121, 21);
            this.measurementUnitComboBox.TabIndex = 4;
            this.measurementUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.measurementUnitComboBox_SelectedIndexChanged);
            //
            // defaultBarometricPressureNumericUpDown
            //
            this.defaultBarometricPressureNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.defaultBarometricPressureNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2610BindingSource, "Salinity", true));
            this.defaultBarometricPressureNumericUpDown.DecimalPlaces = 5;
            this.defaultBarometricPressureNumericUpDown.Location = new System.Drawing.Point(175, 140);
            this.defaultBarometricPressureNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.defaultBarometricPressureNumericUpDown.Name = "defaultBarometricPressureNumericUpDown";
            this.defaultBarometricPressureNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.defaultBarometricPressureNumericUpDown.TabIndex = 3;
            //
            // tempratureUnitComboBox
            //
            this.tempratureUnitComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tempratureUnitComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2610BindingSource, "TemperatureUnit", true));
            this.tempratureUnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tempratureUnitComboBox.FormattingEnabled = true;
            this.tempratureUnitComboBox.Location = new System.Drawing.Point(175, 59);
            this.tempratureUnitComboBox.Name = "tempratureUnitComboBox";
            this.tempratureUnitComboBox.Size = new System.Drawing.Size(121, 21);
            this.tempratureUnitComboBox.TabIndex = 1;
            this.tempratureUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.tempratureUnitComboBox_SelectedIndexChanged);
            //
            // defaultSalinityNumericUpDown
            //
            this.defaultSalinityNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.defaultSalinityNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2610BindingSource, "BarometricPressure", true));
            this.defaultSalinityNumericUpDown.DecimalPlaces = 5;
            this.defaultSalinityNumericUpDown.Location = new System.Drawing.Point(175, 100);
            this.defaultSalinityNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.defaultSalinityNumericUpDown.Name = "defaultSalinityNumericUpDown";
            this.defaultSalinityNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.defaultSalinityNumericUpDown.TabIndex = 2;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(305, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 40);
            this.label1.TabIndex = 7;
            this.label1.Text = "mbar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(305, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 40);
            this.label2.TabIndex = 8;
            this.label2.Text = "PSU";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.loopTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(536, 468);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Loop";
            //
            // loopTableLayoutPanel
            //
            this.loopTableLayoutPanel.AutoScroll = true;
            this.loopTableLayoutPanel.ColumnCount = 3;
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mALabel, 0, 3);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mALabel, 0, 2);
            this.loopTableLayoutPanel.Controls.Add(this.labelLoopSource, 0, 1);
            this.loopTableLayoutPanel.Controls.Add(this.comboBoxLoopSource, 1, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mANumericUpDown, 1, 2);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mANumericUpDown, 1, 3);
            this.loopTableLayoutPanel.Controls.Add(this.label4MAMeasurement, 2, 2);
            this.loopTableLayoutPanel.Controls.Add(this.label20MAMesurement, 2, 3);
            this.loopTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loopTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            this.loopTableLayoutPanel.RowCount = 5;
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.loopTableLayoutPanel.TabIndex = 4;
            //
            // labelLoopSource
            //
            this.labelLoopSource.AutoSize = true;
            this.labelLoopSource.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelLoopSource.Location = new System.Drawing.Point(76, 10);
            this.labelLoopSource.Name = "labelLoopSource";
            this.labelLoopSource.Size = new System.Drawing.Size(41, 40);
            this.labelLoopSource.TabIndex = 4;
            this.labelLoopSource.Text = "Source";
            this.labelLoopSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBoxLoopSource
            //
            this.comboBoxLoopSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxLoopSource.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2610BindingSource, "LoopSource", true));
            this.comboBoxLoopSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLoopSource.FormattingEnabled = true;
            this.comboBoxLoopSource.Location = new System.Drawing.Point(123, 19);
            this.comboBoxLoopSource.Name = "comboBoxLoopSource";
            this.comboBoxLoopSource.Size = new System.Drawing.Size(121, 21);
            this.comboBoxLoopSource.TabIndex = 5;
            this.comboBoxLoopSource.SelectedIndexChanged += new System.EventHandler(this.comboBoxLoopSource_SelectedIndexChanged);
            //
            // setPoint4mANumericUpDown
            //
            this.setPoint4mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint4mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2610BindingSource, "SetPoint4mA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.setPoint4mANumericUpDown.DecimalPlaces = 5;
            this.setPoint4mANumericUpDown.Location = new System.Drawing.Point(123, 60);
            this.setPoint4mANumericUpDown.Maximum = new decimal(new int[] { 350, 0, 0, 0 });
            this.setPoint4mANumericUpDown.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.setPoint4mANumericUpDown.Name = "setPoint4mANumericUpDown";
            this.setPoint4mANumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.setPoint4mANumericUpDown.TabIndex = 6;
            this.setPoint4mANumericUpDown.Leave += new System.EventHandler(this.setPoint4mANumericUpDown_Leave);
            //
            // setPoint20mANumericUpDown
            //
            this.setPoint20mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint20mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2610BindingSource, "SetPoint20mA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.setPoint20mANumericUpDown.DecimalPlaces = 5;
            this.setPoint20mANumericUpDown.Location = new System.Drawing.Point(123, 100);
            this.setPoint20mANumericUpDown.Maximum = new decimal(new int[] { 350, 0, 0, 0 });
            this.setPoint20mANumericUpDown.Minimum = new decimal(new int[] { 99, 0, 0, -2147483648 });
            this.setPoint20mANumericUpDown.Name = "setPoint20mANumericUpDown";
            this.setPoint20mANumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.setPoint20mANumericUpDown.TabIndex = 7;
            this.setPoint20mANumericUpDown.Leave += new System.EventHandler(this.setPoint4mANumericUpDown_Leave);
            //
            // label4MAMeasurement
            //
            this.label4MAMeasurement.AutoSize = true;
            this.label4MAMeasurement.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4MAMeasurement.Location = new System.Drawing.Point(253, 50);
            this.label4MAMeasurement.Name = "label4MAMeasurement";
            this.label4MAMeasurement.Size = new System.Drawing.Size(35, 40);
            this.label4MAMeasurement.TabIndex = 8;
            this.label4MAMeasurement.Text = "label3";
            this.label4MAMeasurement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label20MAMesurement
            //
            this.label20MAMesurement.AutoSize = true;
            this.label20MAMesurement.Dock = System.Windows.Forms.DockStyle.Left;
            this.label20MAMesurement.Location = new System.Drawing.Point(253, 90);
            this.label20MAMesurement.Name = "label20MAMesurement";
            this.label20MAMesurement.Size = new System.Drawing.Size(35, 40);
            this.label20MAMesurement.TabIndex = 9;
            this.label20MAMesurement.Text = "label3";
            this.label20MAMesurement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tabPage3
            //
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.informationTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(536, 468);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Information";
            //
            // informationTableLayoutPanel
            //
            this.informationTableLayoutPanel.ColumnCount = 3;
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Controls.Add(this.remainingCapLifeLabel, 0, 2);
            this.informationTableLayoutPanel.Controls.Add(this.remainingCapLifeTextBox, 1, 2);
            this.informationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
            this.informationTableLayoutPanel.RowCount = 4;
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Size = new System.Drawing.Size(536, 468);
            this.informationTableLayoutPanel.TabIndex = 0;
            //
            // serialNumberTextBox
            //
            this.serialNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.serialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2610BindingSource, "SerialNumber", true));
            this.serialNumberTextBox.Location = new System.Drawing.Point(123, 20);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.ReadOnly = true;
            this.serialNumberTextBox.Size = new System.Drawing.Size(144, 20);
            this.serialNumberTextBox.TabIndex = 0;
            //
            // remainingCapLifeTextBox
            //
            this.remainingCapLifeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.remainingCapLifeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2610BindingSource, "SensorCapExpiration", true));
            this.remainingCapLifeTextBox.Location = new System.Drawing.Point(123, 60);
            this.remainingCapLifeTextBox.Name = "remainingCapLifeTextBox";
            this.remainingCapLifeTextBox.ReadOnly = true;
            this.remainingCapLifeTextBox.Size = new System.Drawing.Size(144, 20);
            this.remainingCapLifeTextBox.TabIndex = 5;
            //
            // tabPage4
            //
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.monitorTableLayoutPanel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(536, 468);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Monitor";
            //
            // monitorTableLayoutPanel
            //
            this.monitorTableLayoutPanel.ColumnCount = 1;
            this.monitorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Controls.Add(this.s2610Logger1, 0, 1);
            this.monitorTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monitorTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.monitorTableLayoutPanel.Name = "monitorTableLayoutPanel";
            this.monitorTableLayoutPanel.RowCount = 2;
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Size = new System.Drawing.Size(536, 468);
            this.monitorTableLayoutPanel.TabIndex = 1;
            //
            // s2610Logger1
            //
            this.s2610Logger1.Location = new System.Drawing.Point(3, 13);
            this.s2610Logger1.LogInterval = 1;
            this.s2610Logger1.Name = "s2610Logger1";
            this.s2610Logger1.Size = new System.Drawing.Size(530, 452);
            this.s2610Logger1.TabIndex = 0;
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add(this.buttonResetCal);
            this.tabPage5.Controls.Add(this.buttonOpenCal);
            this.tabPage5.Controls.Add(this.panel1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(536, 468);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Calibration";
            this.tabPage5.UseVisualStyleBackColor = true;
            //
            // buttonOpenCal
            //
            this.buttonOpenCal.Location = new System.Drawing.Point(213, 92);
            this.buttonOpenCal.Name = "buttonOpenCal";
            this.buttonOpenCal.Size = new System.Drawing.Size(111, 68);
            this.buttonOpenCal.TabIndex = 1;
            this.buttonOpenCal.Text = "Start Calibration";
            this.buttonOpenCal.UseVisualStyleBackColor = true;
            this.buttonOpenCal.Click += new System.EventHandler(this.buttonOpenCal_Click);
            //
            // panel1
            //
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 52);
            this.panel1.TabIndex = 0;
            //
            // buttonResetCal
            //
            this.buttonResetCal.Location = new System.Drawing.Point(213, 166);
            this.buttonResetCal.Name = "buttonResetCal";
            this.buttonResetCal.Size = new System.Drawing.Size(111, 68);
            this.buttonResetCal.TabIndex = 1;
            this.buttonResetCal.Text = "Reset Calibration";
            this.buttonResetCal.UseVisualStyleBackColor = true;
            this.buttonResetCal.Click += new System.EventHandler(this.buttonResetCal_Click);
            //
            // Form2610
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 494);
            this.Controls.Add(this.tabUserControl1);
            this.Name = "Form2610";
            this.Text = "Form2610";
            this.Load += new System.EventHandler(this.Form2610_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2610_FormClosing);
            ((System.ComponentModel.ISupportInitialize)this.s2610BindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
            this.tabUserControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.applicationTableLayoutPanel.ResumeLayout(false);
            this.applicationTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.defaultBarometricPressureNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.defaultSalinityNumericUpDown).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.loopTableLayoutPanel.ResumeLayout(false);
            this.loopTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.setPoint4mANumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.setPoint20mANumericUpDown).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.informationTableLayoutPanel.ResumeLayout(false);
            this.informationTableLayoutPanel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.monitorTableLayoutPanel.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The container that the BindingSource and ErrorProvider are created in, released together
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Its SelectedIndexChanged refreshes the bindings and, for the Monitor page, sets up the
        /// graph.
        /// </summary>
        private TabUserControl tabUserControl1;
        private System.Windows.Forms.ComboBox tempratureUnitComboBox;
        /// <summary>
        /// Holds one S2610 rather than a list, so Current always returns that object once an
        /// instance is bound.
        /// </summary>
        private System.Windows.Forms.BindingSource s2610BindingSource;
        private System.Windows.Forms.ComboBox measurementUnitComboBox;
        private System.Windows.Forms.NumericUpDown defaultBarometricPressureNumericUpDown;
        private System.Windows.Forms.NumericUpDown defaultSalinityNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel applicationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel monitorTableLayoutPanel;
        private System.Windows.Forms.TextBox remainingCapLifeTextBox;
        private System.Windows.Forms.Label labelLoopSource;
        private System.Windows.Forms.ComboBox comboBoxLoopSource;
        /// <summary>
        /// Bound with OnPropertyChanged, so each change, including a clamp in
        /// SetAndValidateSetpoints, is written to SetPoint4mA at once; the 20 mA box below works
        /// the same way.
        /// </summary>
        private System.Windows.Forms.NumericUpDown setPoint4mANumericUpDown;
        private System.Windows.Forms.NumericUpDown setPoint20mANumericUpDown;
        private System.Windows.Forms.Label label4MAMeasurement;
        private System.Windows.Forms.Label label20MAMesurement;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The logger and graph on the Monitor tab, set up by the tab handler and watched through
        /// CurrentSensorEvent for its activity state.
        /// </summary>
        private TorvaRix.WindowsClient.Logger.S2610Logger s2610Logger1;
        /// <summary>
        /// Its DataSource is the binding source, so it can show per-control errors if the bound
        /// object reports them through IDataErrorInfo.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button buttonOpenCal;
        private System.Windows.Forms.Button buttonResetCal;
        private System.Windows.Forms.Label defaultBarometricPressureLabel;
        private System.Windows.Forms.Label measurementUnitLabel;
        private System.Windows.Forms.Label tempratureUnitLabel;
        private System.Windows.Forms.Label defaultSalinityLabel;
        private System.Windows.Forms.Label setPoint20mALabel;
        private System.Windows.Forms.Label setPoint4mALabel;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.Label remainingCapLifeLabel;
    }
}
