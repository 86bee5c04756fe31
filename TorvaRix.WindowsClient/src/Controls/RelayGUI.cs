/*
 * Edits the settings of one relay in a table whose rows each hold a caption, an editor bound to
 * the relay and a units caption. LoadRelay stores the owning instrument, fills the mode, source
 * and polarity lists, binds the relay and then shows only the rows that apply. A mode change runs
 * ShowHideParameters, which hides every parameter row, resets captions through InitInterface and
 * then reveals the rows for the selected mode key; SetUnitsOfMeasure then refines the unit
 * captions from the selected source. The instrument field is read by all of these steps, and Save
 * pushes pending edits back into the relay.
 */
namespace TorvaRix.WindowsClient.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using TorvaRix.Entities;
    using TorvaRix.Entities.T9900Instruments;
    using TorvaRix.Entities.T9900Relays;

    /// <summary>
    /// GUI for a single T9900Relay
    /// </summary>
    public partial class RelayGUI : UserControl
    {
        /// <summary>
        /// Height of a visible row in the layout table
        /// </summary>
        private const float DEFAULT_ROW_HEIGHT = 40f;

        /// <summary>
        /// Height of a hidden row in the layout table
        /// </summary>
        private const float ROW_HIDDEN = 0f;

        /// <summary>
        /// Instrument that this relay is on
        /// </summary>
        private T9900Instrument instrument;

        /// <summary>
        /// Initializes a new instance of the RelayGUI class.
        /// </summary>
        public RelayGUI()
        {
            // Builds the controls and wires both SelectedIndexChanged handlers; until LoadRelay or
            // SetSupportedRelayModesGlobalized runs, the instrument field is null.
            this.InitializeComponent();
        }

        /// <summary>
        /// Assign the given relay to the GUI.
        /// </summary>
        /// <param name="instrument">Instrument containting the relay</param>
        /// <param name="relay">setting relay to load</param>
        public void LoadRelay(T9900Instrument instrument, Relay relay)
        {
            // Both arguments are checked before any state changes, so a rejected call leaves the
            // control exactly as it was.
            if (instrument == null)
            {
                throw new ArgumentNullException("instrument");
            }

            if (relay == null)
            {
                throw new ArgumentNullException("relay");
            }

            // The instrument is stored before any combo box gets a data source. Assigning a
            // DataSource can raise SelectedIndexChanged, and those handlers read this.instrument
            // through ShowHideParameters and SetUnitsOfMeasure.
            this.instrument = instrument;

            T9900Base.BindCombo<Relay.RelayPolarity>(this.polarityComboBox);

            // DisplayMember and ValueMember are set before the list arrives, so each item shows
            // its localized text and the bound SelectedValue carries the integer mode value rather
            // than the binder object.
            this.modeComboBox.DisplayMember = "GlobalizedString";
            this.modeComboBox.ValueMember = "Value";
            // Assigns the mode list through the public helper. Because this.instrument is already
            // set, the helper's fallback to relay.Instrument is skipped here.
            this.SetSupportedRelayModesGlobalized(relay);

            this.sourceComboBox.DisplayMember = "GlobalizedString";
            this.sourceComboBox.ValueMember = "Value";
            // The source list is built the same way as the mode list but looks its captions up
            // under a different resource prefix. SetUnitsOfMeasure later reads the selected item's
            // Key from this list.
            this.sourceComboBox.DataSource = this.SupportedRelaySourcesGlobalized(relay);

            // Binding the relay only after both lists exist lets the SelectedValue bindings for
            // Mode and Source find matching items. This assignment can move the selection and
            // raise the change handlers again.
            this.relayBindingSource.DataSource = relay;

            // The source row appears only when there is a real choice. For example, sources {0:
            // Conductivity, 1: Temperature} give a count of 2 and show the row, while a single
            // source or none collapses it to height 0.
            if (relay.SupportedSources.Count > 1)
            {
                this.sourceLabel.Visible = true;
                this.sourceComboBox.Visible = true;
                // GetRow returns the table row that holds the combo box. Setting that row's
                // absolute height is what actually opens or closes the space; Visible alone would
                // leave an empty 40-pixel gap.
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.sourceComboBox)].Height = DEFAULT_ROW_HEIGHT;
            }
            else
            {
                this.sourceLabel.Visible = false;
                this.sourceComboBox.Visible = false;
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.sourceComboBox)].Height = ROW_HIDDEN;
            }

            // Polarity follows the same show-or-collapse pattern as the source row, but it is
            // driven by the relay's SupportsPolarity flag rather than by a list count.
            if (relay.SupportsPolarity)
            {
                this.polarityLabel.Visible = true;
                this.polarityComboBox.Visible = true;
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.polarityComboBox)].Height = DEFAULT_ROW_HEIGHT;
            }
            else
            {
                this.polarityLabel.Visible = false;
                this.polarityComboBox.Visible = false;
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.polarityComboBox)].Height = ROW_HIDDEN;
            }

            // Runs in this order because ShowHideParameters resets unit captions through
            // InitInterface. SetUnitsOfMeasure must run afterwards so that the source-specific
            // units win.
            this.ShowHideParameters();
            this.SetUnitsOfMeasure();
        }

        /// <summary>
        /// Forces relay to end edit and populate correctly
        /// </summary>
        public void Save()
        {
            // Commits any value still pending in an editor into the bound relay. Callers should
            // invoke this before reading the relay, or the last edited field may not be stored
            // yet.
            this.relayBindingSource.EndEdit();
        }

        /// <summary>
        /// Sets up the User Interface for the different instrument types
        /// </summary>
        public void SetUnitsOfMeasure()
        {
            // Only Conductivity, Salinity, pH, DissolvedOxygen and Level are handled here. Any
            // other instrument type keeps the unit captions that InitInterface set.
            if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Conductivity)
            {
                // The selected source decides the units. When the list is empty, SelectedItem is
                // null and every unit caption is left unchanged.
                RelayModeBinder supportedRelay = (RelayModeBinder)this.sourceComboBox.SelectedItem;
                string unitsOfMeasure = string.Empty;

                if (supportedRelay != null)
                {
                    // The as cast yields null if the instrument object is not a
                    // ConductivityInstrument, and the next property read would then throw. The
                    // InstrumentType check above is what keeps the two in step.
                    var conductivity = this.instrument as ConductivityInstrument;
                    // Key holds the source name from relay.SupportedSources. This comparison is
                    // case-sensitive, and any source other than the exact string Conductivity is
                    // treated as temperature.
                    if (supportedRelay.Key.Equals("Conductivity"))
                    {
                        var conductivityUnit = conductivity.ConductivityUnits;
                        // The resource key is built from the enum member name. For example, a unit
                        // member named X looks up ConductivityUnits_X, so renaming an enum member
                        // also requires renaming the resource.
                        unitsOfMeasure = Form0252.ResourceManager.GetString("ConductivityUnits_" + conductivityUnit);
                    }
                    else
                    {
                        var temperatureUnit = conductivity.TemperatureUnits;
                        unitsOfMeasure = Form0252.ResourceManager.GetString("TemperatureUnits_" + temperatureUnit);
                    }

                    this.lowSetPointUnitsLabel.Text = unitsOfMeasure;
                    // In USP mode the high set point caption is skipped, so the percent symbol set
                    // by ShowHideParameters stays. For every other mode, or for no mode, the
                    // conductivity or temperature unit is written.
                    var supportedMode = (RelayModeBinder)this.modeComboBox.SelectedItem;
                    if (supportedMode != null && !supportedMode.Key.Equals("USP", StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.highSetPointUnitsLabel.Text = unitsOfMeasure;
                    }

                    // The total-volume and hysteresis captions share the same unit as the low set
                    // point, whichever source is selected.
                    this.totalVolumeStringUnitsLabel.Text = unitsOfMeasure;
                    this.hysteresisUnitsLabel.Text = unitsOfMeasure;
                }
            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Salinity)
            {
                // Salinity follows the conductivity pattern, but here the special source is
                // Temperature, and every other source is shown in the fixed unit string PPT.
                RelayModeBinder supportedRelay = (RelayModeBinder)this.sourceComboBox.SelectedItem;
                string unitsOfMeasure = string.Empty;

                if (supportedRelay != null)
                {
                    var salinity = this.instrument as SalinityInstrument;
                    if (supportedRelay.Key.Equals("Temperature"))
                    {
                        var salinityUnit = salinity.TemperatureUnit;
                        unitsOfMeasure = Form0252.ResourceManager.GetString("TemperatureUnits_" + salinityUnit);
                    }
                    else
                    {
                        // This literal does not come from the resource manager, so it is not
                        // localized.
                        unitsOfMeasure = "PPT";
                    }

                    this.lowSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.highSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.totalVolumeStringUnitsLabel.Text = unitsOfMeasure;
                    this.hysteresisUnitsLabel.Text = unitsOfMeasure;
                }
            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.pH)
            {
                // The pH branch resolves the temperature unit for a Temperature source. Any other
                // source uses the localized pH caption, the same text InitInterface already sets
                // for pH.
                RelayModeBinder supportedRelay = (RelayModeBinder)this.sourceComboBox.SelectedItem;
                string unitsOfMeasure = string.Empty;

                if (supportedRelay != null)
                {
                    var ph = this.instrument as PHInstrument;
                    if (supportedRelay.Key.Equals("Temperature"))
                    {
                        var phUnit = ph.TemperatureUnits;
                        unitsOfMeasure = Form0252.ResourceManager.GetString("TemperatureUnits_" + phUnit);
                    }
                    else
                    {
                        // Overwrites the captions with the same pH text InitInterface wrote; this
                        // step matters after a switch away from a Temperature source.
                        unitsOfMeasure = Form0252.ResourceManager.GetString("T9900RelaySupportedSourcepH");
                    }

                    this.lowSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.highSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.totalVolumeStringUnitsLabel.Text = unitsOfMeasure;
                    this.hysteresisUnitsLabel.Text = unitsOfMeasure;
                }
            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.DissolvedOxygen)
            {
                // Dissolved oxygen takes its units entirely from this method, because the
                // DissolvedOxygen case in InitInterface sets nothing.
                RelayModeBinder supportedRelay = (RelayModeBinder)this.sourceComboBox.SelectedItem;
                string unitsOfMeasure = string.Empty;

                if (supportedRelay != null)
                {
                    var dissolvedOxygen = this.instrument as DissolvedOxygenInstrument;
                    if (supportedRelay.Key.Equals("Temperature"))
                    {
                        var dissolvedOxygenUnit = dissolvedOxygen.TemperatureUnit;
                        unitsOfMeasure = Form0252.ResourceManager.GetString("TemperatureUnits_" + dissolvedOxygenUnit);
                    }
                    else
                    {
                        // The measurement-unit enum name is appended to
                        // DissolvedOxygenMeasurementUnit_ to form the resource key, in the same
                        // way the temperature branch builds TemperatureUnits_ keys.
                        var dissolvedOxygenUnit = dissolvedOxygen.DissolvedOxygenMeasurementUnit;
                        unitsOfMeasure = Form0252.ResourceManager.GetString("DissolvedOxygenMeasurementUnit_" + dissolvedOxygenUnit);
                    }

                    this.lowSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.highSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.totalVolumeStringUnitsLabel.Text = unitsOfMeasure;
                    this.hysteresisUnitsLabel.Text = unitsOfMeasure;
                }
            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Level)
            {
                // For Level, the source picks between the level and volume settings. LoadRelay
                // calls this after InitInterface, so the result here overrides the choice
                // InitInterface made from MainMeasurementUnit.
                RelayModeBinder supportedRelay = (RelayModeBinder)this.sourceComboBox.SelectedItem;
                string unitsOfMeasure = string.Empty;

                if (supportedRelay != null)
                {
                    var level = this.instrument as LevelInstrument;

                    // The percent text is fetched once and shared by both branches below.
                    string percentString = Form0252.ResourceManager.GetString("PercentSymbol");

                    if (supportedRelay.Key.Equals("Level"))
                    {
                        // When LevelPercent is Off, the raw enum name of LevelUnits is shown.
                        // Otherwise the percent symbol is shown. The enum name is used as is, with
                        // no resource lookup.
                        unitsOfMeasure = (level.LevelPercent == T9900Instrument.OffOn.Off) ? level.LevelUnits.ToString() : percentString;
                    }
                    else
                    {
                        // Any source other than Level uses the volume settings in the same on/off
                        // way.
                        unitsOfMeasure = (level.VolumePercent == T9900Instrument.OffOn.Off) ? level.VolumeUnits.ToString() : percentString;
                    }

                    // Unlike InitInterface's Level case, this also writes the total-volume
                    // caption.
                    this.lowSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.highSetPointUnitsLabel.Text = unitsOfMeasure;
                    this.totalVolumeStringUnitsLabel.Text = unitsOfMeasure;
                    this.hysteresisUnitsLabel.Text = unitsOfMeasure;
                }
            }
        }

        /// <summary>
        /// Shows the and hides parameters.
        /// </summary>
        private void ShowHideParameters()
        {
            // Starts from a fully collapsed set of parameter rows, so each mode case below only
            // has to reveal its own rows.
            this.HideAllModeParameters();
            // InitInterface restores default captions, including those a ProportionalPulse, PWM or
            // USP case renamed earlier. This keeps a previous mode's wording from carrying over.
            this.InitInterface();
            // With an empty mode list, SelectedItem is null. The method then returns with every
            // parameter row hidden and only the default captions set.
            RelayModeBinder supportedRelayMode = (RelayModeBinder)this.modeComboBox.SelectedItem;
            if (supportedRelayMode == null)
            {
                return;
            }

            // The switch is on the mode's name from relay.SupportedModes, not on its integer
            // value. Matching is exact and case-sensitive, so a name with different casing reaches
            // the default case.
            switch (supportedRelayMode.Key)
            {
                // These modes have no editable parameters, so their rows stay hidden.
                case "Off":
                case "TwoStage":
                case "Multiple":
                case "Bypass":
                    break;
                // Low alarm mode reveals the low set point, hysteresis and turn-on delay rows.
                // Each row is opened by making its caption, editor and units visible and then
                // restoring the row height.
                case "Low":
                    this.lowSetPointLabel.Visible = true;
                    this.lowSetPointNumericUpDown.Visible = true;
                    this.lowSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.hysteresisLabel.Visible = true;
                    this.hysteresisNumericUpDown.Visible = true;
                    this.hysteresisUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.turnOnDelayLabel.Visible = true;
                    this.turnOnDelayNumericUpDown.Visible = true;
                    this.turnOnDelayUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                // High mirrors Low, using the high set point row in place of the low one.
                case "High":
                    this.highSetPointLabel.Visible = true;
                    this.highSetPointNumericUpDown.Visible = true;
                    this.highSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.hysteresisLabel.Visible = true;
                    this.hysteresisNumericUpDown.Visible = true;
                    this.hysteresisUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.turnOnDelayLabel.Visible = true;
                    this.turnOnDelayNumericUpDown.Visible = true;
                    this.turnOnDelayUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                // Both window modes need a band, so both set points are shown, together with
                // hysteresis and turn-on delay.
                case "WindowIn":
                case "WindowOut":
                    this.lowSetPointLabel.Visible = true;
                    this.lowSetPointNumericUpDown.Visible = true;
                    this.lowSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.highSetPointLabel.Visible = true;
                    this.highSetPointNumericUpDown.Visible = true;
                    this.highSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.hysteresisLabel.Visible = true;
                    this.hysteresisNumericUpDown.Visible = true;
                    this.hysteresisUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.turnOnDelayLabel.Visible = true;
                    this.turnOnDelayNumericUpDown.Visible = true;
                    this.turnOnDelayUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                // CycleLow adds the cycle time row to the Low set of rows.
                case "CycleLow":
                    this.lowSetPointLabel.Visible = true;
                    this.lowSetPointNumericUpDown.Visible = true;
                    this.lowSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.hysteresisLabel.Visible = true;
                    this.hysteresisNumericUpDown.Visible = true;
                    this.hysteresisUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.turnOnDelayLabel.Visible = true;
                    this.turnOnDelayNumericUpDown.Visible = true;
                    this.turnOnDelayUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.cycleTimeLabel.Visible = true;
                    this.cycleTimeNumericUpDown.Visible = true;
                    this.cycleTimeUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                case "CycleHigh":
                    // For Flow instruments, CycleHigh shows only the high set point and cycle
                    // time. Every other instrument type also gets hysteresis and turn-on delay.
                    if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Flow)
                    {
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                        this.cycleTimeLabel.Visible = true;
                        this.cycleTimeNumericUpDown.Visible = true;
                        this.cycleTimeUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    }
                    else
                    {
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                        this.cycleTimeLabel.Visible = true;
                        this.cycleTimeNumericUpDown.Visible = true;
                        this.cycleTimeUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    }

                    break;
                // Proportional pulse reuses the two set-point editors as the minimum and maximum
                // of the pulse range and relabels them. The relabelling lasts until the next
                // InitInterface call.
                case "ProportionalPulse":
                    this.lowSetPointLabel.Visible = true;
                    this.lowSetPointNumericUpDown.Visible = true;
                    this.lowSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.lowSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMinimum");
                    this.highSetPointLabel.Visible = true;
                    this.highSetPointNumericUpDown.Visible = true;
                    this.highSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");
                    this.maxPulseRateLabel.Visible = true;
                    this.maxPulseRateNumericUpDown.Visible = true;
                    this.maxPulseRateUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.maxPulseRateNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                // PWM uses the same relabelling of the set points as proportional pulse, but shows
                // the PWM period row instead of the max pulse rate row.
                case "PWM":
                    this.lowSetPointLabel.Visible = true;
                    this.lowSetPointNumericUpDown.Visible = true;
                    this.lowSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.lowSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPWMMinimum");
                    this.highSetPointLabel.Visible = true;
                    this.highSetPointNumericUpDown.Visible = true;
                    this.highSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPWMMaximum");
                    this.pWMPeriodLabel.Visible = true;
                    this.pWMPeriodNumericUpDown.Visible = true;
                    this.pWMPeriodUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pWMPeriodNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                // USP shows hysteresis and a high set point relabelled as a percentage.
                // SetUnitsOfMeasure checks for the USP key so that it does not overwrite this
                // percent caption for conductivity.
                case "USP":
                    this.hysteresisLabel.Visible = true;
                    this.hysteresisNumericUpDown.Visible = true;
                    this.hysteresisUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.highSetPointLabel.Visible = true;
                    this.highSetPointNumericUpDown.Visible = true;
                    this.highSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetUSPPercent");
                    this.highSetPointUnitsLabel.Text = Form0252.ResourceManager.GetString("PercentSymbol");
                    break;
                case "EndOfBatchPulse":
                    break;
                // Volume pulse shows the high set point and the pulse width. For Flow instruments,
                // InitInterface has already shortened the high set point's unit caption for this
                // mode.
                case "VolumePulse":
                    this.highSetPointLabel.Visible = true;
                    this.highSetPointNumericUpDown.Visible = true;
                    this.highSetPointUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    this.pulseWidthLabel.Visible = true;
                    this.pulseWidthNumericUpDown.Visible = true;
                    this.pulseWidthUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pulseWidthNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                case "SourceVolume":
                    break;
                // Totalizer, overrun and total-volume modes all expose only the total-volume row,
                // which is bound to the relay's masked total-volume property.
                case "TotalizerVolume":
                    this.totalVolumeStringLabel.Visible = true;
                    this.totalVolumeStringnumericUpDown.Visible = true;
                    this.totalVolumeStringUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                case "HiFlow":
                    break;
                // The Error, Batch and Missing modes each expose only the turn-on delay row.
                case "Error":
                    this.turnOnDelayLabel.Visible = true;
                    this.turnOnDelayNumericUpDown.Visible = true;
                    this.turnOnDelayUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                case "Batch":
                    var batchInstrument = (BatchInstrument)this.instrument;
                    this.turnOnDelayLabel.Visible = true;
                    this.turnOnDelayNumericUpDown.Visible = true;
                    this.turnOnDelayUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                case "Missing":
                    this.turnOnDelayLabel.Visible = true;
                    this.turnOnDelayNumericUpDown.Visible = true;
                    this.turnOnDelayUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                case "Overrun":
                    this.totalVolumeStringLabel.Visible = true;
                    this.totalVolumeStringnumericUpDown.Visible = true;
                    this.totalVolumeStringUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                case "TotalVolume":
                    this.totalVolumeStringLabel.Visible = true;
                    this.totalVolumeStringnumericUpDown.Visible = true;
                    this.totalVolumeStringUnitsLabel.Visible = true;
                    this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = DEFAULT_ROW_HEIGHT;
                    break;
                // Any mode name not listed above throws, and the message uses the combo box's
                // displayed text. A new mode in relay.SupportedModes therefore needs its own case
                // here.
                default:
                    throw new ArgumentException(string.Format("Cant find mode: {0}", this.modeComboBox.Text));
            }
        }

        /// <summary>
        /// Hides the all mode parameters.
        /// </summary>
        private void HideAllModeParameters()
        {
            // Hides every optional row by clearing visibility and setting the row height to 0. The
            // label and its editor share one table row, so collapsing the editor's row also
            // removes the caption's space.
            this.totalVolumeStringLabel.Visible = false;
            this.totalVolumeStringnumericUpDown.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = ROW_HIDDEN;
            this.lowSetPointLabel.Visible = false;
            this.lowSetPointNumericUpDown.Visible = false;
            this.lowSetPointUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = ROW_HIDDEN;
            this.highSetPointLabel.Visible = false;
            this.highSetPointNumericUpDown.Visible = false;
            this.highSetPointUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = ROW_HIDDEN;
            this.hysteresisLabel.Visible = false;
            this.hysteresisNumericUpDown.Visible = false;
            this.hysteresisUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = ROW_HIDDEN;
            this.turnOnDelayLabel.Visible = false;
            this.turnOnDelayNumericUpDown.Visible = false;
            this.turnOnDelayUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = ROW_HIDDEN;
            this.cycleTimeLabel.Visible = false;
            this.cycleTimeNumericUpDown.Visible = false;
            this.cycleTimeUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = ROW_HIDDEN;
            this.pulseWidthLabel.Visible = false;
            this.pulseWidthNumericUpDown.Visible = false;
            this.pulseWidthUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pulseWidthNumericUpDown)].Height = ROW_HIDDEN;
            this.maxPulseRateLabel.Visible = false;
            this.maxPulseRateNumericUpDown.Visible = false;
            this.maxPulseRateUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.maxPulseRateNumericUpDown)].Height = ROW_HIDDEN;
            this.pWMPeriodLabel.Visible = false;
            this.pWMPeriodNumericUpDown.Visible = false;
            this.pWMPeriodUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pWMPeriodNumericUpDown)].Height = ROW_HIDDEN;
        }

        /// <summary>
        /// Sets up the User Interface for the different instrument types
        /// </summary>
        private void InitInterface()
        {
            // Every caption is first reset to its resource text. The instrument-specific switch
            // below then replaces the unit captions it knows about.
            this.modeLabel.Text = Form0252.ResourceManager.GetString("T9900RelaymodeLabel");
            this.polarityLabel.Text = Form0252.ResourceManager.GetString("T9900RelaypolarityLabel");
            this.sourceLabel.Text = Form0252.ResourceManager.GetString("T9900RelaysourceLabel");
            this.totalVolumeStringLabel.Text = Form0252.ResourceManager.GetString("T9900RelaytotalVolumeStringLabel");
            this.totalVolumeStringUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaytotalVolumeStringUnitsLabel");
            this.lowSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900RelaylowSetPointLabel");
            this.lowSetPointUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaylowSetPointUnitsLabel");
            this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900RelayhighSetPointLabel");
            this.highSetPointUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaylowSetPointUnitsLabel");
            this.hysteresisLabel.Text = Form0252.ResourceManager.GetString("T9900RelayhysteresisLabel");
            this.hysteresisUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelayhysteresisUnitsLabel");
            this.turnOnDelayLabel.Text = Form0252.ResourceManager.GetString("T9900RelayturnOnDelayLabel");
            this.turnOnDelayUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelayturnOnDelayUnitsLabel");
            this.cycleTimeLabel.Text = Form0252.ResourceManager.GetString("T9900RelaycycleTimeLabel");
            this.cycleTimeUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaycycleTimeUnitsLabel");
            this.pulseWidthLabel.Text = Form0252.ResourceManager.GetString("T9900RelaypulseWidthLabel");
            this.pulseWidthUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaypulseWidthUnitsLabel");
            this.maxPulseRateLabel.Text = Form0252.ResourceManager.GetString("T9900RelaymaxPulseRateLabel");
            this.maxPulseRateUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaymaxPulseRateUnitsLabel");
            this.pWMPeriodLabel.Text = Form0252.ResourceManager.GetString("T9900RelaypWMPeriodLabel");
            this.pWMPeriodUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaypWMPeriodUnitsLabel");

            // Fetched for the ORP case, which shows every set-point unit in this text.
            string mv = Form0252.ResourceManager.GetString("MilliVolt");

            // Instrument types with no case here, and DissolvedOxygen, keep the generic resource
            // unit captions until SetUnitsOfMeasure runs.
            switch (this.instrument.InstrumentType)
            {
                case T9900Instrument.MSInstrumentType.Flow:
                    // For Flow, the mode selected at this moment decides the high set point's
                    // caption. ShowHideParameters calls this before its switch, so the caption
                    // matches the mode about to be shown.
                    RelayModeBinder modeBinder = (RelayModeBinder)this.modeComboBox.SelectedItem;
                    if (modeBinder != null && (modeBinder.Key.Equals("CycleHigh") || modeBinder.Key.Equals("VolumePulse")))
                    {
                        this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900RelayhighSetPointLabelCycleHigh");
                    }
                    else
                    {
                        this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900RelayhighSetPointLabel");
                    }

                    // The direct cast throws InvalidCastException if an instrument reporting Flow
                    // is not a FlowInstrument. Flow unit text is used as is, without a resource
                    // lookup.
                    var flow = (FlowInstrument)this.instrument;
                    this.lowSetPointUnitsLabel.Text = flow.FlowUnits;
                    this.highSetPointUnitsLabel.Text = flow.FlowUnits;
                    this.totalVolumeStringUnitsLabel.Text = flow.TotalizerUnits;
                    this.hysteresisUnitsLabel.Text = flow.FlowUnits;

                    // Only VolumePulse shortens the high set point unit. The comparison ignores
                    // case here, unlike the exact match on the line above.
                    if (modeBinder != null && modeBinder.Key.Equals("VolumePulse", StringComparison.CurrentCultureIgnoreCase))
                    {
                        string vol = flow.FlowUnits;
                        // Keeps the first two characters of the flow unit text. For example, GPM
                        // becomes GP. A unit string shorter than two characters makes Substring
                        // throw ArgumentOutOfRangeException.
                        this.highSetPointUnitsLabel.Text = vol.Substring(0, 2);
                    }

                    this.maxPulseRateUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");
                    break;
                // pH uses one localized caption for every set-point unit. SetUnitsOfMeasure later
                // replaces it when a Temperature source is selected.
                case T9900Instrument.MSInstrumentType.pH:
                    string phUnits = Form0252.ResourceManager.GetString("T9900RelaySupportedSourcepH");
                    this.lowSetPointUnitsLabel.Text = phUnits;
                    this.highSetPointUnitsLabel.Text = phUnits;
                    this.totalVolumeStringUnitsLabel.Text = phUnits;
                    this.hysteresisUnitsLabel.Text = phUnits;
                    break;
                case T9900Instrument.MSInstrumentType.ORP:
                    this.maxPulseRateUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");
                    this.pulseWidthLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");
                    this.lowSetPointUnitsLabel.Text = mv;
                    this.highSetPointUnitsLabel.Text = mv;
                    this.totalVolumeStringUnitsLabel.Text = mv;
                    this.hysteresisUnitsLabel.Text = mv;
                    break;
                // Conductivity units depend on the selected source, so they are delegated to
                // SetUnitsOfMeasure, which reads sourceComboBox and modeComboBox as they stand
                // now.
                case T9900Instrument.MSInstrumentType.Conductivity:
                    this.SetUnitsOfMeasure();
                    this.maxPulseRateUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");

                    break;
                case T9900Instrument.MSInstrumentType.Pressure:
                    var pressure = (PressureInstrument)this.instrument;
                    string pressUnits = string.Empty;
                    // The key joins PressureUnits with the enum member name. For example, a member
                    // named X gives PressureUnits_X. A missing resource yields null, which shows
                    // as an empty caption.
                    string unit = string.Format("{0}_{1}", "PressureUnits", pressure.PressureUnits.ToString());
                    pressUnits = Form0252.ResourceManager.GetString(unit);
                    this.lowSetPointUnitsLabel.Text = pressUnits;
                    this.highSetPointUnitsLabel.Text = pressUnits;
                    this.totalVolumeStringUnitsLabel.Text = pressUnits;
                    this.hysteresisUnitsLabel.Text = pressUnits;
                    break;
                case T9900Instrument.MSInstrumentType.Level:
                    // At this point Level chooses between the level and volume settings from
                    // MainMeasurementUnit. When a source is selected, SetUnitsOfMeasure later
                    // replaces this with a choice based on the source.
                    var levelInstrument = (LevelInstrument)this.instrument;

                    string lvlUnits = string.Empty;
                    string percentSymbol = Form0252.ResourceManager.GetString("PercentSymbol");
                    // The branch works the same way as the one in SetUnitsOfMeasure. When the
                    // percent flag is Off, the enum name of the unit is shown; otherwise the
                    // percent symbol is shown.
                    if (levelInstrument.MainMeasurementUnit == T9900Instrument.LevelMainMeasurementUnit.Level)
                    {
                        lvlUnits = (levelInstrument.LevelPercent == T9900Instrument.OffOn.Off) ? levelInstrument.LevelUnits.ToString() : percentSymbol;
                    }
                    else
                    {
                        lvlUnits = (levelInstrument.VolumePercent == T9900Instrument.OffOn.Off) ? levelInstrument.VolumeUnits.ToString() : percentSymbol;
                    }

                    // The total-volume caption is not set here and keeps its resource default.
                    this.lowSetPointUnitsLabel.Text = lvlUnits;
                    this.highSetPointUnitsLabel.Text = lvlUnits;
                    this.hysteresisUnitsLabel.Text = lvlUnits;
                    break;
                case T9900Instrument.MSInstrumentType.Temperature:
                    // Temperature units come from GetDescription applied to the instrument's
                    // temperature unit, not from the resource manager.
                    string tempUnits = Entities.Extentions.GetDescription(((TemperatureInstrument)this.instrument).TemperatureUnit);
                    this.lowSetPointUnitsLabel.Text = tempUnits;
                    this.highSetPointUnitsLabel.Text = tempUnits;
                    this.hysteresisUnitsLabel.Text = tempUnits;
                    this.maxPulseRateUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");
                    break;
                // Generic instruments show their user-defined CustomUnits text in every set-point
                // unit caption.
                case T9900Instrument.MSInstrumentType.Generic420:
                    var generic = (GenericInstrument)this.instrument;
                    this.lowSetPointUnitsLabel.Text = generic.CustomUnits;
                    this.highSetPointUnitsLabel.Text = generic.CustomUnits;
                    this.totalVolumeStringUnitsLabel.Text = generic.CustomUnits;
                    this.hysteresisUnitsLabel.Text = generic.CustomUnits;
                    this.maxPulseRateUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");
                    break;
                // For Salinity and DissolvedOxygen, the set-point units are left to
                // SetUnitsOfMeasure, which derives them from the selected source.
                case T9900Instrument.MSInstrumentType.Salinity:
                    this.maxPulseRateUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");

                    break;
                case T9900Instrument.MSInstrumentType.DissolvedOxygen:
                    break;
            }
        }

        /// <summary>
        /// Gets the list of supported modes and put them in on a list with the globalized string
        /// </summary>
        /// <param name="relay">Relay to load its supported modes.</param>
        /// <returns>
        /// List of the binder of the supported modes in a globalizedModes
        /// </returns>
        private List<RelayModeBinder> SupportedRelayModesGlobalized(Relay relay)
        {
            // Walks the relay's mode dictionary in enumeration order, so items appear in that
            // order. An empty dictionary gives an empty list.
            Dictionary<int, string> supportedModes = relay.SupportedModes;
            List<RelayModeBinder> globalizedModes = new List<RelayModeBinder>();
            foreach (KeyValuePair<int, string> mode in supportedModes)
            {
                // Value keeps the integer used by the SelectedValue binding, and Key keeps the
                // name the mode switch matches on. The caption comes from the resource named
                // RelayMode followed by that name.
                globalizedModes.Add(new RelayModeBinder { Value = mode.Key, Key = mode.Value, GlobalizedString = Form0252.ResourceManager.GetString("RelayMode" + mode.Value) });
            }

            return globalizedModes;
        }

        /// <summary>
        /// Gets the list of supported sources and put them in on a list with the globalized string
        /// </summary>
        /// <param name="relay">Relay to load its supported sources.</param>
        /// <returns>
        /// List of the binder of the supported sources in a globalized List
        /// </returns>
        private List<RelayModeBinder> SupportedRelaySourcesGlobalized(Relay relay)
        {
            // The same projection as for modes, but over SupportedSources, with each caption
            // looked up under the T9900RelaySupportedSource prefix.
            Dictionary<int, string> supportedModes = relay.SupportedSources;
            List<RelayModeBinder> globalizedSources = new List<RelayModeBinder>();
            foreach (KeyValuePair<int, string> mode in supportedModes)
            {
                // The source name is stored as Key because SetUnitsOfMeasure compares it against
                // Conductivity, Temperature and Level.
                globalizedSources.Add(new RelayModeBinder { Value = mode.Key, Key = mode.Value, GlobalizedString = Form0252.ResourceManager.GetString("T9900RelaySupportedSource" + mode.Value) });
            }

            return globalizedSources;
        }

        /// <summary>
        /// Gets the list of supported modes and put them in on a list with the globalized string
        /// </summary>
        /// <param name="relay">Relay to load its supported modes.</param>
        public void SetSupportedRelayModesGlobalized(Relay relay)
        {
            // This fallback lets the mode list be filled before LoadRelay. Without it, the
            // selection change raised by the assignment below would read a null instrument.
            if (this.instrument == null)
            {
                this.instrument = relay.Instrument;
            }

            // Builds the same binder list as SupportedRelayModesGlobalized, then assigns it
            // directly to the mode combo box.
            Dictionary<int, string> supportedModes = relay.SupportedModes;
            List<RelayModeBinder> globalizedModes = new List<RelayModeBinder>();
            foreach (KeyValuePair<int, string> mode in supportedModes)
            {
                globalizedModes.Add(new RelayModeBinder { Value = mode.Key, Key = mode.Value, GlobalizedString = Form0252.ResourceManager.GetString("RelayMode" + mode.Value) });
            }

            // Assigning the list can select its first item and raise SelectedIndexChanged. That
            // rebuilds the parameter rows before any relay is bound.
            this.modeComboBox.DataSource = globalizedModes;
        }

        /// <summary>
        /// Occurs when the selected mode changes.
        /// </summary>
        /// <param name="sender">Sender of event.</param>
        /// <param name="e">Event arguments.</param>
        private void modeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ShowHideParameters hides every parameter row again itself. SetUnitsOfMeasure runs
            // last because InitInterface, inside ShowHideParameters, resets the unit captions.
            this.HideAllModeParameters();
            this.ShowHideParameters();
            this.SetUnitsOfMeasure();
        }

        private void sourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A source change affects only unit captions, so the visible rows stay as the current
            // mode set them.
            this.SetUnitsOfMeasure();
        }

        /// <summary>
        /// Used to Bind the combobox data source to the correct mode.
        /// </summary>
        private class RelayModeBinder
        {
            /// <summary>
            /// Gets or sets the value of the enum.
            /// </summary>
            /// <value>
            /// The value of the mode.
            /// </value>
            public int Value { get; set; }

            /// <summary>
            /// Gets or sets the key of the enum
            /// </summary>
            /// <value>
            /// The key.
            /// </value>
            public string Key { get; set; }

            /// <summary>
            /// Gets or sets the globalized string of the enum.
            /// </summary>
            /// <value>
            /// The globalized string.
            /// </value>
            public string GlobalizedString { get; set; }

            /// <summary>
            /// Overrides the ToString method.
            /// </summary>
            /// <returns>globalized string.</returns>
            public override string ToString()
            {
                // Returns the localized caption, so the item shows readable text wherever it is
                // displayed without a DisplayMember.
                return this.GlobalizedString;
            }
        }
    }
}
