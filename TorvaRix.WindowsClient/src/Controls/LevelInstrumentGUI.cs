/*
 * Edits a LevelInstrument in a Windows Forms control. LoadInstrument binds the instrument to
 * levelInstrumentBindingSource and the relay panel, and fills the three loop-source dropdowns with
 * localized names. SaveInstrument commits pending edits and returns the bound object. The
 * constructor creates the controls, binds the enum dropdowns and fills the lookup table of twenty
 * custom-point control names before it attaches event handlers. The custom-point rows and the
 * security-code row are shown or collapsed by setting control visibility and TableLayoutPanel row
 * heights, driven by the point-count and password-type selections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvaRix.Entities;
using static TorvaRix.Entities.Modbus;
using TorvaRix.Entities.T9900Instruments;
using static TorvaRix.Entities.T9900Instrument;

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// GUI for instruments of type 0252 - Level.
    /// </summary>
    public partial class LevelInstrumentGUI : T9900Base
    {
        /// <summary>
        /// Stays true from construction until LoadInstrument has bound all three loop-source lists.
        /// Assigning a combo's DataSource can raise SelectedIndexChanged, so code that reads this
        /// flag can tell those binding-time events from user changes on the first load.
        /// </summary>
        bool loading = true;

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public LevelInstrumentGUI()
        : base()
        {
            // Creates every control the later steps touch; the dropdown binding, the Controls.Find
            // lookups and the tab removal all need the controls to exist.
            InitializeComponent();
            // Binds the enum dropdowns before any SelectedIndexChanged handler below is attached,
            // so the initial selections set by binding don't run the reset-calibration,
            // loop-source or password handlers.
            InitializeDropdowns();
            // Until this runs the dictionary is empty and ProcessCustomPoints returns early, so
            // any call made during InitializeComponent or InitializeDropdowns does nothing.
            InitializeCustomControlsDictionary();

            // Takes the third loop page out of the loop tabs; the page is no longer displayed, but
            // its controls remain fields of this class and are still wired below and bound in
            // LoadInstrument.
            tabControlLoops.TabPages.Remove(tabPageLoop3);

            comboBoxResetCalibration.SelectedIndexChanged += comboBoxResetCalibration_SelectedIndexChanged;

            // All three source combos share one handler, loop 3's included.
            loop1_comboBoxSource.SelectedIndexChanged += loopComboBoxSource_SelectedIndexChanged;
            loop2_comboBoxSource.SelectedIndexChanged += loopComboBoxSource_SelectedIndexChanged;
            loop3_comboBoxSource.SelectedIndexChanged += loopComboBoxSource_SelectedIndexChanged;

            // Runs only after the dropdowns are bound and the custom-point table is filled, so
            // both are in place when it does its work.
            InitInterface();

            DetermineDynamicLabels();

            // Attached last, so selection changes made during the steps above don't reach the
            // password handler.
            passwordTypeComboBox.SelectedIndexChanged += passwordTypeComboBox_SelectedIndexChanged;
        }

        /// <summary>
        /// Load the GUI from the instrument.
        /// </summary>
        /// <param name="instrument">The instrument to load.</param>
        public override void LoadInstrument(T9900Instrument instrument)
        {
            // The null check comes before the cast, so a null argument is reported as
            // ArgumentNullException rather than NotSupportedException.
            if (instrument == null)
                throw new ArgumentNullException(nameof(instrument));

            // Only LevelInstrument is accepted; any other T9900Instrument subtype throws
            // NotSupportedException before any control is changed.
            var levelInstrument = instrument as LevelInstrument;
            if (levelInstrument == null)
                throw new NotSupportedException();

            // Replacing DataSource moves every binding on this binding source onto the new object.
            // ResetBindings(false) then makes the controls re-read their values; false means the
            // property schema has not changed.
            levelInstrumentBindingSource.DataSource = levelInstrument;
            levelInstrumentBindingSource.ResetBindings(false);
            // Relay settings are loaded from the same instrument object that the binding source
            // now holds.
            relaySubsystemGUI.LoadRelays(levelInstrument);

            // load global loop sources
            var loopSources = GlobalizeLoopSources(levelInstrument);

            // DisplayMember and ValueMember are set before DataSource, so the combo shows the
            // localized Value and SelectedValue yields the integer Key from the start. Each combo
            // gets its own ToList copy because WinForms ties a combo's current item to its list
            // object through the BindingContext; a shared list would make the three selections
            // move together.
            loop1_comboBoxSource.DisplayMember = "Value";
            loop1_comboBoxSource.ValueMember = "Key";
            loop1_comboBoxSource.DataSource = loopSources.ToList();

            loop2_comboBoxSource.DisplayMember = "Value";
            loop2_comboBoxSource.ValueMember = "Key";
            loop2_comboBoxSource.DataSource = loopSources.ToList();

            loop3_comboBoxSource.DisplayMember = "Value";
            loop3_comboBoxSource.ValueMember = "Key";
            loop3_comboBoxSource.DataSource = loopSources.ToList();

            // Cleared only after all three source lists are assigned, so the selection events
            // raised by those assignments still see loading as true on the first load.
            loading = false;

            // Calling Show on each page of tabControl1 sets that page visible.
            foreach (var tab in tabControl1.TabPages)
            {
                var tabPage = (TabPage)tab;
                tabPage.Show();
            }

            SetUnitsOfMeasure();

            // Returns the view to the first tab on every load, including a reset to defaults.
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the key-to-text map for the loop-source combos. Each supported key is looked up
        /// as a resource named T9900InstrumentLevelLoopSource followed by the key; for example, key
        /// 2 reads T9900InstrumentLevelLoopSource2 from Form0252's resources.
        /// ResourceManager.GetString returns null for a name it lacks, which gives an entry with
        /// null text. Dictionary.Add throws ArgumentException if SupportedLoopSources yields the
        /// same key twice.
        /// </summary>
        private Dictionary<int, string> GlobalizeLoopSources(LevelInstrument levelInstrument)
        {
            var loopSources = new Dictionary<int, string>();
            var supportedLoopSources = levelInstrument.SupportedLoopSources().ToList();

            foreach (var s in supportedLoopSources)
                loopSources.Add(s.Key, Form0252.ResourceManager.GetString($"T9900InstrumentLevelLoopSource{s.Key}"));

            return loopSources;
        }

        /// <summary>
        /// Saves the instrument.
        /// </summary>
        /// <returns>The instrument that was saved.</returns>
        public override T9900Instrument SaveInstrument()
        {
            // EndEdit pushes any edit still pending in the binding source into the bound
            // LevelInstrument before that object is returned. Relays are saved through their own
            // panel, which LoadInstrument filled separately.
            levelInstrumentBindingSource.EndEdit();
            relaySubsystemGUI.Save();
            // For a single bound object, Current is that object, so the caller gets back the
            // instance passed to LoadInstrument with the user's edits applied.
            return (T9900Instrument)this.levelInstrumentBindingSource.Current;
        }

        /// <summary>
        /// Resets the UI to default values.
        /// </summary>
        public override void ResetInstrumentToDefaults()
        {
            // Goes through the full LoadInstrument path with a new LevelInstrument, so the UI
            // shows whatever that constructor sets, and the tabs reset as on a normal load.
            var defaultInstrument = new LevelInstrument();
            LoadInstrument(defaultInstrument);
        }

        #endregion

        #region Initialize Dropdowns
        /// <summary>
        /// Each BindCombo&lt;T&gt; call fills one combo with the values of enum T: averaging, loop
        /// error values, display, password, decimals, units, tank shape, point count and the Modbus
        /// settings.
        /// </summary>
        private void InitializeDropdowns()
        {
            // Bind Dropdowns
            BindCombo<Average>(averageComboBox);
            BindCombo<InstrumentLoopErrorValue>(loop1_ErrorValueComboBox);
            BindCombo<InstrumentLoopErrorValue>(loop2_ErrorValueComboBox);
            BindCombo<InstrumentLoopErrorValue>(loop3_ErrorValueComboBox);
            BindCombo<InstrumentBacklightMode>(backlightModeComboBox);
            BindCombo<InstrumentPasswordType>(passwordTypeComboBox);
            BindCombo<DecimalsDisplayedRightOfDecimalPoint>(primaryDecimalPointComboBox);
            BindCombo<DecimalsDisplayedRightOfDecimalPoint>(secondaryDecimalPointComboBox);
            BindCombo<LevelMainMeasurementUnit>(mainMeasurementUnitComboBox);
            BindCombo<LevelUnit>(levelUnitsComboBox);
            BindCombo<OffOn>(levelPercentComboBox);
            BindCombo<VolumeUnit>(volumeUnitsComboBox);
            BindCombo<OffOn>(volumePercentComboBox);
            BindCombo<TankShape>(tankShapeComboBox);
            BindCombo<InstrumentLoopErrorValue>(loop1_ErrorValueComboBox);
            BindCombo<NumberOfCustomTankPoints>(numberOfCustomPointsComboBox);
            // Bound to NoYes; its SelectedIndexChanged handler is attached only after this
            // binding, in the constructor.
            BindCombo<NoYes>(comboBoxResetCalibration);
            // Mode, BaudRate, Parity, Endian and TerminationResistor come from the static import
            // of TorvaRix.Entities.Modbus.
            BindCombo<Mode>(modbusModeComboBox);
            BindCombo<BaudRate>(modbusBaudRateComboBox);
            BindCombo<Parity>(modbusParityComboBox);
            BindCombo<Endian>(modbusEndianComboBox);
            BindCombo<TerminationResistor>(modbusTerminationResistorComboBox);
        }
        #endregion

        #region Dynamic UI Generation
        /// <summary>
        /// Number of entries in customControlsDictionary, ten level/volume pairs. It is also the
        /// last key and the upper bound of the hide loop in ShowHideCustomPointRows, so it must
        /// match the table.
        /// </summary>
        const int totalCustomPointRows = 20;
        const int numberOfRowsBeforeCustomPoints = 13;

        /// <summary>
        /// Maps keys 1..20 to control names. An odd key k names customLevel((k+1)/2) and an even
        /// key k names customVolume(k/2); for example, 5 gives customLevel3NumericUpDown and 6
        /// gives customVolume3NumericUpDown. ShowHideCustomPointRows relies on the keys being
        /// contiguous from 1.
        /// </summary>
        Dictionary<int, string> customControlsDictionary = new Dictionary<int, string>();

        /// <summary>
        /// Called once from the constructor; Dictionary.Add throws on a repeated key, so a second
        /// call would fail.
        /// </summary>
        private void InitializeCustomControlsDictionary()
        {
            // Pairs are added in point order, so the first 2n keys cover exactly the first n
            // points.
            customControlsDictionary.Add(1, "customLevel1NumericUpDown");
            customControlsDictionary.Add(2, "customVolume1NumericUpDown");

            customControlsDictionary.Add(3, "customLevel2NumericUpDown");
            customControlsDictionary.Add(4, "customVolume2NumericUpDown");

            customControlsDictionary.Add(5, "customLevel3NumericUpDown");
            customControlsDictionary.Add(6, "customVolume3NumericUpDown");

            customControlsDictionary.Add(7, "customLevel4NumericUpDown");
            customControlsDictionary.Add(8, "customVolume4NumericUpDown");

            customControlsDictionary.Add(9, "customLevel5NumericUpDown");
            customControlsDictionary.Add(10, "customVolume5NumericUpDown");

            customControlsDictionary.Add(11, "customLevel6NumericUpDown");
            customControlsDictionary.Add(12, "customVolume6NumericUpDown");

            customControlsDictionary.Add(numberOfRowsBeforeCustomPoints, "customLevel7NumericUpDown");
            customControlsDictionary.Add(14, "customVolume7NumericUpDown");

            customControlsDictionary.Add(15, "customLevel8NumericUpDown");
            customControlsDictionary.Add(16, "customVolume8NumericUpDown");

            customControlsDictionary.Add(17, "customLevel9NumericUpDown");
            customControlsDictionary.Add(18, "customVolume9NumericUpDown");

            customControlsDictionary.Add(19, "customLevel10NumericUpDown");
            customControlsDictionary.Add(totalCustomPointRows, "customVolume10NumericUpDown");
        }

        /// <summary>
        /// Shows or Hides the Security Code Input.
        /// </summary>
        private void ShowHideParameter14()
        {
            // This sometimes happens if new devices are added to the dropdown and the old instruments have not defined it.
            if (passwordTypeComboBox.SelectedValue == null)
            {
                // Treated the same as any type other than NumericSecurityCodePassword: the security
                // code row is collapsed.
                securityCodeNumberMaskedTextBox.Visible = false;
                securityCodeNumberLabel.Visible = false;
                // Index 8 is the optionsTableLayoutPanel row that holds the security-code
                // controls; height 0 collapses it so no gap remains.
                optionsTableLayoutPanel.RowStyles[8].Height = 0;
            }
            else if ((InstrumentPasswordType)passwordTypeComboBox.SelectedValue == InstrumentPasswordType.NumericSecurityCodePassword)
            {
                securityCodeNumberMaskedTextBox.Visible = true;
                securityCodeNumberLabel.Visible = true;
                // Restores the row to 40, the same height used for shown custom-point rows.
                optionsTableLayoutPanel.RowStyles[8].Height = 40;
            }
            else
            {
                securityCodeNumberMaskedTextBox.Visible = false;
                securityCodeNumberLabel.Visible = false;
                optionsTableLayoutPanel.RowStyles[8].Height = 0;
            }
        }

        /// <summary>
        /// Shows the specified number of custom point rows and hides the remainder.
        /// </summary>
        /// <param name="rowsToShow">Number of custom point rows to dispaly.</param>
        private void ShowHideCustomPointRows(int rowsToShow)
        {
            // The first pass shows keys 1..rowsToShow, and the second pass hides the rest. For
            // example, rowsToShow 6 (three points) shows level/volume 1 to 3 and hides keys 7 to
            // 20. A value of 20 leaves the second loop empty; above 20 the first loop throws
            // KeyNotFoundException at key 21; 0 or less shows nothing and hides everything.
            for (int i = 1; i < rowsToShow + 1; i++)
            {
                string controlId = customControlsDictionary[i];

                // Find with searchAllChildren true looks through nested containers at any depth;
                // it returns an array, so FirstOrDefault gives null when no control has that name.
                var control = this.Controls.Find(controlId, true).FirstOrDefault();

                if (control == null)
                    throw new Exception(string.Format("Control: {0} cannot be found.", controlId));

                // get associated label.
                var labelId = controlId.Replace("NumericUpDown", "Label");
                // The label name is formed by swapping the suffix, e.g. customLevel3NumericUpDown
                // becomes customLevel3Label; the unit label customLevel3UnitLabel does not match
                // this name.
                var controlLabel = Controls.Find(labelId, true).FirstOrDefault();

                control.Visible = true;
                controlLabel.Visible = true;

                // controls in control tables must have their row heights set.
                inputTableLayoutPanel.RowStyles[inputTableLayoutPanel.GetRow(control)].Height = 40;
            }

            // Covers the keys after rowsToShow up to totalCustomPointRows, hiding them and
            // collapsing their rows to height 0.
            for (int i = rowsToShow + 1; i < totalCustomPointRows + 1; i++)
            {
                string controlId = customControlsDictionary[i];

                // Uses the same name lookup as the first pass; the control must exist for GetRow
                // to locate its row.
                var control = this.Controls.Find(controlId, true).FirstOrDefault();

                if (control == null)
                    throw new Exception(string.Format("Control: {0} cannot be found.", controlId));

                // get associated label.
                var labelId = controlId.Replace("NumericUpDown", "Label");
                var controlLabel = Controls.Find(labelId, true).FirstOrDefault();

                control.Visible = false;
                controlLabel.Visible = false;

                // controls in control tables must have their row heights set.
                inputTableLayoutPanel.RowStyles[inputTableLayoutPanel.GetRow(control)].Height = 0;
            }
        }

        /// <summary>
        /// Shows or hides the custom point rows depending on the dropdown selection.
        /// </summary>
        private void ProcessCustomPoints()
        {
            // A call made before the constructor fills the table returns here instead of failing
            // on an empty dictionary.
            if (customControlsDictionary.Count == 0)
                return;

            // This sometimes happens if new devices are added to the dropdown and the old instruments have not defined it.
            if (numberOfCustomPointsComboBox.SelectedValue != null)
            {
                // Each point takes a level row and a volume row, hence the factor 2. For example,
                // Five gives 5 points, so ShowHideCustomPointRows(10) shows pairs 1 to 5 and hides
                // pairs 6 to 10.
                NumberOfCustomTankPoints selectedValue = (NumberOfCustomTankPoints) numberOfCustomPointsComboBox.SelectedValue;
                ShowHideCustomPointRows(NumberOfCustomTankPointsToInt(selectedValue) * 2);
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Helper to convert an enum to an int.
        /// </summary>
        /// <param name="numberOfCustomTankPoints">The enum to convert.</param>
        /// <returns>Integer representation of <paramref name="numberOfCustomTankPoints"/>.</returns>
        private int NumberOfCustomTankPointsToInt(NumberOfCustomTankPoints numberOfCustomTankPoints)
        {
            // Maps the enum to a point count from 3 to 10, so at least six custom-point controls
            // are visible whenever a value is selected. Any value not listed here throws
            // InvalidOperationException, whose message is the enum's type name.
            switch (numberOfCustomTankPoints)
            {
                case NumberOfCustomTankPoints.Three: return 3;
                case NumberOfCustomTankPoints.Four: return 4;
                case NumberOfCustomTankPoints.Five: return 5;
                case NumberOfCustomTankPoints.Six: return 6;
                case NumberOfCustomTankPoints.Seven: return 7;
                case NumberOfCustomTankPoints.Eight: return 8;
                case NumberOfCustomTankPoints.Nine: return 9;
                case NumberOfCustomTankPoints.Ten: return 10;
                default: throw new InvalidOperationException(nameof(NumberOfCustomTankPoints));
            }
        }
        #endregion

        #region Windows generated code
        /// <summary>
        /// Container for designer-created components such as the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the loaded LevelInstrument; LoadInstrument sets its DataSource and SaveInstrument
        /// returns its Current.
        /// </summary>
        private System.Windows.Forms.BindingSource levelInstrumentBindingSource;
        private System.Windows.Forms.TextBox customLabelTextBox;
        private System.Windows.Forms.ComboBox mainMeasurementUnitComboBox;
        private System.Windows.Forms.ComboBox levelUnitsComboBox;
        private System.Windows.Forms.ComboBox levelPercentComboBox;
        private System.Windows.Forms.NumericUpDown specificGravityNumericUpDown;
        private System.Windows.Forms.ComboBox volumePercentComboBox;
        private System.Windows.Forms.ComboBox volumeUnitsComboBox;
        private System.Windows.Forms.NumericUpDown customVolume5NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel5NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume4NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel4NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume3NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel3NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume10NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel10NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume2NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel2NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume1NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel1NumericUpDown;
        /// <summary>
        /// Its selection drives ProcessCustomPoints: the chosen point count times two is the number
        /// of custom level/volume controls shown.
        /// </summary>
        private System.Windows.Forms.ComboBox numberOfCustomPointsComboBox;
        private System.Windows.Forms.ComboBox tankShapeComboBox;
        private System.Windows.Forms.NumericUpDown sensorLocationNumericUpDown;
        private System.Windows.Forms.NumericUpDown widthNumericUpDown;
        private System.Windows.Forms.NumericUpDown lengthNumericUpDown;
        private System.Windows.Forms.NumericUpDown diameterNumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume9NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel9NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume8NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel8NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume7NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel7NumericUpDown;
        private System.Windows.Forms.NumericUpDown customVolume6NumericUpDown;
        private System.Windows.Forms.NumericUpDown customLevel6NumericUpDown;
        private System.Windows.Forms.ComboBox averageComboBox;
        private System.Windows.Forms.TableLayoutPanel calibrationTableLayoutPanel;
        /// <summary>
        /// Its rows hold the custom-point controls; ShowHideCustomPointRows sets those rows'
        /// heights to 40 or 0.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel inputTableLayoutPanel;
        /// <summary>
        /// Bound to NoYes; the constructor attaches its SelectedIndexChanged handler.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxResetCalibration;
        private System.Windows.Forms.Label resetCalibrationLabel;
        private System.Windows.Forms.Label customLabelLabel;
        private System.Windows.Forms.Label averageLabel;
        private System.Windows.Forms.Label mainMeasurementUnitLabel;
        private System.Windows.Forms.Label levelUnitsLabel;
        private System.Windows.Forms.Label levelPercentLabel;
        private System.Windows.Forms.Label volumeUnitsLabel;
        private System.Windows.Forms.Label volumePercentLabel;
        private System.Windows.Forms.Label specificGravityLabel;
        private System.Windows.Forms.Label sensorLocationLabel;
        private System.Windows.Forms.Label numberOfCustomPointsLabel;
        private System.Windows.Forms.Label customLevel1Label;
        private System.Windows.Forms.Label customVolume1Label;
        private System.Windows.Forms.Label customLevel2Label;
        private System.Windows.Forms.Label customVolume2Label;
        private System.Windows.Forms.Label customLevel3Label;
        private System.Windows.Forms.Label customVolume3Label;
        private System.Windows.Forms.Label customLevel4Label;
        private System.Windows.Forms.Label customVolume4Label;
        private System.Windows.Forms.Label customLevel5Label;
        private System.Windows.Forms.Label customVolume5Label;
        private System.Windows.Forms.Label customLevel6Label;
        private System.Windows.Forms.Label customVolume6Label;
        private System.Windows.Forms.Label customLevel7Label;
        private System.Windows.Forms.Label customVolume7Label;
        private System.Windows.Forms.Label customLevel8Label;
        private System.Windows.Forms.Label customVolume8Label;
        private System.Windows.Forms.Label customLevel9Label;
        private System.Windows.Forms.Label customVolume9Label;
        private System.Windows.Forms.Label customLevel10Label;
        private System.Windows.Forms.Label customVolume10Label;
        private System.Windows.Forms.Label diameterLabel;
        private System.Windows.Forms.Label lengthLabel;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.Label sensorLocationUnitsLabel;
        private System.Windows.Forms.Label diameterUnitsLabel;
        private System.Windows.Forms.Label lengthUnitsLabel;
        private System.Windows.Forms.Label widthUnitsLabel;
        private System.Windows.Forms.Label volumeAt100PercentLabel;
        private System.Windows.Forms.NumericUpDown volumeAt100PercentNumericUpDown;
        private System.Windows.Forms.Label percentAt100PercentLabel;
        private System.Windows.Forms.NumericUpDown percentAt100PercentNumericUpDown;
        private System.Windows.Forms.Label tankShapeLabel;
        private System.Windows.Forms.Label customVolume10UnitLabel;
        private System.Windows.Forms.Label customLevel10UnitLabel;
        private System.Windows.Forms.Label customVolume9UnitLabel;
        private System.Windows.Forms.Label customLevel9UnitLabel;
        private System.Windows.Forms.Label customVolume8UnitLabel;
        private System.Windows.Forms.Label customLevel8UnitLabel;
        private System.Windows.Forms.Label customVolume7UnitLabel;
        private System.Windows.Forms.Label customLevel7UnitLabel;
        private System.Windows.Forms.Label customVolume6UnitLabel;
        private System.Windows.Forms.Label customLevel6UnitLabel;
        private System.Windows.Forms.Label customVolume5UnitLabel;
        private System.Windows.Forms.Label customLevel5UnitLabel;
        private System.Windows.Forms.Label customVolume4UnitLabel;
        private System.Windows.Forms.Label customLevel4UnitLabel;
        private System.Windows.Forms.Label customVolume3UnitLabel;
        private System.Windows.Forms.Label customLevel3UnitLabel;
        private System.Windows.Forms.Label customVolume2UnitLabel;
        private System.Windows.Forms.Label customLevel2UnitLabel;
        private System.Windows.Forms.Label customVolume1UnitLabel;
        private System.Windows.Forms.Label customLevel1UnitLabel;
        /// <summary>
        /// protected internal, so subclasses and code in the same assembly can reach it, unlike the
        /// private fields around it.
        /// </summary>
        protected internal System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
        private System.Windows.Forms.Label InfoSerialNumberLabel;
        private System.Windows.Forms.Label InfoSourceNumberLabel;
        private System.Windows.Forms.Label InfoGenerationLabel;
        /// <summary>
        /// The information text boxes share that wider access, so code outside this class can fill
        /// them.
        /// </summary>
        protected internal System.Windows.Forms.TextBox InfoSerialNumberTextBox;
        protected internal System.Windows.Forms.TextBox InfoSourceNumberTextBox;
        protected internal System.Windows.Forms.TextBox InfoGenerationTextBox;
        /// <summary>
        /// Holds the loop pages; the constructor removes tabPageLoop3 from it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlLoops;
        private System.Windows.Forms.TabPage tabPageLoop1;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.Label loop1_Adjust20mALabel;
        private System.Windows.Forms.Label loop1_Adjust4mALabel;
        private System.Windows.Forms.Label loop1_ErrorValueLabel;
        private System.Windows.Forms.Label loop1_20maSetPointLabel;
        private System.Windows.Forms.Label loop1_4maSetPointLabel;
        private System.Windows.Forms.NumericUpDown loop1_Adjust20mANumericUpDown;
        private System.Windows.Forms.NumericUpDown loop1_Adjust4mANumericUpDown;
        private System.Windows.Forms.ComboBox loop1_ErrorValueComboBox;
        private System.Windows.Forms.NumericUpDown loop1_20maSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown loop1_4maSetPointNumericUpDown;
        private System.Windows.Forms.Label loop1_20maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop1_4maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop1_SourceLabel;
        /// <summary>
        /// Items are KeyValuePair&lt;int,string&gt; entries, so SelectedValue is the integer source
        /// key.
        /// </summary>
        private System.Windows.Forms.ComboBox loop1_comboBoxSource;
        private System.Windows.Forms.TabPage tabPageLoop2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label loop2_Adjust20mALabel;
        private System.Windows.Forms.Label loop2_Adjust4mALabel;
        private System.Windows.Forms.Label loop2_ErrorValueLabel;
        private System.Windows.Forms.Label loop2_20maSetPointLabel;
        private System.Windows.Forms.Label loop2_4maSetPointLabel;
        private System.Windows.Forms.NumericUpDown loop2_Adjust20mANumericUpDown;
        private System.Windows.Forms.NumericUpDown loop2_Adjust4mANumericUpDown;
        private System.Windows.Forms.ComboBox loop2_ErrorValueComboBox;
        private System.Windows.Forms.NumericUpDown loop2_20maSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown loop2_4maSetPointNumericUpDown;
        private System.Windows.Forms.Label loop2_20maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop2_4maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop2_SourceLabel;
        private System.Windows.Forms.ComboBox loop2_comboBoxSource;
        /// <summary>
        /// Not displayed after the constructor removes it from tabControlLoops, but its controls
        /// still exist and loop3_comboBoxSource is bound on every load.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageLoop3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label loop3_Adjust20mALabel;
        private System.Windows.Forms.Label loop3_Adjust4mALabel;
        private System.Windows.Forms.Label loop3_ErrorValueLabel;
        private System.Windows.Forms.Label loop3_20maSetPointLabel;
        private System.Windows.Forms.Label loop3_4maSetPointLabel;
        private System.Windows.Forms.NumericUpDown loop3_Adjust20mANumericUpDown;
        private System.Windows.Forms.NumericUpDown loop3_Adjust4mANumericUpDown;
        /// <summary>
        /// Bound to InstrumentLoopErrorValue in InitializeDropdowns, like the other two loops'
        /// error combos.
        /// </summary>
        private System.Windows.Forms.ComboBox loop3_ErrorValueComboBox;
        private System.Windows.Forms.NumericUpDown loop3_20maSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown loop3_4maSetPointNumericUpDown;
        private System.Windows.Forms.Label loop3_20maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop3_4maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop3_SourceLabel;
        private System.Windows.Forms.ComboBox loop3_comboBoxSource;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Row 8 of this table holds the security-code label and masked text box that
        /// ShowHideParameter14 shows or collapses.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel optionsTableLayoutPanel;
        private System.Windows.Forms.TrackBar contrastNumberTrackBar;
        private System.Windows.Forms.TextBox memoTextBox;
        private System.Windows.Forms.ComboBox backlightModeComboBox;
        private System.Windows.Forms.NumericUpDown barGraphMinimumNumericUpDown;
        /// <summary>
        /// Bound to InstrumentPasswordType; its value decides whether the security-code row is
        /// shown.
        /// </summary>
        private System.Windows.Forms.ComboBox passwordTypeComboBox;
        private System.Windows.Forms.NumericUpDown barGraphMaximumNumericUpDown;
        private System.Windows.Forms.ComboBox secondaryDecimalPointComboBox;
        private System.Windows.Forms.ComboBox primaryDecimalPointComboBox;
        private System.Windows.Forms.Label barGraphMinimumUnitsLabel;
        private System.Windows.Forms.Label barGraphMaximumUnitsLabel;
        private System.Windows.Forms.Label contrastNumberLabel;
        private System.Windows.Forms.Label backlightModeLabel;
        private System.Windows.Forms.Label barGraphMinimumLabel;
        private System.Windows.Forms.Label barGraphMaximumLabel;
        private System.Windows.Forms.Label primaryDecimalPointLabel;
        private System.Windows.Forms.Label secondaryDecimalPointLabel;
        private System.Windows.Forms.Label passwordTypeLabel;
        private System.Windows.Forms.Label securityCodeNumberLabel;
        private System.Windows.Forms.Label memoLabel;
        /// <summary>
        /// Visible only when the selected password type is NumericSecurityCodePassword; otherwise
        /// it and its label are hidden and row 8 has height 0.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox securityCodeNumberMaskedTextBox;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// These Modbus combos are filled from the TerminationResistor, Endian, Parity, BaudRate
        /// and Mode enums in InitializeDropdowns.
        /// </summary>
        private System.Windows.Forms.ComboBox modbusTerminationResistorComboBox;
        private System.Windows.Forms.ComboBox modbusEndianComboBox;
        private System.Windows.Forms.ComboBox modbusParityComboBox;
        private System.Windows.Forms.ComboBox modbusBaudRateComboBox;
        private System.Windows.Forms.ComboBox modbusModeComboBox;
        /// <summary>
        /// The Modbus address is a NumericUpDown rather than an enum combo, so its allowed range
        /// comes from the control's Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown modbusAddressNumericUpDown;
        private System.Windows.Forms.Label modbusTerminationResistorLabel;
        private System.Windows.Forms.Label modbusEndianLabel;
        private System.Windows.Forms.Label modbusParityLabel;
        private System.Windows.Forms.Label modbusBaudRateLabel;
        private System.Windows.Forms.Label modbusModeLabel;
        private System.Windows.Forms.Label modbusAddressLabel;
        #endregion
    }
}
