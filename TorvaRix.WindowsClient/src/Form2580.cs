/*
 * Edits a single S2580 sensor object that is the current item of s2580BindingSource; the designer
 * binds the form's controls to its properties. A sensor enters the form in one of three ways: from
 * the chooser dialog in ResetToDefaults, from a JSON file in Open, or from the device in Read.
 * Each path replaces the DataSource, records the Bluetooth tag and passkey for Cancel, and shows
 * or collapses the temperature row. Save writes a converted copy back to JSON, and Write sends the
 * bound object to the device. The combo lists are filled only in Form2580_Load, and the button
 * handlers then act on the current sensor and refresh it with ResetBindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvaRix.Business;
using TorvaRix.Entities;
using TorvaRix.WindowsClient.Logger;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;

namespace TorvaRix.WindowsClient
{
    public partial class Form2580 : Form, IPersistReset
    {
        /// <summary>
        /// Height given back to the temperature units row when it is shown again; it matches the
        /// 40-pixel absolute rows of the application layout.
        /// </summary>
        public const int DefaultRowHeight = 40;

        /// <summary>
        /// Snapshot of the Bluetooth values, taken each time a sensor is loaded; the Cancel button
        /// copies these back onto the bound sensor.
        /// </summary>
        private string initialDeviceTag = string.Empty;
        private string initialDevicePasscode = string.Empty;

        /// <summary>
        /// The order matters here: the controls must exist before their limits are widened and
        /// before a sensor is chosen, and the radio bindings are added last, when the binding
        /// source already has a sensor.
        /// </summary>
        public Form2580()
        {
            InitializeComponent();
            Text = "258x Sensor";

            // Set these to a reasonable range
            sensitivityNumericUpDown.Minimum = -1 * decimal.MaxValue;
            sensitivityNumericUpDown.Maximum = decimal.MaxValue;
            lowFlowCutOffNumericUpDown.Minimum = -1 * decimal.MaxValue;
            lowFlowCutOffNumericUpDown.Maximum = decimal.MaxValue;
            ma4SetPointNumericUpDown.Minimum = -1 * decimal.MaxValue;
            ma4SetPointNumericUpDown.Maximum = decimal.MaxValue;
            mA20SetPointNumericUpDown.Minimum = -1 * decimal.MaxValue;
            mA20SetPointNumericUpDown.Maximum = decimal.MaxValue;

            // Opens the modal chooser before the form is ever shown; if the user does not confirm,
            // no sensor is assigned here. The combos are still empty at this point, so their bound
            // values are applied by the ResetBindings call in Form2580_Load.
            ResetToDefaults();
            
            // Add localization bindings for the Form
            InitInterface();

            // Three buttons share the ErrorCurrent property, and each gets its own trueValue; only
            // the button whose value equals the property is shown checked.
            AddRadioCheckedBinding(errorCurrent36mARadioButton, s2580BindingSource, "ErrorCurrent", S2591ErrorCurrent.ma36);
            AddRadioCheckedBinding(errorCurrent22mARadioButton, s2580BindingSource, "ErrorCurrent", S2591ErrorCurrent.mA22);
            AddRadioCheckedBinding(errorCurrentNoneRadioButton, s2580BindingSource, "ErrorCurrent", S2591ErrorCurrent.None);

            // Local binding for the Current Output Mode Radio Buttons
            AddRadioCheckedBinding(radioButtonCurrentOutputModeActive, s2580BindingSource, "CurrentOutputMode", CurrentOutputMode.Active);
            AddRadioCheckedBinding(radioButtonCurrentOutputModePassive, s2580BindingSource, "CurrentOutputMode", CurrentOutputMode.Passive);

            // Local binding for the Frequency / S3L. Radio Buttons
            AddRadioCheckedBinding(radioButtonFreqS3LOutputModeFrequency, s2580BindingSource, "FrequencyS3LOutputMode", FrequencyS3LOutputMode.Frequency);
            AddRadioCheckedBinding(radioButtonFreqS3LOutputModeS3L, s2580BindingSource, "FrequencyS3LOutputMode", FrequencyS3LOutputMode.S3L);
        }

        /// <summary>
        /// Raised from sensorLogger_CurrentSensorEvent with a WorkingEventArgs, so listeners know
        /// when logging starts and stops.
        /// </summary>
        public event EventHandler Working;
        private bool working = false;

        /// <summary>
        /// The empty-name check sits outside the try block, so that exception reaches the caller;
        /// every later failure is logged and reported, and the sensor already bound stays in place.
        /// </summary>
        public void Open(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            try
            {
                // Read 2580 file
                var datas = System.IO.File.ReadAllText(filename);

                // Validates
                var jO = JObject.Parse(datas);
                // The file must have exactly 16 top-level properties, and every one of them must
                // be listed in S2580.jsonTokens. This is the same set that Save keeps, so files
                // written by Save pass the check.
                if (jO.Properties().Count() != 16)
                {
                    throw new System.ArgumentException("Invalid File");
                }
                foreach (var prop in jO.Properties())
                {
                    if (!S2580.jsonTokens.Contains(prop.Name))
                    {
                        throw new System.ArgumentException(string.Format("Invalid token in File({0})", prop.Name));
                    }
                }

                // Deserialised only after validation, so a rejected file never touches the binding
                // source.
                var sensor = JsonConvert.DeserializeObject<S2580>(datas);

                // Update flow unit values to saved units
                sensor.Sensitivity = sensor.Sensitivity.CubicMetersPerSecondToMeasurement(sensor.FlowUnits);
                sensor.LowFlowCutOff = sensor.LowFlowCutOff.CubicMetersPerSecondToMeasurement(sensor.FlowUnits);
                sensor.SetPoint4mA = sensor.SetPoint4mA.CubicMetersPerSecondToMeasurement(sensor.FlowUnits);
                sensor.SetPoint20mA = sensor.SetPoint20mA.CubicMetersPerSecondToMeasurement(sensor.FlowUnits);
                // The file holds these five flow quantities in cubic meters per second. All of
                // them are converted into the FlowUnits read from the same file, which is the
                // reverse of what Save does.
                sensor.SensitivityReference = sensor.SensitivityReference.CubicMetersPerSecondToMeasurement(sensor.FlowUnits);

                // Set the sensor Output Mode
                var currentOutputMode = sensor.CurrentOutputMode = S2580.GetCurrentOutputModeFromOutputMode(sensor.OutputMode);
                // The device's single OutputMode is split into the two values that the Loop tab
                // radio groups bind to; Save joins them again with CombineOutputModes.
                sensor.FrequencyS3LOutputMode = S2580.GetFrequencyS3LOutputModeFromOutputMode(sensor.OutputMode);

                // 258X passKey 0252.exe app may display a value with first character as blank. Serial reads the '0' as white space
                sensor.DevicePasskey = sensor.DevicePasskey.PadLeft(6, '0');

                // Sets the Initial Bluetooth data variables
                SetInitialBuletoothData(sensor);
                // The snapshot is taken after the passkey is padded to six characters, so Cancel
                // restores the padded form; for example, "123" becomes "000123".
                s2580BindingSource.DataSource = sensor;
                // Passing false refreshes the values only; the property schema of S2580 does not
                // change.
                s2580BindingSource.ResetBindings(false);

                ShowHideTemperatureUnits(sensor);
            }
            catch (System.Exception ex)
            {
                // Catches read, parse, validation and conversion errors alike; the user sees one
                // generic message, and the full exception goes to the log.
                logger.Error(ex);
                System.Windows.Forms.MessageBox.Show(string.Format("{0} contains invalid 2580 sensor information.", filename));
            }
        }

        /// <summary>
        /// The current sensor is handed to the proxy as the input to the read, and the object it
        /// returns replaces it. Unlike Open, no unit conversion is applied here.
        /// </summary>
        public void Read()
        {
            // Connects, Reads the Data and Disconnects
            using (var proxy = new SensorProxy())
            {
                var sensor = (S2580)s2580BindingSource.Current;
                var sensorRead = proxy.Read(sensor);

                // Sets the Initial Bluetooth data variables
                SetInitialBuletoothData(sensorRead);

                // Read may run off the UI thread; BeginInvoke queues the rebinding on the UI
                // thread and returns at once, so the binding may change after this method has
                // returned. The Bluetooth snapshot above is taken on the calling thread.
                if (InvokeRequired)
                {
                    BeginInvoke((Action)delegate ()
                    {
                        s2580BindingSource.DataSource = sensorRead;
                        s2580BindingSource.ResetBindings(false);
                        ShowHideTemperatureUnits(sensorRead);
                    });
                }
                else
                {
                    s2580BindingSource.DataSource = sensorRead;
                    s2580BindingSource.ResetBindings(false);
                    ShowHideTemperatureUnits(sensorRead);
                }
            }
        }

        /// <summary>
        /// Also called from the constructor. A dialog result other than OK leaves the bound sensor
        /// and the snapshot unchanged.
        /// </summary>
        public void ResetToDefaults()
        {
            // Display the default sensor form
            using(var dlg = new FormChoose258xSensor())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                if(dlg.ShowDialog() == DialogResult.OK)
                {
                    // Get the properly created sensor default type
                    var sensor =  new S2580(dlg.GetSensorSelection());

                    // Set the binding sources to the new sensor
                    s2580BindingSource.DataSource = sensor;
                    ShowHideTemperatureUnits(sensor);

                    // Sets the Initial Bluetooth data variables
                    SetInitialBuletoothData(sensor);
                    s2580BindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// The empty-name check throws to the caller before anything is converted; later failures
        /// are caught and shown with their message.
        /// </summary>
        public void Save(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }
            // A copy is converted and saved, so the bound sensor keeps the units shown.
            var sensor = JsonConvert.DeserializeObject<S2580>(JsonConvert.SerializeObject(s2580BindingSource.Current));

            // Converts the five flow quantities from the units shown back to cubic meters per
            // second, so the file always stores them in the same units whatever FlowUnits is
            // selected.
            sensor.Sensitivity = sensor.Sensitivity.MeasurementToCubicMetersPerSecond(sensor.FlowUnits);
            sensor.LowFlowCutOff = sensor.LowFlowCutOff.MeasurementToCubicMetersPerSecond(sensor.FlowUnits);
            sensor.SetPoint4mA = sensor.SetPoint4mA.MeasurementToCubicMetersPerSecond(sensor.FlowUnits);
            sensor.SetPoint20mA = sensor.SetPoint20mA.MeasurementToCubicMetersPerSecond(sensor.FlowUnits);
            sensor.SensitivityReference = sensor.SensitivityReference.MeasurementToCubicMetersPerSecond(sensor.FlowUnits);

            // Combine the Current and Frequency/S3L Output Modes to the Single SetOutputMode needed for the sensor
            sensor.OutputMode = S2580.CombineOutputModes(sensor.CurrentOutputMode, sensor.FrequencyS3LOutputMode);

            try
            {
                // Serialises the converted copy, then strips every property that is not in
                // S2580.jsonTokens so the file matches what Open accepts.
                var jO = JObject.FromObject(sensor);
                var keys = new List<string>();

                // The names are collected first and removed in a second loop, because removing
                // while enumerating Properties() would change the collection being iterated.
                foreach (var prop in jO.Properties())
                {
                    if (!S2580.jsonTokens.Contains(prop.Name))
                    {
                        keys.Add(prop.Name);
                    }
                }

                foreach (var key in keys)
                {
                    jO.Remove(key);
                }

                // First throws if no DevicePasskey property survived the filter, and int.Parse
                // throws on non-digits. Either exception is caught below, and no file is written.
                // The passkey is stored as a number, so "000123" is saved as 123 and Open pads it
                // back.
                var devicePasscode = jO.Properties().First(x => x.Name.Equals("DevicePasskey", StringComparison.CurrentCultureIgnoreCase));

                // 258X passKey 0252.exe app may display a value with first character as blank. Serial reads the '0' as white space
                devicePasscode.Value = int.Parse(devicePasscode.Value.ToString());
                var data = jO.ToString();
                // Overwrites any existing file at the given path.
                System.IO.File.WriteAllText(filename, data);

                System.Windows.Forms.MessageBox.Show(string.Format("{0} saved successfully", filename));
            }
            catch (System.Exception ex)
            {
                logger.Error(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends the bound object exactly as shown, in display units and with its split output
        /// modes; only Save converts and combines them.
        /// </summary>
        public void Write()
        {
            // Connects, Writes the Data and Disconnects
            using (var proxy = new SensorProxy())
            {
                var sensor = (S2580)s2580BindingSource.Current;
                proxy.Write(sensor);
            }
        }

        /// <summary>
        /// Replaces only these captions with localised text taken from Form0252's resource manager;
        /// every other control keeps its designer text.
        /// </summary>
        private void InitInterface()
        {
            flowUnitsLabel.Text = Form0252.ResourceManager.GetString("S2580flowUnitsLabel");
            label6.Text = Form0252.ResourceManager.GetString("S2580label6");
            temperatureUnitsLabel.Text = Form0252.ResourceManager.GetString("S2580temperatureUnitsLabel");
            kfactorLabel.Text = Form0252.ResourceManager.GetString("S2580kfactorLabel");
            averagingLabel.Text = Form0252.ResourceManager.GetString("S2580averagingLabel");
            sensitivityLabel.Text = Form0252.ResourceManager.GetString("S2580sensitivityLabel");
            lowFlowCutOffLabel.Text = Form0252.ResourceManager.GetString("S2580lowFlowCutOffLabel");
            calibrationLabel.Text = Form0252.ResourceManager.GetString("S2580calibrationLabel");
            resetCalibrationFlowButton.Text = Form0252.ResourceManager.GetString("S2580resetCalibrationFlowButton");
            resetCalibrationLabel.Text = Form0252.ResourceManager.GetString("S2580resetCalibrationLabel");
            saveBluetoothSettingsButton.Text = Form0252.ResourceManager.GetString("S2580saveBluetoothSettingsButton");
            mA4SetPointLabel.Text = Form0252.ResourceManager.GetString("S2580mA4SetPointLabel");
            errorCurrent36mARadioButton.Text = Form0252.ResourceManager.GetString("S2580errorCurrent36mARadioButton");
            errorCurrent22mARadioButton.Text = Form0252.ResourceManager.GetString("S2580errorCurrent22mARadioButton");
            errorCurrentNoneRadioButton.Text = Form0252.ResourceManager.GetString("S2580errorCurrentNoneRadioButton");
            radioButtonFreqS3LOutputModeFrequency.Text = Form0252.ResourceManager.GetString("S2580radioButtonFreqS3LOutputModeFrequency");
            radioButtonFreqS3LOutputModeS3L.Text = Form0252.ResourceManager.GetString("S2580radioButtonFreqS3LOutputModeS3L");
            sensorSerialNumberLabel.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");

            tabPage1.Text = Form0252.ResourceManager.GetString("F0252Application");
            tabPage2.Text = Form0252.ResourceManager.GetString("T9900TabLoop");
            tabPage3.Text = Form0252.ResourceManager.GetString("F0252Information");
            tabPage4.Text = Form0252.ResourceManager.GetString("F0252Monitor");
            tabPage6.Text = Form0252.ResourceManager.GetString("S2580CalibrationTab");

        }

        /// <summary>
        /// Each combo receives a list of pairs of enum value and localised text. DisplayMember
        /// shows the text and ValueMember makes SelectedValue the enum value, which is what the
        /// SelectedValue bindings need.
        /// </summary>
        private void InitCombos()
        {
            // Create the flow unit pairs, excluding the Custom Units - they are always displayed last
            Dictionary<S2591FlowUnits, string> pairsBasic = new Dictionary<S2591FlowUnits, string>();
            var pairsCustom = new List<KeyValuePair<S2591FlowUnits, string>>();

            // Every enum value is sorted into one of two groups by its localised text, not by its
            // enum name.
            foreach (S2591FlowUnits enumProp in Enum.GetValues(typeof(S2591FlowUnits)))
            {
                var enumDesc = Form0252.ResourceManager.GetString("S2591FlowUnits_" + enumProp.ToString());

                // Separate the custom units from the rest when sorting the units - the custom units come last
                if (enumDesc.StartsWith("cust", StringComparison.CurrentCultureIgnoreCase))
                {
                    pairsCustom.Add(new KeyValuePair<S2591FlowUnits, string>(enumProp, enumDesc));
                }
                else
                {
                    pairsBasic.Add(enumProp, enumDesc);
                }
            }

            flowUnitsComboBox.DisplayMember = "Value";
            flowUnitsComboBox.ValueMember = "Key";
            // Ordinary units are sorted alphabetically and custom ones are appended in enum order.
            // For example, "lpm", "gpm" and "custom 1" display as "gpm", "lpm", "custom 1".
            var sorted = pairsBasic.OrderBy(x => x.Value).ToList();

            foreach (var customUnit in pairsCustom)
            {
                sorted.Add(customUnit);
            }

            flowUnitsComboBox.DataSource = sorted;

            // Total units
            Dictionary<S258xTotalizerUnit, string> pairsTotalizer = new Dictionary<S258xTotalizerUnit, string>();
            foreach (S258xTotalizerUnit enumProp in Enum.GetValues(typeof(S258xTotalizerUnit)))
            {
                var enumDesc = Form0252.ResourceManager.GetString("S258xTotalizerUnit_" + enumProp.ToString());
                pairsTotalizer.Add(enumProp, enumDesc);
            }

            totalizerUnitscomboBox.DisplayMember = "Value";
            totalizerUnitscomboBox.ValueMember = "Key";
            // Totalizer units are sorted by text as well; the temperature, averaging, reverse flow
            // and output mode lists below are not sorted.
            var sortedTotalizer = pairsTotalizer.OrderBy(x => x.Value).ToList();
            totalizerUnitscomboBox.DataSource = sortedTotalizer;

            // Temperature Units
            var pairsTemperature = new Dictionary<S2591TemperatureUnit, string>();
            foreach (S2591TemperatureUnit enumProp in Enum.GetValues(typeof(S2591TemperatureUnit)))
            {
                pairsTemperature.Add(enumProp, Form0252.ResourceManager.GetString("S2591TemperatureUnit_" + enumProp.ToString()));
            }
            temperatureUnitsComboBox.DisplayMember = "Value";
            temperatureUnitsComboBox.ValueMember = "Key";
            temperatureUnitsComboBox.DataSource = pairsTemperature.ToList();

            // Averaging
            var pairsAveraging = new Dictionary<S2591Averaging, string>();
            foreach (S2591Averaging enumProp in Enum.GetValues(typeof(S2591Averaging)))
            {
                pairsAveraging.Add(enumProp, Form0252.ResourceManager.GetString("S2591Averaging_" + enumProp.ToString()));
            }
            averagingComboBox.DisplayMember = "Value";
            averagingComboBox.ValueMember = "Key";
            averagingComboBox.DataSource = pairsAveraging.ToList();

            // Reverse Flow
            var pairsReverseFlow = new Dictionary<S2580ReverseFlow, string>();
            foreach (S2580ReverseFlow enumProp in Enum.GetValues(typeof(S2580ReverseFlow)))
            {
                pairsReverseFlow.Add(enumProp, Form0252.ResourceManager.GetString("S2580ReverseFlow_" + enumProp.ToString()));
            }

            reverseFlowComboBox.DisplayMember = "Value";
            reverseFlowComboBox.ValueMember = "Key";
            reverseFlowComboBox.DataSource = pairsReverseFlow.ToList();

            // Output Mode S3M, Freq, etc
            var pairsOutputMode = new Dictionary<S2580OutputMode, string>();
            foreach (S2580OutputMode enumProp in Enum.GetValues(typeof(S2580OutputMode)))
            {
                pairsOutputMode.Add(enumProp, Form0252.ResourceManager.GetString("S2580OutputMode_" + enumProp.ToString()));
            }

            outputModeComboBox.DisplayMember = "Value";
            outputModeComboBox.ValueMember = "Key";
            outputModeComboBox.DataSource = pairsOutputMode.ToList();
        }

        /// <summary>
        /// All six flow unit labels get the same text, including the hidden reference labels, so
        /// they stay in step if those labels are shown later.
        /// </summary>
        private void SetFlowLabels(string labelText)
        {
            sensitivityUnitsLabel.Text = labelText;
            referenceFlowUnitsLabel.Text = labelText;
            lowFlowCutOffUnitsLabel.Text = labelText;
            mA4SetPointUnitsLabel.Text = labelText;
            mA20SetPointUnitsLabel.Text = labelText;
            labelSensitivityReferenceUnitsLabel.Text = labelText;
        }

        /// <summary>
        /// Display totalizer units
        /// </summary>
        /// <param name="totalizerUnit"></param>
        private void SetTotalizerLevels(S258xTotalizerUnit totalizerUnit)
        {
            // Levels
            label4.Text = totalizerUnit.BaseTotalizerUnit();
            // Both totalizer boxes on the Information tab show the same base unit for the unit
            // selected.
            label5.Text = totalizerUnit.BaseTotalizerUnit();
        }

        /// <summary>
        /// Format turns the bound property into a checked state by comparing it with trueValue.
        /// Parse replaces a checked state with trueValue, so a checked button writes its own enum
        /// value. OnPropertyChanged writes back as soon as the button is clicked. The cast in
        /// Format needs the property's type to be T.
        /// </summary>
        private void AddRadioCheckedBinding<T>(RadioButton radioButton, object dataSource, string dataMember, T trueValue)
        {
            var cb = new Binding("Checked", dataSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
            cb.FormattingEnabled = true;

            cb.Parse += (s, a) =>
            {
                if ((bool)a.Value)
                    a.Value = trueValue;
            };
            cb.Format += (s, a) =>
            {
                a.Value = ((T)a.Value).Equals(trueValue);
            };

            radioButton.DataBindings.Add(cb);
        }

        /// <summary>
        /// Wire the events for the data logger control
        /// </summary>
        private void WireLogger()
        {
            // Hooked once from Form2580_Load, so logging state changes reach
            // sensorLogger_CurrentSensorEvent.
            s2580Logger1.CurrentSensorEvent += this.sensorLogger_CurrentSensorEvent;
        }
        
        /// <summary>
        /// Must be called on every path that loads a new sensor, or Cancel would restore values
        /// from an earlier sensor.
        /// </summary>
        private void SetInitialBuletoothData(S2580 sensor)
        {
            initialDeviceTag = sensor.DeviceTag;
            initialDevicePasscode = sensor.DevicePasskey;
        }

        /// <summary>
        /// A null sensor throws ArgumentNullException.
        /// </summary>
        private void ShowHideTemperatureUnits(S2580 sensor)
        {
            if (sensor == null)
            {
                throw new ArgumentNullException("sensor");
            }

            if (sensor.SupportsTemeratureReadings)
            {
                // Show Temp Units
                temperatureUnitsComboBox.Visible = true;
                temperatureUnitsLabel.Visible = true;
                // Row 3 of the application layout holds the temperature label and combo; giving it
                // back its 40-pixel height makes them visible again.
                applicationTableLayoutPanel.RowStyles[3].Height = DefaultRowHeight;
            }
            else
            {
                // Hide Temp Units
                temperatureUnitsComboBox.Visible = false;
                temperatureUnitsLabel.Visible = false;
                // A height of 0 collapses the row as well as hiding the controls, so the rows
                // below move up by 40 pixels instead of leaving a gap.
                applicationTableLayoutPanel.RowStyles[3].Height = 0;
            }
        }

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// InitCombos must run before ResetBindings, so that the SelectedValue bindings find
        /// matching items in the newly filled lists.
        /// </summary>
        private void Form2580_Load(object sender, EventArgs e)
        {
            InitCombos();
            s2580BindingSource.ResetBindings(false);

            // Setup Data Logging events
            WireLogger();
        }

        #region Event Handlers

        private void flowUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while nothing is selected. The item cast relies on the KeyValuePair list
            // that InitCombos builds.
            if (flowUnitsComboBox.SelectedValue != null)
            {
                var selected = (KeyValuePair<S2591FlowUnits, string>)flowUnitsComboBox.SelectedItem;
                // Only the unit captions change; the numbers already shown are not converted to
                // the new units.
                SetFlowLabels(selected.Value);
                // Set KFactor labels
                labelKfatorPulses.Text = selected.Key.KFactorPulsesLabel();
            }

        }

        /// <summary>
        /// Totalizer Selected Unit has changed - so updated totalizers displayed labels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void totalizerUnitscomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while nothing is selected; otherwise the enum key sets the totalizer unit
            // captions.
            if (totalizerUnitscomboBox.SelectedValue != null)
            {
                var selectorPair = (KeyValuePair<S258xTotalizerUnit, string>)totalizerUnitscomboBox.SelectedItem;
                SetTotalizerLevels(selectorPair.Key);
            }

        }

        private void sensorLogger_CurrentSensorEvent(object sender, SensorEventArgs sea)
        {
            logger.Trace("sensorLogger1_UserLoggingActive: {0}", sea.LoggingActive);
            // Forwards the logger's active state through the Working event and keeps the private
            // working flag in step with it.
            if (sea.LoggingActive)
            {
                if (Working != null)
                {
                    // Form is now working
                    Working(this, new WorkingEventArgs() { Working = true });
                }
                working = true;
            }
            else
            {
                if (Working != null)
                {
                    // Form is now no longer busy
                    Working(this, new WorkingEventArgs() { Working = false });
                }
                working = false;
            }
        }

        #endregion
        
        /// <summary>
        /// Prepare the Monitor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabUserControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the Monitor page, the fourth page added; the graph is set up again each
            // time that page is selected, so it uses the flow units in effect at that moment.
            if (tabUserControl1.SelectedIndex == 3)
            {
                // Monitor tab
                var sensor = (S2580)s2580BindingSource.Current;
               
                float minLevel = 0;
                // The graph gets a fixed range of 0 to 1000, whatever flow units are selected.
                float maxLevel = 1000;

                // Prep the logger with the selected requirements
                s2580Logger1.SetupGraph(string.Format("{0}", sensor.FlowUnits.GetDescription()), minLevel, maxLevel, sensor, 1);
            }
        }

        private void calibrationButton_ClickHandler(object sender, EventArgs e)
        {
            if (sender == null)
            {
                throw new ArgumentNullException("sender");
            }
            // Each button's Tag reads like "S2580CalibrationOperation.Rate"; the part after the
            // dot is parsed into the enum. The parsing and the dialog constructor run outside the
            // try, so only errors raised while the dialog is shown are caught here.
            var operation = ((Button)sender).Tag.ToString().Split('.')[1].ParseEnum<S2580CalibrationOperation>();
            var sensor = s2580BindingSource.Current as S2580;

            using (var dlg = new Form2580Calibration(operation, sensor))
            {
                try
                {
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.ShowDialog();
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void adjustButton_ClickHandler(object sender, EventArgs e)
        {
            var sensor = s2580BindingSource.Current as S2580;
            var buttonTag = (sender as Button).Tag as string;

            // The Tag values "4mA" and "20mA" come from the designer; any other tag does nothing.
            switch (buttonTag)
            {
                case "4mA":
                    logger.Debug("4 mA Adjust Clicked.");
                    // true selects the 4 mA adjustment, and the stored adjust value is passed in
                    // as the starting point.
                    using (var dlg = new FormAdjustErrorCurrent(true, FormAdjustErrorCurrent.Sensor.S2580, sensor.Adjust4mA))
                    {
                        dlg.StartPosition = FormStartPosition.CenterParent;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // The value is written only when the user confirms with OK, then the
                            // read-only adjust box is refreshed.
                            sensor.Adjust4mA = dlg.GetLastValue();
                            s2580BindingSource.ResetBindings(false);
                        }
                    }
                    break;
                case "20mA":
                    logger.Debug("20 mA Adjust Clicked.");
                    using (var dlg = new FormAdjustErrorCurrent(false, FormAdjustErrorCurrent.Sensor.S2580, sensor.Adjust20mA))
                    {
                        dlg.StartPosition = FormStartPosition.CenterParent;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            sensor.Adjust20mA = dlg.GetLastValue();
                            s2580BindingSource.ResetBindings(false);
                        }
                    }
                    break;
            }
        }

        private void devicePasskeyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as backspace, digits and '.', and swallows every
            // other key; the designer also limits the box to 6 characters.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void cancelBluetoothSettingsButton_Click(object sender, EventArgs e)
        {
            logger.Debug("Cancel Bluetooth Settings Clicked.");
            var sensor = s2580BindingSource.Current as S2580;
            // Puts back the tag and passkey captured when the sensor was loaded; edits to other
            // fields are kept.
            sensor.DeviceTag = initialDeviceTag;
            sensor.DevicePasskey = initialDevicePasscode;
            s2580BindingSource.ResetBindings(false);
        }

        private void saveBluetoothSettingsButton_Click(object sender, EventArgs e)
        {
            logger.Debug("Save Bluetooth Settings Clicked.");
            var main = this.MdiParent as ILockGUIAddtionalWork;
            // Both Bluetooth buttons are disabled and the parent interface is locked for the call;
            // the finally block undoes both whether the save succeeds, fails or throws.
            saveBluetoothSettingsButton.Enabled = false;
            cancelBluetoothSettingsButton.Enabled = false;
            try
            {
                main.LockInterface(true);
                using (var controller = new S2580Controller())
                {
                    var sensor = s2580BindingSource.Current as S2580;
                    // Sends the tag and passkey currently bound; success or failure is shown in a
                    // message box, and the Cancel snapshot is not updated.
                    bool success = controller.SaveBlueToothData(sensor.DeviceTag, sensor.DevicePasskey);
                    string msgText = success ? "Bluetooth Data Saved Successfully" : "Error Saving Bluetooth Data";
                    MessageBoxIcon icon = success ? MessageBoxIcon.None : MessageBoxIcon.Error;
                    MessageBox.Show(msgText, "Bluetooth Data", MessageBoxButtons.OK, icon);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show("Error Saving Bluetooth Data");
            }
            finally
            {
                main.LockInterface(false);
                saveBluetoothSettingsButton.Enabled = true;
                cancelBluetoothSettingsButton.Enabled = true;
            }
        }

        private void buttonResetTotalizer_Click(object sender, EventArgs e)
        {
            var main = this.MdiParent as ILockGUIAddtionalWork;
            // Like the Bluetooth save, this locks the parent interface and disables the button,
            // and the finally block undoes both.
            buttonResetTotalizer.Enabled = false;
            try
            {
                main.LockInterface(true);
                using (var controller = new S2580Controller())
                {
                    bool success = controller.ResetTotalizer();
                    string msgText = success ? "Reset Totalizer Successful" : "Error Reseting Totalizer";
                    MessageBoxIcon icon = success ? MessageBoxIcon.None : MessageBoxIcon.Error;

                    if (success)
                    {
                        // Pending edits are committed before the local resettable value is set to
                        // zero, so the zero is not overwritten by uncommitted text; the device
                        // value itself is not read back.
                        s2580BindingSource.EndEdit();
                        (s2580BindingSource.Current as S2580).ResettableTotalizer = 0;
                        s2580BindingSource.ResetBindings(false);
                    }
                    MessageBox.Show(msgText, "ResetTotalizer", MessageBoxButtons.OK, icon);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show("Error Reseting Totalizer");
            }
            finally
            {
                main.LockInterface(false);
                buttonResetTotalizer.Enabled = true;
            }
        }
    }
}
