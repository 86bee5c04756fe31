/*
 * Hosts one instrument editor control for the 9900 transmitter below an instrument-type combo box
 * and routes the IPersistReset operations to it. Picking a type in the combo replaces the editor
 * in the lower table row with a fresh one from InstrumentFactory, reset to defaults; Read and Open
 * instead build an editor filled from a T9900Instrument read through SensorProxy or loaded from a
 * file. Write and Save pull the entity back out of the current editor with SaveInstrument. The
 * enableInstrumentComboChangedEvent flag stops a combo change made in code from replacing a loaded
 * editor with a blank one.
 */
using TorvaRix.Entities;
using TorvaRix.WindowsClient.Controls;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient
{
    public partial class Form9900 : Form, IPersistReset
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        public event EventHandler Working;
        /// <summary>
        /// When false, comboBoxInstrumentType_SelectedIndexChanged does nothing; LoadInstrument
        /// clears it around its own combo update.
        /// </summary>
        private bool enableInstrumentComboChangedEvent = true;

        public Form9900()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the title replaces the designer's "Form9900" text.
            InitInterface();
        }

        /// <summary>
        /// Removes the active control from main form
        /// </summary>
        private void RemoveCurrentInstrument()
        {
            T9900Base control = null;
            foreach (var child in Controls)
            {
                if (child is TableLayoutPanel)
                {
                    foreach (var panelControls in (child as TableLayoutPanel).Controls)
                    {
                        if (panelControls is T9900Base)
                        {
                            control = (T9900Base)panelControls;
                            break;
                        }
                    }
                }
            }

            if (control != null)
            {
                tableLayoutPanel1.Controls.Remove(control);
            }
        }

        /// <summary>
        /// Adds the active control to the main form
        /// </summary>
        /// <param name="instrument"></param>
        private void AddCurrentInstrument(T9900Base instrument)
        {
            //Set control location and add to form
            instrument.Location = new System.Drawing.Point(0, 27);
            // Added without a cell, the control takes the next free one, row 1 below panel1's
            // 35-pixel row; Dock Fill then stretches it over that 100% row.
            tableLayoutPanel1.Controls.Add(instrument);
            instrument.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Gets the current loaded instrument
        /// </summary>
        /// <returns></returns>
        private T9900Base GetCurrentLoadedInstrument()
        {
            //Find current instrument GUI on this form
            foreach (var child in Controls)
            {
                if (child is TableLayoutPanel)
                {
                    foreach (var panelControls in (child as TableLayoutPanel).Controls)
                    {
                        if (panelControls is T9900Base)
                        {
                            // Returns the first editor found, or null when none has been added
                            // yet; Write, Save and ResetToDefaults check for that null.
                            return (T9900Base)panelControls;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the T9900Instrument into the GUI
        /// </summary>
        /// <param name="t9900">Instrument to load to form</param>
        private void LoadInstrument(T9900Instrument t9900)
        {
            // BeginInvoke queues the body to run later on the thread that owns the form's handle,
            // so Read and Open return before the editor is actually replaced.
            this.BeginInvoke(new Action(() =>
            {
                // Cleared before SelectedValue is set, because that assignment can raise
                // SelectedIndexChanged, whose handler would otherwise build a defaults-reset
                // editor and, for Factory, show the instructions dialog.
                enableInstrumentComboChangedEvent = false;
                comboBoxInstrumentType.SelectedValue = t9900.InstrumentType;

                RemoveCurrentInstrument();

                var instrument = InstrumentFactory.Create(t9900.InstrumentType);
                instrument.LoadInstrument(t9900);

                AddCurrentInstrument(instrument);
                enableInstrumentComboChangedEvent = true;
            }));
        }

        /// <summary>
        /// Initialize user interface
        /// </summary>
        private void InitInterface()
        {
            Text = "9900 Transmitter";
            instrumentTypeLabel.Text = "Instrument Type";
        }
        #region Form Events

        private void Form9900_Load(object sender, EventArgs e)
        {
            // Maps each MSInstrumentType value to display text from the Form0252 resources, keyed
            // "MSInstrumentType_" plus the enum name, e.g. Flow looks up "MSInstrumentType_Flow".
            var instrumentComboMembers = new Dictionary<T9900Instrument.MSInstrumentType, string>();

            foreach (T9900Instrument.MSInstrumentType instrumentType in Enum.GetValues(typeof(T9900Instrument.MSInstrumentType)))
            {
                instrumentComboMembers.Add(instrumentType, Form0252.ResourceManager.GetString(
                    string.Format("MSInstrumentType_{0}", instrumentType.ToString())));
            }

            // Set before DataSource, so the KeyValuePair entries show their Value text and
            // SelectedValue yields the enum Key that the change handler casts.
            comboBoxInstrumentType.DisplayMember = "Value";
            comboBoxInstrumentType.ValueMember = "Key";
            comboBoxInstrumentType.DataSource = instrumentComboMembers.ToList();
            comboBoxInstrumentType.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the user control associated with the selected instrument type
        /// </summary>
        private void comboBoxInstrumentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Skip if event is disabled
            if (enableInstrumentComboChangedEvent)
            {
                // The old editor is removed first so the table row is free for the new one.
                RemoveCurrentInstrument();

                var instrumentType = (T9900Instrument.MSInstrumentType)comboBoxInstrumentType.SelectedValue;
                if (instrumentType == T9900Instrument.MSInstrumentType.Factory)
                {
                    //Will pop up if 9900 needs to be configured for communications 
                    using (var form = new FormInitiatingCommunications9900())
                            {
                        // ShowDialog blocks until the instructions dialog is closed, so the
                        // Factory editor is created only afterwards; the using block disposes the
                        // dialog.
                        form.ShowDialog();
                            }
                        }

                var instrumentControl = InstrumentFactory.Create(instrumentType);
                // A type chosen in the combo starts from defaults, unlike LoadInstrument, which
                // fills the editor from an entity.
                instrumentControl.ResetInstrumentToDefaults();
                AddCurrentInstrument(instrumentControl);
                }
            }

        #endregion

        #region IPersistReset - Read, Write, Save, Open, ResetToDefaults

        public void Read()
        {
            try
            {
                // The proxy is disposed right after the read; LoadInstrument only queues the UI
                // update and does not use it.
                using (var serviceSensor = new SensorProxy())
                {
                    // Any failure here is shown in a message box and the current editor stays as
                    // it was.
                    var t9900 = serviceSensor.Read<T9900Instrument>(null);
                    LoadInstrument(t9900);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void Write()
        {
            var currentInstrumentControl = GetCurrentLoadedInstrument();
            if (currentInstrumentControl == null)
            {
                MessageBox.Show("No instrument loaded");
                return;
            }
            try
            {

                // SaveInstrument builds a T9900Instrument from the editor's current values; unlike
                // Save, no validation runs before writing.
                var t9900Instrument = currentInstrumentControl.SaveInstrument();

                using (var serviceSensor = new SensorProxy())
                {
                    serviceSensor.Write(t9900Instrument);
                }


            }
            catch (Exception ex)
            {
                logger.Debug(ex);
                MessageBox.Show(ex.Message);
            }
        }

        public void Save(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                // Null or empty names throw before the editor check and outside the try, so the
                // caller gets this exception.
                throw new ArgumentNullException("filename");
            }

            var currentInstrumentControl = GetCurrentLoadedInstrument();
            if (currentInstrumentControl == null)
            {
                MessageBox.Show("No instrument loaded");
                return;
            }
            try
            {

                var t9900Instrument = currentInstrumentControl.SaveInstrument();
                var errors = t9900Instrument.ValidateInstrumentParameters();

                // Any error stops the save; e.g. errors "A" and "B" are shown as "Validation
                // Error", "A" and "B" on three lines.
                if (errors.Count > 0)
                {
                    MessageBox.Show(string.Format("Validation Error{0}{1}",
                        Environment.NewLine, string.Join(Environment.NewLine, errors.ToArray())));
                    return;

                }

                t9900Instrument.Save(filename);

            }
            catch (Exception ex)
            {
                logger.Debug(ex);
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
                // Only InvalidCastException is caught here; other load failures pass to the
                // caller.
                var loadedInstrument = Entities.Extentions.Load<T9900Instrument>(filename);
                LoadInstrument(loadedInstrument);

            }
            catch (InvalidCastException ex)
            {
                logger.Debug(ex);
                MessageBox.Show(string.Format("{0} does not contain T9900 instrument information.",
                    filename));
            }
        }

        public void ResetToDefaults()
        {
            T9900Base instrumentControl = GetCurrentLoadedInstrument();
            if (instrumentControl == null)
            {
                MessageBox.Show("No instrument loaded");
                return;
            }

            instrumentControl.ResetInstrumentToDefaults();
        }
    } 
    #endregion
}
