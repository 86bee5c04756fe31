/*
 * Runs a WinForms user control that edits one relay's settings and shows only the table rows that
 * the selected relay mode uses. LoadRelay stores the instrument, fills every combo box, binds the
 * relay and its instrument to the two binding sources, and then lays out the rows and units; Save
 * commits the edited values back to the relay. The layout is rebuilt in three steps: every mode
 * row is collapsed to height 0, the rows that the switch in ShowHideParameters picks for the
 * mode's key are restored to 40 pixels, and SetUnitsOfMeasure writes units text based on the
 * instrument's type. Selection changes in the mode, source and multiple-mode combos re-run these
 * steps, and the mode and source handlers read the instrument field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using TorvaRix.Entities.T9900Relays;

namespace TorvaRix.WindowsClient.Controls
{
    public partial class BatchRelayGUI : UserControl
    {
        /// <summary>
        /// Height in pixels given to a row whose controls are shown. It matches the 40-pixel
        /// absolute rows set in the designer. A height of 0 collapses a row so that hidden controls
        /// leave no gap in the table.
        /// </summary>
        private const float BatchRelayControlHeight = 40F;

        /// <summary>
        /// The instrument that owns the relay. SetUnitsOfMeasure and several mode cases read its
        /// type and its units strings. LoadRelay sets it, or SetSupportedRelayModesGlobalized takes
        /// it from relay.Instrument while it is still null.
        /// </summary>
        private T9900Instrument instrument;

        /// <summary>
        /// Builds only the designer controls. Nothing is bound and no rows are hidden until
        /// LoadRelay runs.
        /// </summary>
        public BatchRelayGUI()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds the control to a relay and its instrument and builds the first layout. The order
        /// matters. The instrument is stored first. Each combo gets its DisplayMember, ValueMember
        /// and list before the relay is bound, so the SelectedValue bindings find matching items.
        /// Row visibility and units are worked out last, from the mode and source that are now
        /// selected.
        /// </summary>
        public void LoadRelay(Entities.T9900Instrument instrument, Relay relay)
        {
            // Both arguments are required. A null either way throws before any control is changed.
            if (instrument == null)
            {
                throw new ArgumentNullException("instrument");
            }

            if (relay == null)
            {
                throw new ArgumentNullException("relay");
            }

            // Stored before any combo gets a data source. Assigning DataSource can raise
            // SelectedIndexChanged, and the mode and source handlers call SetUnitsOfMeasure, which
            // dereferences this field.
            this.instrument = instrument;

            // Backs the two-stage set point box only. Its Value is bound to
            // PercentTwoStageSetPoint through this source, so that value lives on the instrument
            // and not on the relay.
            this.batchInstrumentBindingSource.DataSource = instrument;

            // Each combo is set up from the enum given as the type argument. The helpers below
            // cast SelectedValue of the multiple-mode combos back to MissingSignalEnable and
            // compare it with Enabled and Disabled, so those combos must carry values of that
            // enum.
            T9900Base.BindCombo<Relay.RelayPolarity>(this.polarityComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.missingSignalModeStopBatchEnableComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.errorModeStopBatchEnableComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.hiFlowModeStopBatchEnableComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.multipleModeErrorEnabledComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.multipleModeHiFlowEnabledComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.multipleModeMissingEnabledComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.multipleModeOverrunEnabledComboBox);
            T9900Base.BindCombo<T9900Instrument.MissingSignalEnable>(this.multipleModeStopBatchEnableComboBox);
            // The bypass combo gets its own enum but, unlike the others, has no data binding to
            // the relay in the designer.
            T9900Base.BindCombo<T9900Instrument.BypassRelay>(this.bypassRelayComboBox);

            // The mode list holds RelayModeBinder items. The combo shows GlobalizedString, and its
            // SelectedValue is the numeric Value, which the designer binds to the relay's Mode
            // property.
            this.modeComboBox.DisplayMember = "GlobalizedString";
            this.modeComboBox.ValueMember = "Value";

            
            // Fills the mode combo. SourceVolume is dropped unless the batch instrument shows it.
            this.SetSupportedRelayModesGlobalized(relay);

            this.sourceComboBox.DisplayMember = "GlobalizedString";
            this.sourceComboBox.ValueMember = "Value";

            // The source list is built from relay.SupportedSources. SetUnitsOfMeasure reads the
            // Key of the selected item, such as Conductivity or Temperature, to choose units.
            this.sourceComboBox.DataSource = SupportedRelaySourcesGlobalized(relay);

            // The relay is bound last, so its Mode, Source, PolarityOrSpare and other values land
            // in combos whose lists are already in place.
            this.batchRelayBindingSource.DataSource = relay;

            // With zero or one supported source there is nothing to choose, so the source row is
            // hidden and collapsed. With two or more sources it is shown at 40 pixels. For
            // example, a relay whose only source is Level gets no source row, but
            // SetUnitsOfMeasure still reads the combo's selected item.
            if (relay.SupportedSources.Count > 1)
            {
                this.sourceLabel.Visible = true;
                this.sourceComboBox.Visible = true;
                // GetRow returns the source combo's designer row, row 3. That keeps this step
                // correct if the row is moved in the designer.
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.sourceComboBox)].Height = BatchRelayControlHeight;
            }
            else
            {
                this.sourceLabel.Visible = false;
                this.sourceComboBox.Visible = false;
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.sourceComboBox)].Height = 0;
            }

            // The polarity row, row 2, follows SupportsPolarity in the same way: it is shown at
            // full height or collapsed to 0.
            if (relay.SupportsPolarity)
            {
                this.polarityLabel.Visible = true;
                this.polarityComboBox.Visible = true;
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.polarityComboBox)].Height = BatchRelayControlHeight;
            }
            else
            {
                this.polarityLabel.Visible = false;
                this.polarityComboBox.Visible = false;
                this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.polarityComboBox)].Height = 0;
            }

            // ShowHideParameters resets every label and units text to its resource value, then
            // sets the captions of the selected mode. SetUnitsOfMeasure must run after it, or the
            // instrument-specific units would be overwritten.
            this.ShowHideParameters();

            this.SetUnitsOfMeasure();
        }

        /// <summary>
        /// Commits edits still pending in the controls bound to batchRelayBindingSource to the
        /// relay object. Call it before reading the relay's values after the user edits.
        /// </summary>
        public void Save()
        {
            this.batchRelayBindingSource.EndEdit();
        }

        /// <summary>
        /// Rebuilds the layout for the current mode. It hides every mode row, shows the rows the
        /// mode needs with default and mode captions, and then overwrites units from the
        /// instrument. The mode combo's handler runs it on every mode change.
        /// </summary>
        public void RebindRelayFields()
        {
            this.HideAllModeParameters();
            this.ShowHideParameters();
            this.SetUnitsOfMeasure();
        }

        /// <summary>
        /// Writes units text into the low set point, high set point, hysteresis and total volume
        /// units labels. For conductivity, salinity, pH and level the text depends on the
        /// instrument type and the selected source; for batch it depends on the type alone. Nothing
        /// changes when no source is selected or when the type matches no branch. Each branch
        /// assumes the instrument object is the subclass that matches InstrumentType.
        /// </summary>
        private void SetUnitsOfMeasure()
        {
            if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Conductivity)
            {
                // The source combo's selected RelayModeBinder. Its Key is the source name, not the
                // display text, so the comparisons below do not depend on the language in use.
                var relayMode = (RelayModeBinder)this.sourceComboBox.SelectedItem;
                string units = string.Empty;

                if (relayMode != null)
                {
                    var conductivityInstrument = this.instrument as ConductivityInstrument;
                    // Only the Conductivity source uses conductivity units. Any other source key
                    // falls through to the instrument's temperature units.
                    if (relayMode.Key.Equals("Conductivity"))
                    {
                        var value = conductivityInstrument.ConductivityUnits;

                        // The resource key is built from the name of the enum value. For a
                        // ConductivityUnits value named X, the lookup is ConductivityUnits_X. A
                        // key missing from the resources gives null text.
                        units = Form0252.ResourceManager.GetString(string.Format("ConductivityUnits_{0}", value.ToString()));
                    }
                    else
                    {
                        var value = conductivityInstrument.TemperatureUnits;

                        units = Form0252.ResourceManager.GetString(string.Format("TemperatureUnits_{0}", value.ToString()));
                    }

                    this.lowSetPointUnitsLabel.Text = units;

                    // The mode is read here only to spare the high set point label in USP mode.
                    var mode = (RelayModeBinder)this.modeComboBox.SelectedItem;
                    if (mode != null)
                    {
                        // In USP mode the high set point is a percentage, and ShowHideParameters
                        // has already set its units to the percent symbol, so that text is left in
                        // place. The comparison ignores case.
                        if (!mode.Key.Equals("USP", StringComparison.CurrentCultureIgnoreCase))
                        {
                            this.highSetPointUnitsLabel.Text = units;
                        }
                    }

                    // Total volume and hysteresis share the set point units for conductivity
                    // instruments.
                    this.totalVolumeStringUnitsLabel.Text = units;

                    this.hysteresisUnitsLabel.Text = units;
                }

            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Salinity)
            {
                // For salinity, the Temperature source uses the resource text for the instrument's
                // TemperatureUnit. Every other source gets the fixed text PPT.
                var relayMode = (RelayModeBinder)this.sourceComboBox.SelectedItem;

                string units = string.Empty;

                if (relayMode != null)
                {
                    var salinityInstrument = this.instrument as SalinityInstrument;
                    if (relayMode.Key.Equals("Temperature"))
                    {
                        var value = salinityInstrument.TemperatureUnit;

                        units = Form0252.ResourceManager.GetString(string.Format("TemperatureUnits_{0}", value.ToString()));
                    }
                    else
                    {
                        units = "PPT";
                    }

                    this.lowSetPointUnitsLabel.Text = units;

                    this.highSetPointUnitsLabel.Text = units;

                    this.totalVolumeStringUnitsLabel.Text = units;

                    this.hysteresisUnitsLabel.Text = units;
                }
            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.pH)
            {
                // For pH, the Temperature source takes the temperature units resource, and any
                // other source takes the pH source resource string as its units.
                var relayMode = (RelayModeBinder)this.sourceComboBox.SelectedItem;
                string units = string.Empty;

                if (relayMode != null)
                {
                    PHInstrument phInstrument = this.instrument as PHInstrument;
                    if (relayMode.Key.Equals("Temperature"))
                    {
                        var value = phInstrument.TemperatureUnits;

                        units = Form0252.ResourceManager.GetString(string.Format("TemperatureUnits_{0}", value.ToString()));
                    }
                    else
                    {
                        units = Form0252.ResourceManager.GetString("T9900RelaySupportedSourcepH");
                    }

                    this.lowSetPointUnitsLabel.Text = units;

                    this.highSetPointUnitsLabel.Text = units;

                    this.totalVolumeStringUnitsLabel.Text = units;

                    this.hysteresisUnitsLabel.Text = units;
                }
            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Level)
            {
                // For level, each source has a flag that chooses between named units and a percent
                // sign.
                var relayMode = (RelayModeBinder)this.sourceComboBox.SelectedItem;

                string units = string.Empty;

                if (relayMode != null)
                {
                    var levelInstrument = this.instrument as LevelInstrument;
                    // The percent text comes from resources and is shared by both sources below.
                    var percent = Form0252.ResourceManager.GetString("PercentSymbol");

                    if (relayMode.Key.Equals("Level"))
                    {
                        // Level source: when LevelPercent is Off, the raw name of the LevelUnits
                        // enum value is shown, not a resource lookup. Any other LevelPercent value
                        // shows the percent symbol.
                        units = levelInstrument.LevelPercent == T9900Instrument.OffOn.Off ? levelInstrument.LevelUnits.ToString() : percent;
                    }
                    else
                    {
                        // Every source other than Level uses the volume pair in the same way:
                        // VolumeUnits when VolumePercent is Off, otherwise percent.
                        units = levelInstrument.VolumePercent == T9900Instrument.OffOn.Off ? levelInstrument.VolumeUnits.ToString() : percent;
                    }

                    this.lowSetPointUnitsLabel.Text = units;

                    this.highSetPointUnitsLabel.Text = units;

                    this.totalVolumeStringUnitsLabel.Text = units;

                    this.hysteresisUnitsLabel.Text = units;
                }
            }
            else if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Batch)
            {
                // For batch, the units come straight from the instrument's strings and ignore the
                // source. Totals use TotalizerUnits, set points use BatchUnits and hysteresis uses
                // FlowUnits. On the LoadRelay and RebindRelayFields paths this runs after
                // ShowHideParameters, so these four labels end with these values whatever the mode
                // set.
                var batchInstrument = (BatchInstrument)this.instrument;

                this.totalVolumeStringUnitsLabel.Text = batchInstrument.TotalizerUnits;

                this.lowSetPointUnitsLabel.Text = batchInstrument.BatchUnits;

                this.highSetPointUnitsLabel.Text = batchInstrument.BatchUnits;

                this.hysteresisUnitsLabel.Text = batchInstrument.FlowUnits;
            }
        }

        /// <summary>
        /// Rebuilds the visible rows for the selected mode. It collapses everything, restores the
        /// default captions, and then shows rows by mode key. With no mode selected, all mode rows
        /// stay hidden. A key with no case throws. Cases that change captions or units do so after
        /// InitInterface, so their text holds until SetUnitsOfMeasure runs.
        /// </summary>
        private void ShowHideParameters()
        {
            // Starts from a clean table, so rows shown by the previous mode do not stay visible.
            this.HideAllModeParameters();

            // Resets captions and units to their defaults, so that text changed by an earlier
            // mode, such as Overrun Volume on the total volume row, does not carry over.
            this.InitInterface();

            // This is null while the mode combo has no list or no selection, as can happen during
            // the first binding in LoadRelay.
            var mode = (RelayModeBinder)this.modeComboBox.SelectedItem;

            if (mode == null)
            {
                return;
            }

            // Key is the mode name from relay.SupportedModes, not the translated text shown in the
            // combo, so these case labels must match those names exactly.
            switch (mode.Key)
            {
                // Off, Batch, EndOfBatchPulse and Bypass show no parameter rows beyond mode,
                // polarity and source.
                case "Off":
                    break;

                // Low mode shows the low set point, hysteresis and turn-on delay rows.
                case "Low":
                    {
                        this.lowSetPointLabel.Visible = true;
                        this.lowSetPointNumericUpDown.Visible = true;
                        this.lowSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = BatchRelayControlHeight;

                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;
                        break;
                    }

                // High mode matches Low but uses the high set point row.
                case "High":
                    {
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = BatchRelayControlHeight;

                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;
                        break;
                    }

                // Both window modes need both set points, plus hysteresis and turn-on delay.
                case "WindowIn":
                case "WindowOut":
                    {
                        this.lowSetPointLabel.Visible = true;
                        this.lowSetPointNumericUpDown.Visible = true;
                        this.lowSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = BatchRelayControlHeight;

                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;
                        break;
                    }

                // CycleLow shows the same rows as Low and adds the cycle time row.
                case "CycleLow":
                    {
                        this.lowSetPointLabel.Visible = true;
                        this.lowSetPointNumericUpDown.Visible = true;
                        this.lowSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = BatchRelayControlHeight;

                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;

                        this.cycleTimeLabel.Visible = true;
                        this.cycleTimeNumericUpDown.Visible = true;
                        this.cycleTimeUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = BatchRelayControlHeight;
                        break;
                    }

                // The rows shown for CycleHigh depend on the instrument type as well as the mode.
                case "CycleHigh":
                    // A flow instrument shows only the high set point and cycle time. Any other
                    // type also shows hysteresis and turn-on delay.
                    if (this.instrument.InstrumentType == T9900Instrument.MSInstrumentType.Flow)
                    {
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.cycleTimeLabel.Visible = true;
                        this.cycleTimeNumericUpDown.Visible = true;
                        this.cycleTimeUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = BatchRelayControlHeight;
                    }
                    else
                    {
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = BatchRelayControlHeight;

                        this.cycleTimeLabel.Visible = true;
                        this.cycleTimeNumericUpDown.Visible = true;
                        this.cycleTimeUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = BatchRelayControlHeight;

                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;
                    }

                    break;

                // Proportional pulse reuses the low and high set point rows as pulse minimum and
                // maximum, with captions from resources, and adds the max pulse rate row, whose
                // units say PPM by default.
                case "ProportionalPulse":
                    {
                        this.lowSetPointLabel.Visible = true;
                        this.lowSetPointNumericUpDown.Visible = true;
                        this.lowSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.lowSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMinimum");
                        
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPulseMaximum");
                        
                        this.maxPulseRateLabel.Visible = true;
                        this.maxPulseRateNumericUpDown.Visible = true;
                        this.maxPulseRateUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.maxPulseRateNumericUpDown)].Height = BatchRelayControlHeight;
                        break;
                    }

                // PWM reuses the set point rows as the PWM minimum and maximum and adds the PWM
                // period row.
                case "PWM":
                    {
                        this.lowSetPointLabel.Visible = true;
                        this.lowSetPointNumericUpDown.Visible = true;
                        this.lowSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.lowSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPWMMinimum");

                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetPWMMaximum");

                        this.pWMPeriodLabel.Visible = true;
                        this.pWMPeriodNumericUpDown.Visible = true;
                        this.pWMPeriodUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pWMPeriodNumericUpDown)].Height = BatchRelayControlHeight;
                        break;
                    }

                // USP shows hysteresis and shows the high set point as a percentage, captioned and
                // given units from resources. For conductivity instruments, SetUnitsOfMeasure
                // keeps that percent text.
                case "USP":
                    {
                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = BatchRelayControlHeight;

                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900SetUSPPercent");
                        this.highSetPointUnitsLabel.Text = Form0252.ResourceManager.GetString("PercentSymbol");
                        break;
                    }

                // VolumePulse reuses the high set point row as a set volume in BatchUnits and
                // shows pulse width. The direct cast to BatchInstrument throws
                // InvalidCastException for any other instrument type, and the same cast appears in
                // the batch-only cases below.
                case "VolumePulse":
                    {
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.highSetPointUnitsLabel.Text = ((BatchInstrument)this.instrument).BatchUnits;
                        this.highSetPointLabel.Text = "Set Volume";

                        this.pulseWidthLabel.Visible = true;
                        this.pulseWidthNumericUpDown.Visible = true;
                        this.pulseWidthUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pulseWidthNumericUpDown)].Height = BatchRelayControlHeight;
                        this.pulseWidthLabel.Text = "Pulse Width";
                        break;
                    }

                // TotalizerVolume shows only the total volume row, in TotalizerUnits.
                case "TotalizerVolume":
                    {
                        this.totalVolumeStringLabel.Visible = true;
                        this.totalVolumeStringnumericUpDown.Visible = true;
                        this.totalVolumeStringUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = BatchRelayControlHeight;
                        this.totalVolumeStringUnitsLabel.Text = ((BatchInstrument)this.instrument).TotalizerUnits;
                        break;
                    }

                // Error mode shows the turn-on delay row and its own Stop Batch row, row 14.
                case "Error":
                    {
                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;

                        this.errorModeStopBatchEnableLabel.Visible = true;
                        this.errorModeStopBatchEnableComboBox.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.errorModeStopBatchEnableComboBox)].Height = BatchRelayControlHeight;
                        break;
                    }

                // Missing signal mode shows the turn-on delay row and the missing signal Stop
                // Batch row, row 13.
                case "Missing":
                    {
                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;

                        this.missingSignalModeStopBatchEnableLabel.Visible = true;
                        this.missingSignalModeStopBatchEnableComboBox.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.missingSignalModeStopBatchEnableComboBox)].Height = BatchRelayControlHeight;
                        break;
                    }

                // Overrun reuses the total volume row as an overrun volume measured in BatchUnits.
                case "Overrun":
                    {
                        this.totalVolumeStringLabel.Visible = true;
                        this.totalVolumeStringnumericUpDown.Visible = true;
                        this.totalVolumeStringUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = BatchRelayControlHeight;
                        this.totalVolumeStringUnitsLabel.Text = ((BatchInstrument)this.instrument).BatchUnits;
                        this.totalVolumeStringLabel.Text = "Overrun Volume";
                        break;
                    }

                // SourceVolume reuses the low set point row for a volume in BatchUnits. This mode
                // only reaches the combo when the batch instrument's SourceVolumeDisplay is Show.
                case "SourceVolume":
                    {
                        this.lowSetPointLabel.Visible = true;
                        this.lowSetPointNumericUpDown.Visible = true;
                        this.lowSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.lowSetPointLabel.Text = "Source Volume";
                        this.lowSetPointUnitsLabel.Text = ((BatchInstrument)this.instrument).BatchUnits;
                        break;
                    }

                // HiFlow shows the high set point, hysteresis and turn-on delay rows.
                case "HiFlow":
                    {
                        this.highSetPointLabel.Visible = true;
                        this.highSetPointNumericUpDown.Visible = true;
                        this.highSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = BatchRelayControlHeight;

                        this.hysteresisLabel.Visible = true;
                        this.hysteresisNumericUpDown.Visible = true;
                        this.hysteresisUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = BatchRelayControlHeight;

                        this.turnOnDelayLabel.Visible = true;
                        this.turnOnDelayNumericUpDown.Visible = true;
                        this.turnOnDelayUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = BatchRelayControlHeight;
                        break;
                    }

                // TotalVolume shows the total volume row captioned Volume, in TotalizerUnits.
                case "TotalVolume":
                    {
                        this.totalVolumeStringLabel.Visible = true;
                        this.totalVolumeStringnumericUpDown.Visible = true;
                        this.totalVolumeStringUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = BatchRelayControlHeight;
                        this.totalVolumeStringLabel.Text = "Volume";
                        this.totalVolumeStringUnitsLabel.Text = ((BatchInstrument)this.instrument).TotalizerUnits;
                        break;
                    }

                // TwoStage shows row 21, whose box edits PercentTwoStageSetPoint on the
                // instrument. The caption ends as the fixed text Set Point, and the units are a
                // percent sign.
                case "TwoStage":
                    {
                        this.percentTwoStageLabel.Visible = true;
                        this.percentTwoStageSetPointNumericUpDown.Visible = true;
                        this.percentTwoStageSetPointUnitsLabel.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.percentTwoStageSetPointNumericUpDown)].Height = BatchRelayControlHeight;
                        this.percentTwoStageLabel.Text = Form0252.ResourceManager.GetString("T9900SetPWMMaximum");
                        this.percentTwoStageLabel.Text = "Set Point";
                        this.percentTwoStageSetPointUnitsLabel.Text = "%";
                        break;
                    }

                // Multiple mode always shows the four enable combos, rows 16 to 19. The dependent
                // rows appear only as those combos allow. Each enable combo's change handler
                // re-runs this method, so the layout follows the selections.
                case "Multiple":
                    {
                        this.multipleModeMissingEnabledLabel.Visible = true;
                        this.multipleModeMissingEnabledComboBox.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeMissingEnabledComboBox)].Height = BatchRelayControlHeight;
                        this.multipleModeOverrunEnabledLabel.Visible = true;
                        this.multipleModeOverrunEnabledComboBox.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeOverrunEnabledComboBox)].Height = BatchRelayControlHeight;
                        this.multipleModeHiFlowEnabledLabel.Visible = true;
                        this.multipleModeHiFlowEnabledComboBox.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeHiFlowEnabledComboBox)].Height = BatchRelayControlHeight;
                        this.multipleModeErrorEnabledLabel.Visible = true;
                        this.multipleModeErrorEnabledComboBox.Visible = true;
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeErrorEnabledComboBox)].Height = BatchRelayControlHeight;

                        // Row 5 is the low set point row, reused here as the overrun volume. Its
                        // visibility and height are set further down.
                        this.lowSetPointUnitsLabel.Text = ((BatchInstrument)this.instrument).BatchUnits;

                        // Stop Batch, row 20, is shown when missing signal, high flow or error is
                        // Enabled. The predicate is evaluated once for visibility and once for
                        // height.
                        this.multipleModeStopBatchEnableLabel.Visible = this.multipleModeStopBatchEnableComboBox.Visible = this.IsMultipleStopBatchVisible();
                        this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeStopBatchEnableComboBox)].Height = this.IsMultipleStopBatchVisible() ? BatchRelayControlHeight : 0;

                        // Rows 6, 7 and 8 are addressed by index from here on. They are the high
                        // set point, hysteresis and turn-on delay rows in the designer, so moving
                        // those controls means updating these numbers. The delay row follows
                        // IsMultipleOnDelayVisible.
                        this.turnOnDelayLabel.Visible = this.turnOnDelayNumericUpDown.Visible = this.turnOnDelayUnitsLabel.Visible = this.IsMultipleOnDelayVisible();
                        this.tableLayoutPanel1.RowStyles[8].Height = this.IsMultipleOnDelayVisible() ? BatchRelayControlHeight : 0;
                        this.turnOnDelayUnitsLabel.Text = "Seconds";

                        // High set point and hysteresis, both in FlowUnits, appear together when
                        // high flow is Enabled. Example: with high flow Disabled, rows 6 and 7 get
                        // height 0 and all six controls are hidden.
                        this.highSetPointLabel.Visible = this.highSetPointNumericUpDown.Visible = this.highSetPointUnitsLabel.Visible = this.hysteresisLabel.Visible = this.hysteresisNumericUpDown.Visible = this.hysteresisUnitsLabel.Visible = this.IsMultipleHighPointVisible();
                        this.tableLayoutPanel1.RowStyles[6].Height = this.IsMultipleHighPointVisible() ? BatchRelayControlHeight : 0;
                        this.tableLayoutPanel1.RowStyles[7].Height = this.IsMultipleHighPointVisible() ? BatchRelayControlHeight : 0;
                        this.highSetPointUnitsLabel.Text = ((BatchInstrument)this.instrument).FlowUnits;
                        this.hysteresisUnitsLabel.Text = ((BatchInstrument)this.instrument).FlowUnits;

                        // The overrun volume, on low set point row 5, appears only when overrun is
                        // Enabled.
                        this.lowSetPointLabel.Visible = this.lowSetPointNumericUpDown.Visible = this.lowSetPointUnitsLabel.Visible = this.IsMultipleOverRunVolumeEnabled();
                        this.tableLayoutPanel1.RowStyles[5].Height = this.IsMultipleOverRunVolumeEnabled() ? BatchRelayControlHeight : 0;
                        
                        // The Stop Batch combo's enabled state is set here, and the units are
                        // rewritten from the batch instrument.
                        this.EnableDisableMultipleStopBatch();
                        this.UpdateMultipleUnitLabels();

                        // Captions are written after the visibility work. They replace the
                        // defaults that InitInterface set at the top of this call.
                        this.lowSetPointLabel.Text = "Overrun Volume";
                        this.highSetPointLabel.Text = "Set High Flow";
                        this.turnOnDelayLabel.Text = "On Delay";
                        this.errorModeStopBatchEnableLabel.Text = "Stop Batch";
                        
                        break;
                    }

                case "Batch":
                    break;

                case "EndOfBatchPulse":
                    break;
                case "Bypass":
                    break;

                // A mode key with no case throws. The message quotes the combo's displayed text,
                // not the key.
                default:
                    throw new ArgumentException(string.Format("Cant find mode: {0}", this.modeComboBox.Text));
            }
        }

        /// <summary>
        /// Sets the Multiple mode units: the overrun volume in BatchUnits, and high flow and
        /// hysteresis in FlowUnits. The cast assumes a batch instrument.
        /// </summary>
        private void UpdateMultipleUnitLabels()
        {
            this.lowSetPointUnitsLabel.Text = ((BatchInstrument)this.instrument).BatchUnits;
            this.highSetPointUnitsLabel.Text = this.hysteresisUnitsLabel.Text = ((BatchInstrument)this.instrument).FlowUnits;
        }

        /// <summary>
        /// True only when the overrun combo holds Enabled. A null selection, as before its list or
        /// the relay is bound, counts as not enabled.
        /// </summary>
        private bool IsMultipleOverRunVolumeEnabled()
        {
            if (this.multipleModeOverrunEnabledComboBox.SelectedValue == null)
            {
                return false;
            }

            return (T9900Instrument.MissingSignalEnable)this.multipleModeOverrunEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled;
        }

        /// <summary>
        /// The same test for the high flow combo. It drives the high set point and hysteresis rows
        /// in Multiple mode.
        /// </summary>
        private bool IsMultipleHighPointVisible()
        {
            if (this.multipleModeHiFlowEnabledComboBox.SelectedValue == null)
            {
                return false;
            }

            return (T9900Instrument.MissingSignalEnable)this.multipleModeHiFlowEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled;
        }

        /// <summary>
        /// Decides whether the on-delay row shows in Multiple mode. It returns false if the
        /// missing, high flow or error combo has no selection.
        /// </summary>
        private bool IsMultipleOnDelayVisible()
        {
            if (this.multipleModeMissingEnabledComboBox.SelectedValue == null ||
                this.multipleModeHiFlowEnabledComboBox.SelectedValue == null ||
                this.multipleModeErrorEnabledComboBox.SelectedValue == null)
            {
                return false;
            }

            // With all three Enabled the result is true, and error is Enabled in that case as
            // well.
            if ((T9900Instrument.MissingSignalEnable)this.multipleModeMissingEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled &&
                (T9900Instrument.MissingSignalEnable)this.multipleModeHiFlowEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled &&
                (T9900Instrument.MissingSignalEnable)this.multipleModeErrorEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled)
            {
                return true;
            }

            // Otherwise the result follows the error combo alone. Example: missing and high flow
            // Enabled with error Disabled gives false. Error Enabled with both others Disabled
            // gives true.
            return (T9900Instrument.MissingSignalEnable)this.multipleModeErrorEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled;
        }

        /// <summary>
        /// True when any of missing signal, high flow or error is Enabled. False when any of them
        /// has no selection, or when all three are Disabled. The overrun combo is not read, so
        /// overrun alone never shows the Stop Batch row.
        /// </summary>
        private bool IsMultipleStopBatchVisible()
        {
            if (this.multipleModeMissingEnabledComboBox.SelectedValue == null ||
                this.multipleModeHiFlowEnabledComboBox.SelectedValue == null ||
                this.multipleModeErrorEnabledComboBox.SelectedValue == null)
            {
                return false;
            }

            if ((T9900Instrument.MissingSignalEnable)this.multipleModeMissingEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled)
            {
                return true;
            }

            if ((T9900Instrument.MissingSignalEnable)this.multipleModeHiFlowEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled)
            {
                return true;
            }

            if ((T9900Instrument.MissingSignalEnable)this.multipleModeErrorEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Enabled)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Disables the Multiple mode Stop Batch combo only when overrun is Enabled while missing
        /// signal and error are both Disabled. High flow is not read.
        /// </summary>
        private void EnableDisableMultipleStopBatch()
        {
            // If any of the three combos has no selection, the combo's Enabled state is left as it
            // was.
            if (this.multipleModeMissingEnabledComboBox.SelectedValue == null ||
                this.multipleModeHiFlowEnabledComboBox.SelectedValue == null ||
                this.multipleModeErrorEnabledComboBox.SelectedValue == null)
            {
                return;
            }

            bool isEnabled = true;
            // Example: overrun Enabled, missing Disabled, error Disabled and high flow Enabled
            // gives a disabled combo. Setting error to Enabled turns the combo back on.
            if (this.IsMultipleOverRunVolumeEnabled() && (T9900Instrument.MissingSignalEnable)this.multipleModeMissingEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Disabled && (T9900Instrument.MissingSignalEnable)this.multipleModeErrorEnabledComboBox.SelectedValue == T9900Instrument.MissingSignalEnable.Disabled)
            {
                isEnabled = false;
            }

            this.multipleModeStopBatchEnableComboBox.Enabled = isEnabled;
        }

        /// <summary>
        /// Hides every parameter row from total volume, row 4, through bypass, row 22, and sets
        /// their heights to 0 so the table closes the gaps. The mode, polarity and source rows are
        /// left to LoadRelay.
        /// </summary>
        private void HideAllModeParameters()
        {
            this.totalVolumeStringLabel.Visible = false;
            this.totalVolumeStringnumericUpDown.Visible = false;
            // The total volume units label keeps its Visible flag. Collapsing the row height is
            // what takes the whole row out of the layout.
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.totalVolumeStringnumericUpDown)].Height = 0;

            this.lowSetPointLabel.Visible = false;
            this.lowSetPointNumericUpDown.Visible = false;
            this.lowSetPointUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.lowSetPointNumericUpDown)].Height = 0;

            this.highSetPointLabel.Visible = false;
            this.highSetPointNumericUpDown.Visible = false;
            this.highSetPointUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.highSetPointNumericUpDown)].Height = 0;

            this.hysteresisLabel.Visible = false;
            this.hysteresisNumericUpDown.Visible = false;
            this.hysteresisUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hysteresisNumericUpDown)].Height = 0;

            this.turnOnDelayLabel.Visible = false;
            this.turnOnDelayNumericUpDown.Visible = false;
            this.turnOnDelayUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.turnOnDelayNumericUpDown)].Height = 0;

            this.cycleTimeLabel.Visible = false;
            this.cycleTimeNumericUpDown.Visible = false;
            this.cycleTimeUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.cycleTimeNumericUpDown)].Height = 0;

            this.pulseWidthLabel.Visible = false;
            this.pulseWidthNumericUpDown.Visible = false;
            this.pulseWidthUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pulseWidthNumericUpDown)].Height = 0;

            this.maxPulseRateLabel.Visible = false;
            this.maxPulseRateNumericUpDown.Visible = false;
            this.maxPulseRateUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.maxPulseRateNumericUpDown)].Height = 0;

            this.pWMPeriodLabel.Visible = false;
            this.pWMPeriodNumericUpDown.Visible = false;
            this.pWMPeriodUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.pWMPeriodNumericUpDown)].Height = 0;

            this.missingSignalModeStopBatchEnableLabel.Visible = false;
            this.missingSignalModeStopBatchEnableComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.missingSignalModeStopBatchEnableComboBox)].Height = 0;

            this.errorModeStopBatchEnableLabel.Visible = false;
            this.errorModeStopBatchEnableComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.errorModeStopBatchEnableComboBox)].Height = 0;

            this.hiFlowModeStopBatchEnableLabel.Visible = false;
            this.hiFlowModeStopBatchEnableComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.hiFlowModeStopBatchEnableComboBox)].Height = 0;

            this.multipleModeErrorEnabledLabel.Visible = false;
            this.multipleModeErrorEnabledComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeErrorEnabledComboBox)].Height = 0;

            this.multipleModeHiFlowEnabledLabel.Visible = false;
            this.multipleModeHiFlowEnabledComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeHiFlowEnabledComboBox)].Height = 0;

            this.multipleModeMissingEnabledLabel.Visible = false;
            this.multipleModeMissingEnabledComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeMissingEnabledComboBox)].Height = 0;

            this.multipleModeOverrunEnabledLabel.Visible = false;
            this.multipleModeOverrunEnabledComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeOverrunEnabledComboBox)].Height = 0;

            this.multipleModeStopBatchEnableLabel.Visible = false;
            this.multipleModeStopBatchEnableComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.multipleModeStopBatchEnableComboBox)].Height = 0;

            this.percentTwoStageLabel.Visible = false;
            this.percentTwoStageSetPointNumericUpDown.Visible = false;
            this.percentTwoStageSetPointUnitsLabel.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.percentTwoStageSetPointNumericUpDown)].Height = 0;

            // The bypass row is collapsed with the others.
            this.bypassRelayLabel.Visible = false;
            this.bypassRelayComboBox.Visible = false;
            this.tableLayoutPanel1.RowStyles[this.tableLayoutPanel1.GetRow(this.bypassRelayComboBox)].Height = 0;
        }

        /// <summary>
        /// Restores the default captions and units text from resources. The stop-batch and
        /// multiple-mode captions get fixed English text. This runs at the start of every
        /// ShowHideParameters call, so any text specific to a mode must be written after it.
        /// </summary>
        private void InitInterface()
        {
            this.modeLabel.Text = Form0252.ResourceManager.GetString("T9900RelaymodeLabel");
            this.polarityLabel.Text = Form0252.ResourceManager.GetString("T9900RelaypolarityLabel");
            this.sourceLabel.Text = Form0252.ResourceManager.GetString("T9900RelaysourceLabel");
            this.totalVolumeStringLabel.Text = Form0252.ResourceManager.GetString("T9900RelaytotalVolumeStringLabel");
            this.totalVolumeStringUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaytotalVolumeStringUnitsLabel");
            this.lowSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900RelaylowSetPointLabel");
            this.lowSetPointUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900RelaylowSetPointUnitsLabel");
            this.highSetPointLabel.Text = Form0252.ResourceManager.GetString("T9900RelayhighSetPointLabel");
            // The default high set point units text is read with the low set point units resource
            // key.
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
            // These stop-batch and multiple-mode captions are literals, not resource lookups, so
            // they stay in English under every culture.
            this.missingSignalModeStopBatchEnableLabel.Text = "Stop Batch";
            this.errorModeStopBatchEnableLabel.Text = "Stop Batch";
            this.hiFlowModeStopBatchEnableLabel.Text = "Stop Batch";
            this.multipleModeErrorEnabledLabel.Text = "Error";
            this.multipleModeHiFlowEnabledLabel.Text = "Set High Flow";
            this.multipleModeMissingEnabledLabel.Text = "Missing Signal";
            this.multipleModeOverrunEnabledLabel.Text = "Overrun Volume";
            this.multipleModeStopBatchEnableLabel.Text = "Stop Batch";
        }

        /// <summary>
        /// Builds one RelayModeBinder for each supported mode and swaps the pair. The entry's
        /// numeric Key becomes Value, which the combo binds, and its name becomes Key, which the
        /// switch tests. Display text comes from the resource named RelayMode followed by the mode
        /// name. Unlike SetSupportedRelayModesGlobalized, it keeps SourceVolume unconditionally.
        /// </summary>
        private List<RelayModeBinder> SupportedRelayModesGlobalized(Relay relay)
        {
            var modes = relay.SupportedModes;

            var relayModes = new List<RelayModeBinder>();

            foreach (var mode in modes)
            {
                relayModes.Add(new RelayModeBinder
                {
                    Value = mode.Key,
                    Key = mode.Value,
                    GlobalizedString = Form0252.ResourceManager.GetString(string.Format("RelayMode{0}", mode.Value))
                });
            }

            return relayModes;
        }

        /// <summary>
        /// Uses the same mapping for sources, with display text from the resource named
        /// T9900RelaySupportedSource followed by the source name. An empty SupportedSources gives
        /// an empty list.
        /// </summary>
        private List<RelayModeBinder> SupportedRelaySourcesGlobalized(Relay relay)
        {
            var sources = relay.SupportedSources;

            var relaySources = new List<RelayModeBinder>();

            foreach (var source in sources)
            {
                relaySources.Add(new RelayModeBinder
                {
                    Value = source.Key,
                    Key = source.Value,
                    GlobalizedString = Form0252.ResourceManager.GetString(string.Format("T9900RelaySupportedSource{0}", source.Value))
                }
                );
            }

            return relaySources;
        }

        /// <summary>
        /// Replaces the mode combo's list. It is public and takes the instrument from the relay
        /// when none is stored yet, so it can run before LoadRelay. Assigning the DataSource can
        /// raise SelectedIndexChanged, which rebuilds rows and units.
        /// </summary>
        public void SetSupportedRelayModesGlobalized(Relay relay)
        {
            // Keeps an instrument that LoadRelay already set, and otherwise uses the relay's own
            // instrument.
            if (this.instrument == null)
            {
                this.instrument = relay.Instrument;
            }

            var modes = relay.SupportedModes;

            List<RelayModeBinder> relayModes = new List<RelayModeBinder>();

            foreach (var mode in modes)
            {
                // SourceVolume is listed only when the batch instrument has SourceVolumeDisplay
                // Show. The "as" cast assumes only batch instruments list this mode.
                if (mode.Value == "SourceVolume")
                {
                    var batchInstrument = this.instrument as BatchInstrument;
                    if (batchInstrument.SourceVolumeDisplay == T9900Instrument.SourceVolumeDisplay.Show)
                    {
                        relayModes.Add(new RelayModeBinder
                        {
                            Value = mode.Key,
                            Key = mode.Value,
                            GlobalizedString = Form0252.ResourceManager.GetString(string.Format("RelayMode{0}", mode.Value))
                        });
                    }
                }
                else
                {
                    relayModes.Add(new RelayModeBinder
                    {
                        Value = mode.Key,
                        Key = mode.Value,
                        GlobalizedString = Form0252.ResourceManager.GetString(string.Format("RelayMode{0}", mode.Value))
                    });
                }
                
            }

            // The new list replaces the old one. Filtering SourceVolume here is the only
            // difference from SupportedRelayModesGlobalized.
            this.modeComboBox.DataSource = relayModes;
        }

        /// <summary>
        /// Any change of mode rebuilds both the rows and the units.
        /// </summary>
        private void modeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RebindRelayFields();
        }

        /// <summary>
        /// A change of source only recalculates units. The rows are chosen by mode and instrument
        /// type, not by source.
        /// </summary>
        private void sourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetUnitsOfMeasure();
        }

        /// <summary>
        /// Each Multiple mode combo re-runs ShowHideParameters, so the dependent rows, the Stop
        /// Batch enabled state and the Multiple mode units follow the selection. SetUnitsOfMeasure
        /// is not called on this path.
        /// </summary>
        private void multipleModeErrorEnabledComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowHideParameters();
        }

        /// <summary>
        /// A change of high flow can show or hide rows 6 and 7 and can change the Stop Batch
        /// visibility.
        /// </summary>
        private void multipleModeHiFlowEnabledComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowHideParameters();
        }

        /// <summary>
        /// A change of missing signal affects the Stop Batch row's visibility and its enabled
        /// state.
        /// </summary>
        private void multipleModeMissingEnabledComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowHideParameters();
        }

        /// <summary>
        /// A change of overrun toggles the overrun volume row and can change whether Stop Batch is
        /// enabled.
        /// </summary>
        private void multipleModeOverrunEnabledComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowHideParameters();
        }

        /// <summary>
        /// Changing the Stop Batch choice also re-runs the layout, although none of the visibility
        /// tests read this combo's value.
        /// </summary>
        private void multipleModeStopBatchEnableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowHideParameters();
        }

        private void bypassRelayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A list item for the mode and source combos. Value is the numeric code bound to the
        /// relay, Key is the name that the code compares and switches on, and GlobalizedString is
        /// the display text.
        /// </summary>
        private class RelayModeBinder
        {
            /// <summary>
            /// Used as the combo's ValueMember, so this is what the relay's Mode or Source property
            /// receives.
            /// </summary>
            public int Value { get; set; }

            /// <summary>
            /// The mode or source name. SetUnitsOfMeasure and ShowHideParameters test this key, not
            /// the display text.
            /// </summary>
            public string Key { get; set; }

            public string GlobalizedString { get; set; }

            /// <summary>
            /// Returns the display text, so the item reads correctly even where DisplayMember is
            /// not set. A missing resource gives null.
            /// </summary>
            public override string ToString()
            {
                return this.GlobalizedString;
            }
        }

    }
}
