/*
 * Edits one S2551 sensor entity through data-bound controls on four tabs, and moves that entity
 * between the device, files and a fresh default. The constructor binds a new entity and sets the
 * localized label text. The Load handler then fills the enum combo boxes, hooks up the logger
 * control and refreshes the bindings. Read, Open and ResetToDefaults replace the object behind the
 * shared BindingSource, while Write and Save take its Current item. The logger control's start and
 * stop events set a flag that blocks closing, and they are passed on through the Working event.
 */
namespace TorvaRix.WindowsClient
{
    using TorvaRix.Entities;
    using NLog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// This form edits one S2551 through a single BindingSource. Read, Write, Save, Open and
    /// ResetToDefaults all work on that one bound object.
    /// </summary>
    public class Form2551 : Form, IPersistReset
    {
        /// <summary>
        /// One NLog logger, named after this class and shared by every instance of the form; in
        /// this form it writes only trace messages.
        /// </summary>
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Starts false and changes only in sensorLogger_CurrentSensorEvent, so it follows the
        /// logger control's last reported state; FormClosing reads it.
        /// </summary>
        private bool working;

        /// <summary>
        /// The event that is raised when the logging state changes.
        /// </summary>
        public event EventHandler Working;

        /// <summary>
        /// Builds the controls and binds a fresh entity, but the combo boxes have no lists yet;
        /// they get them only when the Load handler runs.
        /// </summary>
        public Form2551()
        {
            logger.Trace("Form2551()");

            this.InitializeComponent();
            // Set after InitializeComponent, which assigns the designer caption "Form2551" and
            // would otherwise overwrite this title.
            this.Text = "2551/2552 Sensor";
            // An entity is bound immediately, so the controls never bind to a type-only source
            // once the form is shown.
            this.s2551BindingSource.DataSource = new S2551();

            // Label and tab text come from the Form0252 resources. These replace the English
            // designer text, so the screen follows the resource culture.
            InitInterface();
        }

        /// <summary>
        /// Each string is read from the Form0252 resource class; a key missing there makes
        /// GetString return null, which leaves that label empty.
        /// </summary>
        private void InitInterface()
        {
            this.flowUnitsLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XUnitLabel");
            this.pipeIdLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XPipeId");
            this.pipeIDUnitsLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XPipeIdUnits");
            this.kFactorUnitsLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XKFactorUnits");
            this.kFactorLabel1.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XKFactor");
            this.averagingLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XAveraging");
            this.averagingUnitsLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XAveragingUnitLabel");
            this.sensitivityLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XSensitivity");
            this.noiseFreqLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XNoiseRejection");
            // The designer text "Hz" is cleared here, so the noise rejection row shows no unit.
            this.noiseFreqUnitsLabel.Text = string.Empty;
            this.lowFlowCutoffLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XLowFlowCutOff");
            this.setPoint4mALabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
            this.setPoint20mALabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
            this.serialNumberLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("SCommonSerialNumber");
            this.s255xSensorTypeLabel.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("SCommonSensorType");

            // The tab texts follow the order in which the pages were added to tabUserControl1, so
            // tabPage4 is index 3, the index the tab handler tests.
            this.tabPage1.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("F0252Application");
            this.tabPage2.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("T9900TabLoop");
            this.tabPage3.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("F0252Information");
            this.tabPage4.Text = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("F0252Monitor");
        }

        /// <summary>
        /// The combo boxes are filled here rather than in the constructor. The bindings made in
        /// InitializeComponent then select the right entries once the lists exist.
        /// </summary>
        private void Form2551_Load(object sender, EventArgs e)
        {
            // Must run before the ResetBindings call below, because a bound SelectedValue can only
            // match an entity value once the lists exist.
            InitComobs();
            // Until this runs, logger events do not reach the form, and working stays false.
            WireLogger();
            // Under Mono a filled combo shows its first item, and writes it into the entity when
            // left; this shows the entity's values again.
            this.s2551BindingSource.ResetBindings(false);
        }

        private void WireLogger()
        {
            // The logger reports when logging starts and stops. The form mirrors that in its own
            // field and re-raises it to listeners.
            this.s255XLogger1.CurrentSensorEvent += new BaseSensorLogger<TorvaRix.Entities.S2551>.SensorEvent(this.sensorLogger_CurrentSensorEvent);
        }

        /// <summary>
        /// The working field is what FormClosing checks, so it must follow every start and stop
        /// event the logger reports.
        /// </summary>
        private void sensorLogger_CurrentSensorEvent(object sender, SensorEventArgs sea)
        {
            logger.Trace("sensorLogger1_UserLoggingActive: {0}", sea.LoggingActive);

            // The two branches differ only in the value they pass and store. The event is raised
            // before the field changes, so a listener that throws leaves working at its old value.
            if (sea.LoggingActive)
            {
                // Listeners are optional. Without this check, raising the event with no subscriber
                // would throw a NullReferenceException.
                if (this.Working != null)
                {
                    // WorkingEventArgs travels through a plain EventHandler, so a listener must
                    // cast e to read Working.
                    this.Working(this, new WorkingEventArgs() { Working = true });
                }
                this.working = true;
            }
            else
            {
                if (this.Working != null)
                {
                    this.Working(this, new WorkingEventArgs() { Working = false });
                }
                this.working = false;
            }
        }

        /// <summary>
        /// Each combo box lists every member of its enum, with text from the resource key
        /// "&lt;EnumName&gt;_&lt;member&gt;". Adding an enum member needs a matching resource
        /// entry, or its display text comes back from GetString without one. Key is the enum value,
        /// so SelectedValue binds straight to the entity property.
        /// </summary>
        private void InitComobs()
        {
            logger.Trace("InitCombos()");

            var sfu = new Dictionary<S255XFlowUnits, string>();
            // Enum.GetValues returns members ordered by their underlying value, which sets the
            // order of the drop-down entries. Each member needs a distinct value, because an alias
            // appears twice and Dictionary.Add throws ArgumentException.
            foreach (var i in Enum.GetValues(typeof(S255XFlowUnits)))
            {
                // i.ToString() yields the member name, so a member named Foo is looked up under
                // the key "S255XFlowUnits_Foo".
                sfu.Add((S255XFlowUnits)i, TorvaRix.WindowsClient.Form0252.ResourceManager.GetString(string.Format("S255XFlowUnits_{0}", i.ToString())));
            }

            // Set before DataSource so the list binds once with these members; KeyValuePair
            // exposes exactly the Key and Value properties named here.
            this.flowUnitsComboBox.DisplayMember = "Value";
            this.flowUnitsComboBox.ValueMember = "Key";
            // ToList gives the combo box a list it can bind to, and it keeps the enum declaration
            // order.
            this.flowUnitsComboBox.DataSource = sfu.ToList();

            var pitu = new Dictionary<S255XPipeIdUnit, string>();
            foreach (var i in Enum.GetValues(typeof(S255XPipeIdUnit)))
            {
                pitu.Add((S255XPipeIdUnit)i, TorvaRix.WindowsClient.Form0252.ResourceManager.GetString(string.Format("S255XPipeIdUnit_{0}", i.ToString())));
            }

            this.pipeIdUnitsComboBox.DisplayMember = "Value";
            this.pipeIdUnitsComboBox.ValueMember = "Key";
            this.pipeIdUnitsComboBox.DataSource = pitu.ToList();

            var kfu = new Dictionary<S255XKFactorUnits, string>();
            foreach (var i in Enum.GetValues(typeof(S255XKFactorUnits)))
            {
                kfu.Add((S255XKFactorUnits)i, TorvaRix.WindowsClient.Form0252.ResourceManager.GetString(string.Format("S255XKFactorUnits_{0}", i.ToString())));
            }

            this.kFactorUnitsComboBox.DisplayMember = "Value";
            this.kFactorUnitsComboBox.ValueMember = "Key";
            this.kFactorUnitsComboBox.DataSource = kfu.ToList();

            var ave = new Dictionary<S255XAverageing, string>();
            foreach (var i in Enum.GetValues(typeof(S255XAverageing)))
            {
                ave.Add((S255XAverageing)i, TorvaRix.WindowsClient.Form0252.ResourceManager.GetString(string.Format("S255XAverageing_{0}", i.ToString())));
            }

            this.averageingComboBox.DisplayMember = "Value";
            this.averageingComboBox.ValueMember = "Key";
            this.averageingComboBox.DataSource = ave.ToList();

            var sen = new Dictionary<S255XSensitivity, string>();
            foreach (var i in Enum.GetValues(typeof(S255XSensitivity)))
            {
                sen.Add((S255XSensitivity)i, TorvaRix.WindowsClient.Form0252.ResourceManager.GetString(string.Format("S255XSensitivity_{0}", i.ToString())));
            }

            this.sensitivityComboBox.DisplayMember = "Value";
            this.sensitivityComboBox.ValueMember = "Key";
            this.sensitivityComboBox.DataSource = sen.ToList();

            var noi = new Dictionary<NoiseFreq, string>();
            foreach (var i in Enum.GetValues(typeof(NoiseFreq)))
            {
                noi.Add((NoiseFreq)i, TorvaRix.WindowsClient.Form0252.ResourceManager.GetString(string.Format("NoiseFreq_{0}", i.ToString())));
            }

            this.noiseFreqComboBox.DisplayMember = "Value";
            this.noiseFreqComboBox.ValueMember = "Key";
            // This list uses its own resource prefix without the S255X part, so its keys read
            // "NoiseFreq_" followed by the member name.
            this.noiseFreqComboBox.DataSource = noi.ToList();

            var note = new Dictionary<S255XTimeBase, string>();
            foreach (var i in Enum.GetValues(typeof(S255XTimeBase)))
            {
                note.Add((S255XTimeBase)i, TorvaRix.WindowsClient.Form0252.ResourceManager.GetString(string.Format("S255XTimeBase_{0}", i.ToString())));
            }

            this.timeBaseComboBox.DisplayMember = "Value";
            this.timeBaseComboBox.ValueMember = "Key";
            // Assigning this list fires SelectedIndexChanged, so Set420LoopLabels runs again. When
            // the flow units list was filled earlier, the time half of the loop label came from
            // the S255XTimeBase_Sec fallback, and this call replaces it with the selected time
            // base.
            this.timeBaseComboBox.DataSource = note.ToList();
        }

        /// <summary>
        /// Read the values from the device.
        /// </summary>
        public void Read()
        {
            // The read runs through a SensorProxy that is disposed after this block. Binding
            // updates are marshalled to the UI thread with BeginInvoke.
            S2551 s2551 = null;

            // The using block disposes the proxy even when Read throws. Such an exception reaches
            // the caller, and the bound entity stays as it was.
            using (SensorProxy proxy = new SensorProxy())
            {
                s2551 = proxy.Read<S2551>(null);

                // True when Read is called off the UI thread. BeginInvoke only queues the update,
                // so in that case Read returns before the controls show the new values.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(() => 
                    {
                        // The lambda captures this call's local s2551, so the queued update binds
                        // the object this call read.
                        this.s2551BindingSource.DataSource = s2551;
                        this.s2551BindingSource.ResetBindings(false);
                    }));
                }
                else
                {
                    // On the UI thread the swap happens at once, before Read returns.
                    this.s2551BindingSource.DataSource = s2551;
                    this.s2551BindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Write the values to the device.
        /// </summary>
        public void Write()
        {
            // Exceptions from the proxy are not caught here; they reach the caller, and the entity
            // is left unchanged.
            using (SensorProxy proxy = new SensorProxy())
            {
                // Current is the single S2551 set as DataSource, so whatever the controls have
                // pushed into it is what gets written.
                S2551 s2551 = (S2551)this.s2551BindingSource.Current;
                proxy.Write<S2551>(s2551);
            }
        }

        /// <summary>
        /// An empty or null name throws before anything is touched. Errors from saving are shown to
        /// the user instead of being propagated.
        /// </summary>
        public void Save(string filename)
        {
            // An empty string also raises ArgumentNullException, not ArgumentException.
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            S2551 s2551 = (S2551)this.s2551BindingSource.Current;

            try
            {
                // The success message is reached only if Save returns without throwing; otherwise
                // the exception's Message is shown instead. The method returns normally in both
                // cases.
                s2551.Save(filename);

                MessageBox.Show(string.Format("{0} saved successfully", filename));
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// An empty or null name throws. Only InvalidCastException is caught here, and any other
        /// load error reaches the caller.
        /// </summary>
        public void Open(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentNullException("filename");
            }

            try
            {
                // Loading replaces the bound entity as a whole. ResetBindings makes every control
                // re-read it.
                S2551 s2551 = Extentions.Load<S2551>(filename);

                // The data source is replaced only after Load returns, so a load that fails for
                // any reason leaves the current entity and its unsaved edits in place.
                this.s2551BindingSource.DataSource = s2551;
                this.s2551BindingSource.ResetBindings(false);
            }
            catch(InvalidCastException)
            {
                MessageBox.Show(string.Format("{0} doen not contain 2551 sensor information.", filename));
            }
        }

        /// <summary>
        /// Reset to the values of a new 2551.
        /// </summary>
        public void ResetToDefaults()
        {
            // A fresh S2551 supplies the default values. Replacing the data source instead of
            // editing the old object drops every edit at once.
            this.s2551BindingSource.DataSource = new S2551();
            // The combo boxes then reselect the defaults' enum values. Where a selection changes,
            // their SelectedIndexChanged handlers also refresh the loop unit labels.
            this.s2551BindingSource.ResetBindings(false);
        }

        private void flowUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires while the DataSource is being assigned, before a
            // value exists. The null check skips those calls.
            if (this.flowUnitsComboBox.SelectedValue != null)
            {
                this.Set420LoopLabels();
            }
        }

        /// <summary>
        /// Guarded like the flow units handler, for the same calls that happen while binding.
        /// </summary>
        private void timeBaseComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.timeBaseComboBox.SelectedValue != null)
            {
                this.Set420LoopLabels();
            }
        }
        
        /// <summary>
        /// Both loop set points share one units label made of flow unit over time base, for example
        /// "{flow}/{time}". When either combo box has no selection yet, such as during binding, a
        /// fallback resource string is used so the label never shows a blank half.
        /// </summary>
        private void Set420LoopLabels()
        {
            // Each half falls back on its own, so during the first fill the label can pair a real
            // flow unit with the fallback time base.
            string flow = null;
            
            if(this.flowUnitsComboBox.SelectedValue == null)
            { 
                flow = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XFlowUnits_Meters");
            }
            else
            {
                // SelectedItem is one of the KeyValuePair entries built in InitComobs, so this
                // cast depends on that data source staying a list of KeyValuePair<S255XFlowUnits,
                // string>.
                flow = ((KeyValuePair<S255XFlowUnits, string>)this.flowUnitsComboBox.SelectedItem).Value;
            }
            
            string time = null;

            if (this.timeBaseComboBox.SelectedValue == null)
            {
                time = TorvaRix.WindowsClient.Form0252.ResourceManager.GetString("S255XTimeBase_Sec");
            }
            else
            {
                // Same cast rule as the flow units: the time base list must stay
                // KeyValuePair<S255XTimeBase, string>.
                time = ((KeyValuePair<S255XTimeBase, string>)this.timeBaseComboBox.SelectedItem).Value;
            }

            // For example, flow text "Liters" and time text "Min" give "Liters/Min". With neither
            // combo box selected, both halves come from the two fallback resource keys.
            var label = string.Format("{0}/{1}", flow, time);
            this.setPoint4mAUnitsLabel.Text = label;
            // Both set point rows get this one string, so they always show the same units.
            this.setPoint20mAUnitsLabel.Text = label;
        }

        /// <summary>
        /// Runs on every tab change but acts only on the fourth page. A unit change made while the
        /// monitor tab stays open reaches the graph only after the tab is left and opened again.
        /// </summary>
        private void tabUserControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the fourth tab page, the monitor tab, so the graph is set up again each
            // time that tab is opened, using the current units and the current entity's sensor
            // range.
            if (this.tabUserControl1.SelectedIndex == 3)
            {
                // SensorMin and SensorMax come from this entity, so the graph range follows
                // whatever Read, Open or ResetToDefaults last bound.
                S2551 s2551 = (S2551)this.s2551BindingSource.Current;

                // Both unit selections must exist because the selected items are cast to
                // KeyValuePair below, and the label text comes from them. Until both combo boxes
                // are bound, no graph setup happens.
                if (this.flowUnitsComboBox.SelectedValue != null && this.timeBaseComboBox.SelectedValue != null)
                {
                    var flow = ((KeyValuePair<S255XFlowUnits, string>)this.flowUnitsComboBox.SelectedItem).Value;
                    var time = ((KeyValuePair<S255XTimeBase, string>)this.timeBaseComboBox.SelectedItem).Value;

                    // The axis title is built from the display strings, not enum names. For
                    // example, "Flow {0} per {1}" with the localized text for the flow unit and
                    // the time base. The last argument is passed through to the logger unchanged.
                    this.s255XLogger1.SetupGraph(string.Format("Flow {0} per {1}", flow, time), s2551.SensorMin(), s2551.SensorMax(), s2551, 1);
                }
            }
        }

        /// <summary>
        /// Closing is refused while the logger is active, so a running log is never torn down with
        /// the form.
        /// </summary>
        private void Form2551_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is only as current as the last logger event; before WireLogger runs it is
            // false, so closing is allowed.
            if (this.working)
            {
                MessageBox.Show("Please stop the logger before closing.");
                // Cancelling keeps the form open, so the user must stop the logger and close the
                // form again.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the BindingSource created in InitializeComponent; the child
            // controls are disposed by base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tab pages. Three of them hold tables with a 150-pixel label column, a
        /// 150-pixel input column and a units column, and the fourth holds only the logger control.
        /// Every input control is bound to a property of s2551BindingSource, which at first knows
        /// only the S2551 type. The decimal limits use the decimal(int[]) layout, in which bits 16
        /// to 23 of the last element hold the scale and bit 31 the sign. For example, { 1, 0, 0,
        /// 131072 } is 1 with scale 2, or 0.01, and { 99999, 0, 0, -2147483648 } is -99999.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.s2551BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabUserControl1 = new TorvaRix.WindowsClient.TabUserControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.applicationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.noiseFreqComboBox = new System.Windows.Forms.ComboBox();
            this.pipeIdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.kFactorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sensitivityComboBox = new System.Windows.Forms.ComboBox();
            this.flowUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.timeBaseComboBox = new System.Windows.Forms.ComboBox();
            this.pipeIdUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.averageingComboBox = new System.Windows.Forms.ComboBox();
            this.kFactorUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.flowUnitsLabel = new System.Windows.Forms.Label();
            this.timeBaseLabel = new System.Windows.Forms.Label();
            this.pipeIdLabel = new System.Windows.Forms.Label();
            this.pipeIDUnitsLabel = new System.Windows.Forms.Label();
            this.kFactorUnitsLabel = new System.Windows.Forms.Label();
            this.kFactorLabel1 = new System.Windows.Forms.Label();
            this.averagingLabel = new System.Windows.Forms.Label();
            this.averagingUnitsLabel = new System.Windows.Forms.Label();
            this.sensitivityLabel = new System.Windows.Forms.Label();
            this.noiseFreqLabel = new System.Windows.Forms.Label();
            this.noiseFreqUnitsLabel = new System.Windows.Forms.Label();
            this.lowFlowCutoffLabel = new System.Windows.Forms.Label();
            this.numericUpDownLowFlowCutoff = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.loopTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.setPoint4mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPoint20mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPoint4mALabel = new System.Windows.Forms.Label();
            this.setPoint20mALabel = new System.Windows.Forms.Label();
            this.setPoint4mAUnitsLabel = new System.Windows.Forms.Label();
            this.setPoint20mAUnitsLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.informationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.s255xSensorTypeTextBox = new System.Windows.Forms.TextBox();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.s255xSensorTypeLabel = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.monitorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.s255XLogger1 = new TorvaRix.WindowsClient.Logger.S255XLogger();
            ((System.ComponentModel.ISupportInitialize)(this.s2551BindingSource)).BeginInit();
            this.tabUserControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.applicationTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pipeIdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFactorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLowFlowCutoff)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.loopTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint4mANumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint20mANumericUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.informationTableLayoutPanel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.monitorTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // s2551BindingSource
            // 
            this.s2551BindingSource.DataSource = typeof(TorvaRix.Entities.S2551);
            // 
            // tabUserControl1
            // 
            this.tabUserControl1.Controls.Add(this.tabPage1);
            this.tabUserControl1.Controls.Add(this.tabPage2);
            this.tabUserControl1.Controls.Add(this.tabPage3);
            this.tabUserControl1.Controls.Add(this.tabPage4);
            this.tabUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUserControl1.Location = new System.Drawing.Point(0, 0);
            this.tabUserControl1.Name = "tabUserControl1";
            this.tabUserControl1.SelectedIndex = 0;
            this.tabUserControl1.Size = new System.Drawing.Size(544, 494);
            this.tabUserControl1.TabIndex = 0;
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
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Controls.Add(this.noiseFreqComboBox, 1, 9);
            this.applicationTableLayoutPanel.Controls.Add(this.pipeIdNumericUpDown, 1, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.kFactorNumericUpDown, 1, 6);
            this.applicationTableLayoutPanel.Controls.Add(this.sensitivityComboBox, 1, 8);
            this.applicationTableLayoutPanel.Controls.Add(this.flowUnitsComboBox, 1, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.timeBaseComboBox, 1, 2);
            this.applicationTableLayoutPanel.Controls.Add(this.pipeIdUnitsComboBox, 1, 4);
            this.applicationTableLayoutPanel.Controls.Add(this.averageingComboBox, 1, 7);
            this.applicationTableLayoutPanel.Controls.Add(this.kFactorUnitsComboBox, 1, 5);
            this.applicationTableLayoutPanel.Controls.Add(this.flowUnitsLabel, 0, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.timeBaseLabel, 0, 2);
            this.applicationTableLayoutPanel.Controls.Add(this.pipeIdLabel, 0, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.pipeIDUnitsLabel, 0, 4);
            this.applicationTableLayoutPanel.Controls.Add(this.kFactorUnitsLabel, 0, 5);
            this.applicationTableLayoutPanel.Controls.Add(this.kFactorLabel1, 0, 6);
            this.applicationTableLayoutPanel.Controls.Add(this.averagingLabel, 0, 7);
            this.applicationTableLayoutPanel.Controls.Add(this.averagingUnitsLabel, 2, 7);
            this.applicationTableLayoutPanel.Controls.Add(this.sensitivityLabel, 0, 8);
            this.applicationTableLayoutPanel.Controls.Add(this.noiseFreqLabel, 0, 9);
            this.applicationTableLayoutPanel.Controls.Add(this.noiseFreqUnitsLabel, 2, 9);
            this.applicationTableLayoutPanel.Controls.Add(this.lowFlowCutoffLabel, 0, 10);
            this.applicationTableLayoutPanel.Controls.Add(this.numericUpDownLowFlowCutoff, 1, 10);
            this.applicationTableLayoutPanel.Controls.Add(this.label1, 2, 10);
            this.applicationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applicationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.applicationTableLayoutPanel.Name = "applicationTableLayoutPanel";
            this.applicationTableLayoutPanel.RowCount = 12;
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.applicationTableLayoutPanel.TabIndex = 0;
            // 
            // noiseFreqComboBox
            // 
            this.noiseFreqComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.noiseFreqComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2551BindingSource, "NoiseFreq", true));
            this.noiseFreqComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.noiseFreqComboBox.FormattingEnabled = true;
            this.noiseFreqComboBox.Location = new System.Drawing.Point(153, 339);
            this.noiseFreqComboBox.Name = "noiseFreqComboBox";
            this.noiseFreqComboBox.Size = new System.Drawing.Size(114, 21);
            this.noiseFreqComboBox.TabIndex = 8;
            // 
            // pipeIdNumericUpDown
            // 
            this.pipeIdNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pipeIdNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2551BindingSource, "PipeId", true));
            this.pipeIdNumericUpDown.DecimalPlaces = 5;
            this.pipeIdNumericUpDown.Location = new System.Drawing.Point(153, 100);
            this.pipeIdNumericUpDown.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.pipeIdNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.pipeIdNumericUpDown.Name = "pipeIdNumericUpDown";
            this.pipeIdNumericUpDown.Size = new System.Drawing.Size(114, 20);
            this.pipeIdNumericUpDown.TabIndex = 2;
            this.pipeIdNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // kFactorNumericUpDown
            // 
            this.kFactorNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kFactorNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2551BindingSource, "KFactor", true));
            this.kFactorNumericUpDown.DecimalPlaces = 5;
            this.kFactorNumericUpDown.Location = new System.Drawing.Point(153, 220);
            this.kFactorNumericUpDown.Maximum = new decimal(new int[] { 9999991, 0, 0, 65536 });
            this.kFactorNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 262144 });
            this.kFactorNumericUpDown.Name = "kFactorNumericUpDown";
            this.kFactorNumericUpDown.Size = new System.Drawing.Size(114, 20);
            this.kFactorNumericUpDown.TabIndex = 5;
            this.kFactorNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 262144 });
            // 
            // sensitivityComboBox
            // 
            this.sensitivityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sensitivityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2551BindingSource, "Sensitivity", true));
            this.sensitivityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensitivityComboBox.FormattingEnabled = true;
            this.sensitivityComboBox.Location = new System.Drawing.Point(153, 299);
            this.sensitivityComboBox.Name = "sensitivityComboBox";
            this.sensitivityComboBox.Size = new System.Drawing.Size(114, 21);
            this.sensitivityComboBox.TabIndex = 7;
            // 
            // flowUnitsComboBox
            // 
            this.flowUnitsComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2551BindingSource, "FlowUnits", true));
            this.flowUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowUnitsComboBox.FormattingEnabled = true;
            this.flowUnitsComboBox.Location = new System.Drawing.Point(153, 19);
            this.flowUnitsComboBox.Name = "flowUnitsComboBox";
            this.flowUnitsComboBox.Size = new System.Drawing.Size(114, 21);
            this.flowUnitsComboBox.TabIndex = 0;
            this.flowUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.flowUnitsComboBox_SelectedIndexChanged);
            // 
            // timeBaseComboBox
            // 
            this.timeBaseComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.timeBaseComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2551BindingSource, "TimeBase", true));
            this.timeBaseComboBox.FormattingEnabled = true;
            this.timeBaseComboBox.Location = new System.Drawing.Point(153, 59);
            this.timeBaseComboBox.Name = "timeBaseComboBox";
            this.timeBaseComboBox.Size = new System.Drawing.Size(114, 21);
            this.timeBaseComboBox.TabIndex = 1;
            this.timeBaseComboBox.SelectedIndexChanged += new System.EventHandler(this.timeBaseComboBox_SelectedIndexChanged);
            // 
            // pipeIdUnitsComboBox
            // 
            this.pipeIdUnitsComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pipeIdUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2551BindingSource, "PipeIdUnit", true));
            this.pipeIdUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2551BindingSource, "PipeIdUnit", true));
            this.pipeIdUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pipeIdUnitsComboBox.FormattingEnabled = true;
            this.pipeIdUnitsComboBox.Location = new System.Drawing.Point(153, 139);
            this.pipeIdUnitsComboBox.Name = "pipeIdUnitsComboBox";
            this.pipeIdUnitsComboBox.Size = new System.Drawing.Size(114, 21);
            this.pipeIdUnitsComboBox.TabIndex = 3;
            // 
            // averageingComboBox
            // 
            this.averageingComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.averageingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2551BindingSource, "Averageing", true));
            this.averageingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.averageingComboBox.FormattingEnabled = true;
            this.averageingComboBox.Location = new System.Drawing.Point(153, 259);
            this.averageingComboBox.Name = "averageingComboBox";
            this.averageingComboBox.Size = new System.Drawing.Size(114, 21);
            this.averageingComboBox.TabIndex = 6;
            // 
            // kFactorUnitsComboBox
            // 
            this.kFactorUnitsComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.kFactorUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2551BindingSource, "KFactorUnits", true));
            this.kFactorUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kFactorUnitsComboBox.FormattingEnabled = true;
            this.kFactorUnitsComboBox.Location = new System.Drawing.Point(153, 179);
            this.kFactorUnitsComboBox.Name = "kFactorUnitsComboBox";
            this.kFactorUnitsComboBox.Size = new System.Drawing.Size(114, 21);
            this.kFactorUnitsComboBox.TabIndex = 4;
            // 
            // flowUnitsLabel
            // 
            this.flowUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowUnitsLabel.AutoSize = true;
            this.flowUnitsLabel.Location = new System.Drawing.Point(91, 23);
            this.flowUnitsLabel.Name = "flowUnitsLabel";
            this.flowUnitsLabel.Size = new System.Drawing.Size(56, 13);
            this.flowUnitsLabel.TabIndex = 25;
            this.flowUnitsLabel.Text = "Flow Units";
            this.flowUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeBaseLabel
            // 
            this.timeBaseLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.timeBaseLabel.AutoSize = true;
            this.timeBaseLabel.Location = new System.Drawing.Point(90, 63);
            this.timeBaseLabel.Name = "timeBaseLabel";
            this.timeBaseLabel.Size = new System.Drawing.Size(57, 13);
            this.timeBaseLabel.TabIndex = 26;
            this.timeBaseLabel.Text = "Time Base";
            this.timeBaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pipeIdLabel
            // 
            this.pipeIdLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pipeIdLabel.AutoSize = true;
            this.pipeIdLabel.Location = new System.Drawing.Point(105, 103);
            this.pipeIdLabel.Name = "pipeIdLabel";
            this.pipeIdLabel.Size = new System.Drawing.Size(42, 13);
            this.pipeIdLabel.TabIndex = 27;
            this.pipeIdLabel.Text = "Pipe ID";
            // 
            // pipeIDUnitsLabel
            // 
            this.pipeIDUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pipeIDUnitsLabel.AutoSize = true;
            this.pipeIDUnitsLabel.Location = new System.Drawing.Point(78, 143);
            this.pipeIDUnitsLabel.Name = "pipeIDUnitsLabel";
            this.pipeIDUnitsLabel.Size = new System.Drawing.Size(69, 13);
            this.pipeIDUnitsLabel.TabIndex = 28;
            this.pipeIDUnitsLabel.Text = "Pipe ID Units";
            this.pipeIDUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kFactorUnitsLabel
            // 
            this.kFactorUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kFactorUnitsLabel.AutoSize = true;
            this.kFactorUnitsLabel.Location = new System.Drawing.Point(73, 183);
            this.kFactorUnitsLabel.Name = "kFactorUnitsLabel";
            this.kFactorUnitsLabel.Size = new System.Drawing.Size(74, 13);
            this.kFactorUnitsLabel.TabIndex = 29;
            this.kFactorUnitsLabel.Text = "K-Factor Units";
            this.kFactorUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kFactorLabel1
            // 
            this.kFactorLabel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kFactorLabel1.AutoSize = true;
            this.kFactorLabel1.Location = new System.Drawing.Point(100, 223);
            this.kFactorLabel1.Name = "kFactorLabel1";
            this.kFactorLabel1.Size = new System.Drawing.Size(47, 13);
            this.kFactorLabel1.TabIndex = 30;
            this.kFactorLabel1.Text = "K-Factor";
            // 
            // averagingLabel
            // 
            this.averagingLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.averagingLabel.AutoSize = true;
            this.averagingLabel.Location = new System.Drawing.Point(92, 263);
            this.averagingLabel.Name = "averagingLabel";
            this.averagingLabel.Size = new System.Drawing.Size(55, 13);
            this.averagingLabel.TabIndex = 31;
            this.averagingLabel.Text = "Averaging";
            this.averagingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // averagingUnitsLabel
            // 
            this.averagingUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.averagingUnitsLabel.AutoSize = true;
            this.averagingUnitsLabel.Location = new System.Drawing.Point(303, 263);
            this.averagingUnitsLabel.Name = "averagingUnitsLabel";
            this.averagingUnitsLabel.Size = new System.Drawing.Size(49, 13);
            this.averagingUnitsLabel.TabIndex = 32;
            this.averagingUnitsLabel.Text = "Seconds";
            this.averagingUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sensitivityLabel
            // 
            this.sensitivityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sensitivityLabel.AutoSize = true;
            this.sensitivityLabel.Location = new System.Drawing.Point(93, 303);
            this.sensitivityLabel.Name = "sensitivityLabel";
            this.sensitivityLabel.Size = new System.Drawing.Size(54, 13);
            this.sensitivityLabel.TabIndex = 33;
            this.sensitivityLabel.Text = "Sensitivity";
            this.sensitivityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // noiseFreqLabel
            // 
            this.noiseFreqLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.noiseFreqLabel.AutoSize = true;
            this.noiseFreqLabel.Location = new System.Drawing.Point(65, 343);
            this.noiseFreqLabel.Name = "noiseFreqLabel";
            this.noiseFreqLabel.Size = new System.Drawing.Size(82, 13);
            this.noiseFreqLabel.TabIndex = 34;
            this.noiseFreqLabel.Text = "Noise Rejection";
            this.noiseFreqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // noiseFreqUnitsLabel
            // 
            this.noiseFreqUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.noiseFreqUnitsLabel.AutoSize = true;
            this.noiseFreqUnitsLabel.Location = new System.Drawing.Point(303, 343);
            this.noiseFreqUnitsLabel.Name = "noiseFreqUnitsLabel";
            this.noiseFreqUnitsLabel.Size = new System.Drawing.Size(20, 13);
            this.noiseFreqUnitsLabel.TabIndex = 35;
            this.noiseFreqUnitsLabel.Text = "Hz";
            this.noiseFreqUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lowFlowCutoffLabel
            // 
            this.lowFlowCutoffLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lowFlowCutoffLabel.AutoSize = true;
            this.lowFlowCutoffLabel.Location = new System.Drawing.Point(59, 383);
            this.lowFlowCutoffLabel.Name = "lowFlowCutoffLabel";
            this.lowFlowCutoffLabel.Size = new System.Drawing.Size(88, 13);
            this.lowFlowCutoffLabel.TabIndex = 36;
            this.lowFlowCutoffLabel.Text = "Low Flow Cut Off";
            this.lowFlowCutoffLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownLowFlowCutoff
            // 
            this.numericUpDownLowFlowCutoff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownLowFlowCutoff.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2551BindingSource, "LowFlowCutoff", true));
            this.numericUpDownLowFlowCutoff.DecimalPlaces = 2;
            this.numericUpDownLowFlowCutoff.Location = new System.Drawing.Point(153, 380);
            this.numericUpDownLowFlowCutoff.Name = "numericUpDownLowFlowCutoff";
            this.numericUpDownLowFlowCutoff.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownLowFlowCutoff.TabIndex = 37;
            this.numericUpDownLowFlowCutoff.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(303, 383);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.loopTableLayoutPanel.ColumnCount = 3;
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mANumericUpDown, 1, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mANumericUpDown, 1, 2);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mALabel, 0, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mALabel, 0, 2);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mAUnitsLabel, 2, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mAUnitsLabel, 2, 2);
            this.loopTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loopTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            this.loopTableLayoutPanel.RowCount = 4;
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.loopTableLayoutPanel.TabIndex = 4;
            // 
            // setPoint4mANumericUpDown
            // 
            this.setPoint4mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint4mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2551BindingSource, "SetPoint4mA", true));
            this.setPoint4mANumericUpDown.DecimalPlaces = 5;
            this.setPoint4mANumericUpDown.Location = new System.Drawing.Point(153, 20);
            this.setPoint4mANumericUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.setPoint4mANumericUpDown.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.setPoint4mANumericUpDown.Name = "setPoint4mANumericUpDown";
            this.setPoint4mANumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.setPoint4mANumericUpDown.TabIndex = 0;
            // 
            // setPoint20mANumericUpDown
            // 
            this.setPoint20mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint20mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2551BindingSource, "SetPoint20mA", true));
            this.setPoint20mANumericUpDown.DecimalPlaces = 5;
            this.setPoint20mANumericUpDown.Location = new System.Drawing.Point(153, 60);
            this.setPoint20mANumericUpDown.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.setPoint20mANumericUpDown.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.setPoint20mANumericUpDown.Name = "setPoint20mANumericUpDown";
            this.setPoint20mANumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.setPoint20mANumericUpDown.TabIndex = 1;
            // 
            // setPoint4mALabel
            // 
            this.setPoint4mALabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.setPoint4mALabel.AutoSize = true;
            this.setPoint4mALabel.Location = new System.Drawing.Point(76, 23);
            this.setPoint4mALabel.Name = "setPoint4mALabel";
            this.setPoint4mALabel.Size = new System.Drawing.Size(71, 13);
            this.setPoint4mALabel.TabIndex = 4;
            this.setPoint4mALabel.Text = "4mA set point";
            this.setPoint4mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // setPoint20mALabel
            // 
            this.setPoint20mALabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.setPoint20mALabel.AutoSize = true;
            this.setPoint20mALabel.Location = new System.Drawing.Point(70, 63);
            this.setPoint20mALabel.Name = "setPoint20mALabel";
            this.setPoint20mALabel.Size = new System.Drawing.Size(77, 13);
            this.setPoint20mALabel.TabIndex = 5;
            this.setPoint20mALabel.Text = "20mA set point";
            // 
            // setPoint4mAUnitsLabel
            // 
            this.setPoint4mAUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint4mAUnitsLabel.AutoSize = true;
            this.setPoint4mAUnitsLabel.Location = new System.Drawing.Point(303, 23);
            this.setPoint4mAUnitsLabel.Name = "setPoint4mAUnitsLabel";
            this.setPoint4mAUnitsLabel.Size = new System.Drawing.Size(29, 13);
            this.setPoint4mAUnitsLabel.TabIndex = 6;
            this.setPoint4mAUnitsLabel.Text = "LPM";
            this.setPoint4mAUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // setPoint20mAUnitsLabel
            // 
            this.setPoint20mAUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint20mAUnitsLabel.AutoSize = true;
            this.setPoint20mAUnitsLabel.Location = new System.Drawing.Point(303, 63);
            this.setPoint20mAUnitsLabel.Name = "setPoint20mAUnitsLabel";
            this.setPoint20mAUnitsLabel.Size = new System.Drawing.Size(29, 13);
            this.setPoint20mAUnitsLabel.TabIndex = 7;
            this.setPoint20mAUnitsLabel.Text = "LPM";
            this.setPoint20mAUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.Controls.Add(this.s255xSensorTypeTextBox, 1, 2);
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Controls.Add(this.s255xSensorTypeLabel, 0, 2);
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
            this.serialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2551BindingSource, "SerialNumber", true));
            this.serialNumberTextBox.Location = new System.Drawing.Point(153, 20);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.serialNumberTextBox.TabIndex = 0;
            // 
            // s255xSensorTypeTextBox
            // 
            this.s255xSensorTypeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.s255xSensorTypeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2551BindingSource, "SensorType", true));
            this.s255xSensorTypeTextBox.Location = new System.Drawing.Point(153, 60);
            this.s255xSensorTypeTextBox.Name = "s255xSensorTypeTextBox";
            this.s255xSensorTypeTextBox.Size = new System.Drawing.Size(100, 20);
            this.s255xSensorTypeTextBox.TabIndex = 1;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Location = new System.Drawing.Point(74, 23);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(73, 13);
            this.serialNumberLabel.TabIndex = 5;
            this.serialNumberLabel.Text = "Serial Number";
            this.serialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s255xSensorTypeLabel
            // 
            this.s255xSensorTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.s255xSensorTypeLabel.Location = new System.Drawing.Point(47, 58);
            this.s255xSensorTypeLabel.Name = "s255xSensorTypeLabel";
            this.s255xSensorTypeLabel.Size = new System.Drawing.Size(100, 23);
            this.s255xSensorTypeLabel.TabIndex = 6;
            this.s255xSensorTypeLabel.Text = "Type";
            this.s255xSensorTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.monitorTableLayoutPanel.Controls.Add(this.s255XLogger1, 0, 1);
            this.monitorTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monitorTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.monitorTableLayoutPanel.Name = "monitorTableLayoutPanel";
            this.monitorTableLayoutPanel.RowCount = 2;
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Size = new System.Drawing.Size(536, 468);
            this.monitorTableLayoutPanel.TabIndex = 1;
            // 
            // s255XLogger1
            // 
            this.s255XLogger1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s255XLogger1.Location = new System.Drawing.Point(3, 13);
            this.s255XLogger1.LogInterval = 1;
            this.s255XLogger1.Name = "s255XLogger1";
            this.s255XLogger1.Size = new System.Drawing.Size(530, 452);
            this.s255XLogger1.TabIndex = 0;
            // 
            // Form2551
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 494);
            this.Controls.Add(this.tabUserControl1);
            this.Name = "Form2551";
            this.Text = "Form2551";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2551_FormClosing);
            this.Load += new System.EventHandler(this.Form2551_Load);
            ((System.ComponentModel.ISupportInitialize)(this.s2551BindingSource)).EndInit();
            this.tabUserControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.applicationTableLayoutPanel.ResumeLayout(false);
            this.applicationTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pipeIdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFactorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLowFlowCutoff)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.loopTableLayoutPanel.ResumeLayout(false);
            this.loopTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint4mANumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint20mANumericUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.informationTableLayoutPanel.ResumeLayout(false);
            this.informationTableLayoutPanel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.monitorTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns the BindingSource and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TorvaRix.WindowsClient.TabUserControl tabUserControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox sensitivityComboBox;
        private System.Windows.Forms.ComboBox averageingComboBox;
        private System.Windows.Forms.ComboBox kFactorUnitsComboBox;
        private System.Windows.Forms.ComboBox pipeIdUnitsComboBox;
        private System.Windows.Forms.ComboBox flowUnitsComboBox;
        private System.Windows.Forms.ComboBox noiseFreqComboBox;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private System.Windows.Forms.TextBox s255xSensorTypeTextBox;
        private System.Windows.Forms.NumericUpDown kFactorNumericUpDown;
        private System.Windows.Forms.NumericUpDown pipeIdNumericUpDown;
        /// <summary>
        /// The one binding point for every input control. Read, Open and ResetToDefaults swap its
        /// data source as a whole rather than editing the entity's fields.
        /// </summary>
        private System.Windows.Forms.BindingSource s2551BindingSource;
        private System.Windows.Forms.NumericUpDown setPoint20mANumericUpDown;
        private System.Windows.Forms.NumericUpDown setPoint4mANumericUpDown;
        private System.Windows.Forms.ComboBox timeBaseComboBox;
        private System.Windows.Forms.TableLayoutPanel applicationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel monitorTableLayoutPanel;
        private System.Windows.Forms.Label flowUnitsLabel;
        /// <summary>
        /// InitInterface gives it no resource text, so it keeps the designer's "Time Base".
        /// </summary>
        private System.Windows.Forms.Label timeBaseLabel;
        private System.Windows.Forms.Label pipeIdLabel;
        private System.Windows.Forms.Label pipeIDUnitsLabel;
        private System.Windows.Forms.Label kFactorUnitsLabel;
        private System.Windows.Forms.Label kFactorLabel1;
        private System.Windows.Forms.Label averagingLabel;
        private System.Windows.Forms.Label averagingUnitsLabel;
        private System.Windows.Forms.Label sensitivityLabel;
        private System.Windows.Forms.Label noiseFreqLabel;
        private System.Windows.Forms.Label noiseFreqUnitsLabel;
        private System.Windows.Forms.Label lowFlowCutoffLabel;
        private System.Windows.Forms.Label setPoint4mALabel;
        private System.Windows.Forms.Label setPoint20mALabel;
        /// <summary>
        /// Its designer text is replaced by Set420LoopLabels as soon as the flow units or time base
        /// list is filled.
        /// </summary>
        private System.Windows.Forms.Label setPoint4mAUnitsLabel;
        private System.Windows.Forms.Label setPoint20mAUnitsLabel;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.Label s255xSensorTypeLabel;
        /// <summary>
        /// Raises CurrentSensorEvent when logging starts or stops, and draws the graph set up when
        /// the monitor tab opens.
        /// </summary>
        private TorvaRix.WindowsClient.Logger.S255XLogger s255XLogger1;
        private System.Windows.Forms.NumericUpDown numericUpDownLowFlowCutoff;
        /// <summary>
        /// Shows "%" beside the low flow cutoff; InitInterface leaves its text as designed.
        /// </summary>
        private System.Windows.Forms.Label label1;
    }
}
