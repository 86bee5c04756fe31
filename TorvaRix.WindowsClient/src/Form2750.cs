/*
 * Edits one S2750 entity held by s2750BindingSource, whose controls are bound in the designer.
 * Read and Write exchange that entity with a sensor through SensorProxy, Save and Open move it to
 * and from a file, and ResetToDefaults swaps in a new instance; each replacement is followed by
 * ResetBindings so the controls show the new values. Choosing a sensor type updates the unit
 * labels and overwrites both set points, unless Open is rebinding. The logger's start and stop
 * reports set the working flag and raise Working, and closing is refused while working is true.
 */
using TorvaRix.Entities;
using TorvaRix.WindowsClient;
using TorvaRix.WindowsClient.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    public partial class Form2750 : Form, IPersistReset
{
    /// <summary>
    /// Raised with a WorkingEventArgs carrying true or false each time the logger reports logging
    /// started or stopped; handlers receive it typed as EventArgs.
    /// </summary>
    public event EventHandler Working;

    /// <summary>
    /// Holds the last LoggingActive value reported by the logger; Form2750_FormClosing cancels
    /// closing while it is true.
    /// </summary>
    private bool working;

    // True while Open rebinds a record, so its set points are not replaced by the type's defaults.
    private bool opening;

    private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// The designer binds only the S2750 type, which gives no current item; binding an instance
    /// here gives the casts of Current elsewhere an entity to work on.
    /// </summary>
    public Form2750()
    {
        InitializeComponent();
        this.Text = "2750 Sensor";
        s2750BindingSource.DataSource = new S2750();
        InitInterface();
    }

    /// <summary>
    /// Labels and tab titles come from Form0252's resources. DropDownList allows no typed text, so
    /// the selected item is always one of the pairs built in Form2750_Load.
    /// </summary>
    private void InitInterface()
    {
        sensorTypeLabel.Text = Form0252.ResourceManager.GetString("SCommonSensorType");
        setPoint4mALabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
        setPoint20mALabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
        serialNumberLabel.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");
        tabPage1.Text = Form0252.ResourceManager.GetString("F0252Application");
        tabPage2.Text = Form0252.ResourceManager.GetString("T9900TabLoop");
        tabPage3.Text = Form0252.ResourceManager.GetString("F0252Information");
        tabPage4.Text = Form0252.ResourceManager.GetString("F0252Monitor");
        sensorTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    }

    #region IPersistReset Members

    /// <summary>
    /// The proxy returns a separate entity, which replaces the bound one; ResetBindings(false)
    /// makes the controls re-read their values without rebuilding the bindings.
    /// </summary>
    public void Read()
    {
        using (var proxy = new SensorProxy())
        {
            var current = (S2750)s2750BindingSource.Current;
            var read = proxy.Read<S2750>(current);

            // Off the UI thread the bound data is replaced through BeginInvoke, on it directly.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(
                    () =>
                    {
                        this.s2750BindingSource.DataSource = read;
                        this.s2750BindingSource.ResetBindings(false);
                    }
                ));
                    
            }
            else
            {
                this.s2750BindingSource.DataSource = read;
                this.s2750BindingSource.ResetBindings(false);
            }
        }
    }

    /// <summary>
    /// Sends the bound entity as it stands; nothing is rebound afterwards.
    /// </summary>
    public void Write()
    {
        using (var proxy = new SensorProxy())
        {
            var current = (S2750)s2750BindingSource.Current;
            proxy.Write(current);
        }
    }

    /// <summary>
    /// A null or empty name throws, but any exception from the entity's Save is only shown in a
    /// message box and not rethrown.
    /// </summary>
    public void Save(string filename)
    {
        if (string.IsNullOrEmpty(filename))
        {
            throw new ArgumentNullException("filename");
        }

        var current = (S2750)s2750BindingSource.Current;
        try
        {
            current.Save(filename);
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

        try
        {
            // Loading happens before opening is set, so a failed load leaves the flag false; only
            // InvalidCastException is caught here, and other exceptions reach the caller.
            var opened = Extentions.Load<S2750>(filename);
            opening = true;
            this.s2750BindingSource.DataSource = opened;
            this.s2750BindingSource.ResetBindings(false);
            opening = false;
        }
        catch (InvalidCastException)
        {
            MessageBox.Show(string.Format("{0} doen not contain 2750 sensor information.", filename));
        }
    }

    /// <summary>
    /// Discards any unsaved edits by binding a new S2750.
    /// </summary>
    public void ResetToDefaults()
    {
        s2750BindingSource.DataSource = new S2750();
        s2750BindingSource.ResetBindings(false);
    }

    #endregion

    private void Form2750_Load(object sender, EventArgs e)
    {
        // One pair per enum value, with display text looked up under "S2750SensorType_" plus the
        // value's name, e.g. ORP uses "S2750SensorType_ORP".
        var sensorTypeDictionary = new Dictionary<S2750SensorType, string>();
        foreach (S2750SensorType temp in Enum.GetValues(typeof(S2750SensorType)))
        {
            sensorTypeDictionary.Add(temp, Form0252.ResourceManager.GetString(string.Format("S2750SensorType_{0}", temp.ToString())));
        }

        // Key as ValueMember lets the SelectedValue binding write the enum value itself into
        // SensorType.
        sensorTypeComboBox.DisplayMember = "Value";
        sensorTypeComboBox.ValueMember = "Key";
        sensorTypeComboBox.DataSource = sensorTypeDictionary.ToList();

        WireLogger();
        // Under Mono a filled combo shows its first item, and writes it into the entity when
        // left; this shows the entity's value again.
        s2750BindingSource.ResetBindings(false);
    }

    private void WireLogger()
    {
        s2750Logger1.CurrentSensorEvent += new BaseSensorLogger<S2750>.SensorEvent(sensorLogger_CurrentSensorEvent);
    }

    private void sensorLogger_CurrentSensorEvent(object sender, SensorEventArgs sea)
    {
        // Each report sets working to LoggingActive and raises Working with the same value.
        logger.Trace("sensorLogger1_UserLoggingActive: {0}", sea.LoggingActive);
        if (sea.LoggingActive)
        {
            if (this.Working != null)
            {
                Working(this, new WorkingEventArgs { Working = true } as EventArgs);
            }
            working = true;
        }
        else
        {
            if (this.Working != null)
            {
                Working(this, new WorkingEventArgs { Working = false } as EventArgs);
            }
            working = false;
        }
    }

    private void sensorTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (sensorTypeComboBox.SelectedValue != null)
        {
            var temp = (KeyValuePair<S2750SensorType, string>)sensorTypeComboBox.SelectedItem;

            string units = string.Empty;

            // The type is matched by its enum name. ORP takes the millivolt text as its unit, and
            // any other type uses its own display text.
            if (temp.Key.ToString().Equals("ORP"))
            {
                units = Form0252.ResourceManager.GetString("MilliVolt");
            }
            else
            {
                units = temp.Value;
            }

            setPoint20mAUnitsLabel.Text = units;
            setPoint4mAUnitsLabel.Text = units;

            // Changing the sensor type overwrites both setpoints with its defaults, except while
            // Open rebinds a record.
            if (!opening)
            {
                // Under Mono this event comes before the binding stores the new type, so it is
                // stored here first for the defaults, which are then shown.
                ((S2750)s2750BindingSource.Current).SensorType = temp.Key;
                SetDefaults();
                s2750BindingSource.ResetBindings(false);
            }
        }
    }

    /// <summary>
    /// Reads SensorType from the entity, so the caller must store the new type first. ORP gives 0
    /// to 100, and every other type gives 0 to 14.
    /// </summary>
    private void SetDefaults()
    {
        var current = (S2750)s2750BindingSource.Current;
        if (current.SensorType == S2750SensorType.ORP)
        {
            current.SetPoint4mA = 0;
            current.SetPoint20mA = 100;
        }
        else
        {
            current.SetPoint4mA = 0;
            current.SetPoint20mA = 14;
        }
    }

    private void tabUserControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 3 is the Monitor page, which is added fourth. The graph is rebuilt on every visit
        // with the type's display text and the entity's SensorMin and SensorMax range.
        if (tabUserControl1.SelectedIndex == 3)
        {
            var current = (S2750)s2750BindingSource.Current;
            if (sensorTypeComboBox.SelectedValue != null)
            {
                var temp = (KeyValuePair<S2750SensorType, string>)sensorTypeComboBox.SelectedItem;
                s2750Logger1.SetupGraph(temp.Value, current.SensorMin(), current.SensorMax(), current, 2);
            }
        }
    }

    private void Form2750_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The message is shown and closing is cancelled only while the logger reports logging
        // active.
        if (working)
        {
            MessageBox.Show("Please stop the logger before closing.");
            e.Cancel = true;
        }
    }
}
}
