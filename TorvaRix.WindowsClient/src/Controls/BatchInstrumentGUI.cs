/*
 * Provides the editing panel for a batch instrument. One binding source links a BatchInstrument's
 * properties to controls spread over the calibration, input, loop, options and information tabs,
 * and the enum drop-downs are filled before any layout code reads them. LoadInstrument binds an
 * instrument, swaps in the batch relay editor and re-derives the layout. SaveInstrument commits
 * pending edits and hands back that same object. Layout follows the simple or advanced BatchMode
 * plus several combo selections, and rows are hidden by setting their absolute height to 0 and
 * shown again at 40. The toggles both read and write the binding source's Current instrument, so
 * the order of calls decides which value ends up on the model.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using NLog;

#endregion

namespace TorvaRix.WindowsClient.Controls
{
    /// <summary>
    /// The tab control, its tab pages and the two relay editors are not declared in this class, so
    /// they come from T9900Base. This class adds the batch fields, their bindings and the rules
    /// that show or hide rows.
    /// </summary>
    public class BatchInstrumentGUI : T9900Base
    {
        #region Private Properties

        #endregion

        #region Constructors

        /// <summary>
        ///     Default constructor
        /// </summary>
        public BatchInstrumentGUI()
        {
            // Controls are created first, then combos are filled, then the interface is laid out.
            // InitInterface reads combo selections, so it must run after InitializeDropDowns.
            InitializeComponent();
            InitializeDropDowns();
            InitInterface();
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///     Loads an instrument into the GUI
        /// </summary>
        /// <param name="instrument"></param>
        /// <exception cref="NotSupportedException"></exception>
        /// <exception cref="T:System.NotSupportedException"><c>NotSupportedException</c>.</exception>
        public override async void LoadInstrument(T9900Instrument instrument)
        {
            // A null instrument is rejected before the handler is detached. A non-batch instrument
            // is rejected after it, which leaves the mode handler detached.
            if (instrument == null)
            {
                // Because the method is async void, this exception does not reach the caller as a
                // faulted task. It is raised on the UI synchronization context instead.
                throw new ArgumentNullException(nameof(instrument));
            }
            // The mode handler is detached while the instrument is loaded. Changes made by binding
            // and by the Toggle calls below then do not run the mode-switch logic, which resets
            // LoopSource and rebinds.
            batchModeComboBox.SelectedIndexChanged -= batchModeComboBox_SelectedIndexChanged;

            // The as-cast gives null for any T9900Instrument that is not a BatchInstrument, which
            // sends such input to the NotSupportedException below.
            var batchInstrument = instrument as BatchInstrument;
            if (batchInstrument == null)
            {
                throw new NotSupportedException();
            }
            // ResetBindings(true) also refreshes the property metadata, so every control rereads
            // from the new instrument.
            batchInstrumentBindingSource.DataSource = batchInstrument;
            batchInstrumentBindingSource.ResetBindings(true);
            // The error provider shows the validation errors of the new instrument.
            errorProvider1.DataSource = batchInstrument;

            relaySubsystemGUI.Visible = false;
            // Batch instruments use the batch relay control in place of the general relay control.
            batchRelaySubsystemGUI.Visible = true;
            // LoadRelays is given the same instance that the binding source now holds.
            batchRelaySubsystemGUI.LoadRelays(batchInstrument);

            // This clears any error left on the panel itself from a previous instrument.
            errorProvider1.SetError(this, string.Empty);

            // ToggleSimpleAdvancedMode also writes BatchMode back onto the bound instrument. Here
            // it writes back the value it just read.
            ToggleSimpleAdvancedMode(batchInstrument.BatchMode == T9900Instrument.BatchMode.Advanced);
            // This runs after the binding reset, so it reads the new instrument's source volume
            // selection from the combo. It then writes that selection back onto the instrument as
            // Show or DoNotShow.
            ToggleSourceVolume();
            // The handler is reattached only after the layout matches the loaded BatchMode, so
            // later changes come from the user.
            batchModeComboBox.SelectedIndexChanged += batchModeComboBox_SelectedIndexChanged;
            // This runs after the mode layout because it reads BatchMode back from the bound
            // instrument to size the set point rows.
            ToggleLoopParameterVisibility();

            // Selecting the options tab, waiting 200 ms off the UI thread, then returning to the
            // first tab makes the options page get shown once. WinForms creates the controls on a
            // tab page only when the page is shown, so their bindings and combo selections fill in
            // only after that. Shortening the delay or dropping the switch can leave options
            // fields empty until the user opens that tab.
            tabControl1.SelectedTab = tabPage5;
            await System.Threading.Tasks.Task.Run(() =>
            {
                // Task.Run puts the sleep on a thread-pool thread. The UI thread keeps processing
                // messages during the wait, so the options tab can be created and painted.
                System.Threading.Thread.Sleep(200);
            });
            // The continuation resumes on the UI thread through the WinForms synchronization
            // context that the await captured, so changing SelectedTab here happens on the right
            // thread.
            tabControl1.SelectedTab = tabPage1;
        }

        /// <summary>
        ///     Saves the instrument from the GUI
        /// </summary>
        /// <returns></returns>
        public override T9900Instrument SaveInstrument()
        {
            // EndEdit commits any pending edit in the bound controls, so Current carries the
            // latest values.
            batchInstrumentBindingSource.EndEdit();

            // Relays are saved by their own control and are not part of the binding source.
            batchRelaySubsystemGUI.Save();
            // This returns the same object that was loaded, now changed in place, not a copy.
            return (T9900Instrument) batchInstrumentBindingSource.Current;
        }

        /// <summary>
        ///     Resets the UI to its default
        /// </summary>
        public override void ResetInstrumentToDefaults()
        {
            // LoadInstrument returns at its first await, so the tab switching goes on after this
            // method has returned.
            T9900Instrument instrument = new BatchInstrument();
            // A fresh BatchInstrument carries whatever defaults its constructor sets. Every
            // control and layout rule is then re-derived from it by the normal load path.
            LoadInstrument(instrument);
        }

        #endregion

        #region Helper Methods

        #region UI Init
        /// <summary>
        ///     Initializes the user interface with i18n data
        /// </summary>
        private void InitInterface()
        {
            // Each label text is looked up by key. GetString returns null for a key that is
            // missing, which leaves the label blank.
            lcdContrastLabel.Text = Form0252.ResourceManager.GetString("T9900contrastNumberLabel");
            lcdBacklightLabel.Text = Form0252.ResourceManager.GetString("T9900backlightModeLabel");
            passwordTypeLabel.Text = Form0252.ResourceManager.GetString("T9900passwordTypeLabel");
            securityCodeNumberLabel.Text = Form0252.ResourceManager.GetString("T9900securityCodeNumberLabel");
            memoLabel.Text = Form0252.ResourceManager.GetString("T9900memoLabel");
            InfoSerialNumberLabel.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");
            totalizerFactorLabel.Text = Form0252.ResourceManager.GetString("T9900totalizerFactorLabel");
            sensorTypeLabel.Text = Form0252.ResourceManager.GetString("T9900sensorTypeLabel");
            TotalizerUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900totalizerUnitsLabel");
            totalDecimalLabel.Text = Form0252.ResourceManager.GetString("T9900totalDecimalLabel");
            passwordTypeLabel.Text = Form0252.ResourceManager.GetString("T9900passwordTypeLabel");

            // At this point no instrument is bound, so only the default simple layout is applied.
            ToggleSimpleAdvancedMode(false);
            // Both toggles cope with having no bound instrument. One returns before reading
            // Current and the other skips its write-back when Current is null.
            ToggleLoopParameterVisibility();
            ToggleSourceVolume();
        }
        #endregion

        #region init dropdown menus
        /// <summary>
        ///     There are a number of custom dropdownmenus. Initialize them all here.
        /// </summary>
        private void InitializeDropDowns()
        {
            // Each combo is filled from its enum before binding values are used. The visibility
            // code casts SelectedValue straight back to these enum types.
            BindCombo<T9900Instrument.AutomaticManualCompensationSelection>(
                automaticManualCompensationSelectionComboBox);
            // BindCombo is called once per combo, and the type argument picks the enum that fills
            // it.
            BindCombo<T9900Instrument.SensorType>(sensorTypeComboBox);
            BindCombo<T9900Instrument.ConfirmOption>(confirmOptionComboBox);
            BindCombo<T9900Instrument.BatchMode>(batchModeComboBox);
            BindCombo<T9900Instrument.VolumeCountDirection>(volumeCountDirectionComboBox);
            BindCombo<T9900Instrument.MissingSignalEnable>(missingSignalEnableComboBox);
            BindCombo<T9900Instrument.OffOn>(comboBoxSaveOverride);
            BindCombo<T9900Instrument.LoopSource>(loopSourceComboBox);
            BindCombo<T9900Instrument.LoopOutputAtBatchCompletion>(loopOutputAtBatchCompletionComboBox);
            BindCombo<T9900Instrument.InstrumentLoopErrorValue>(loopErrorValueComboBox);
            BindCombo<T9900Instrument.InstrumentBacklightMode>(lcdBacklightComboBox);
            // The batch and total decimal combos are filled from the same enum by separate calls.
            // They are bound to different properties.
            BindCombo<T9900Instrument.DecimalsDisplayedRightOfDecimalPoint>(batchDecimalComboBox);
            BindCombo<T9900Instrument.DecimalsDisplayedRightOfDecimalPoint>(totalDecimalComboBox);
            BindCombo<T9900Instrument.TotalLockPasswordRequired>(passwordRequiredComboBox);
            BindCombo<T9900Instrument.SourceVolumeDisplay>(sourceVolumeComboBox);
            BindCombo<T9900Instrument.BarGraphSource>(barBomboBox);
            BindCombo<T9900Instrument.InstrumentPasswordType>(passwordTypeComboBox);
            BindCombo<T9900Instrument.FlowTimebase>(flowTimebaseComboBox);
        }
        #endregion

        #region Visibility Methods


        /// <summary>
        ///     Toggles the parameters visibility
        /// </summary>
        /// <param name="isAdvanced">Is the parameter advanced</param>
        private void ToggleSimpleAdvancedMode(bool isAdvanced)
        {
            // This guard is for calls made before InitializeComponent has created the binding
            // source.
            if (batchInstrumentBindingSource == null) return;

            // Simple Mode
            // K Factors 2-10
            // Manual Overrun CompensationS
            calibrationTableLayoutPanel.RowStyles[0].Height = 10f;
            // Row 0 is a 10 px top spacer. Row 1 holds K-Factor 1, which stays visible in both
            // modes.
            calibrationTableLayoutPanel.RowStyles[1].Height = 40f;

            // In simple mode K-Factor 1 is the only K-factor shown, so its label drops the number.
            kFactor1Label.Text = isAdvanced ? "K-Factor 1" : "K-Factor";

            kFactor2Label.Visible = isAdvanced;
            kFactor2NumericUpDown.Visible = isAdvanced;
            // A row height of 0 collapses the row. Hiding only the controls would leave a 40 px
            // gap. Rows 2 to 10 hold K-Factors 2 to 10.
            calibrationTableLayoutPanel.RowStyles[2].Height = isAdvanced ? 40 : 0;

            kFactor3Label.Visible = isAdvanced;
            kFactor3NumericUpDown.Visible = isAdvanced;
            calibrationTableLayoutPanel.RowStyles[3].Height = isAdvanced ? 40 : 0;

            kFactor4Label.Visible = isAdvanced;
            kFactor4NumericUpDown.Visible = isAdvanced;
            calibrationTableLayoutPanel.RowStyles[4].Height = isAdvanced ? 40 : 0;

            kFactor5Label.Visible = isAdvanced;
            kFactor5NumericUpDown.Visible = isAdvanced;
            calibrationTableLayoutPanel.RowStyles[5].Height = isAdvanced ? 40 : 0;

            kFactor6Label.Visible = isAdvanced;
            kFactor6NumericUpDown.Visible = isAdvanced;
            calibrationTableLayoutPanel.RowStyles[6].Height = isAdvanced ? 40 : 0;

            kFactor7Label.Visible = isAdvanced;
            kFactor7NumericUpDown.Visible = isAdvanced;
            calibrationTableLayoutPanel.RowStyles[7].Height = isAdvanced ? 40 : 0;

            kFactor8Label.Visible = isAdvanced;
            kFactor8NumericUpDown.Visible = isAdvanced;
            calibrationTableLayoutPanel.RowStyles[8].Height = isAdvanced ? 40 : 0;

            kFactor9Label.Visible = isAdvanced;
            kFactor9NumericUpDown.Visible = isAdvanced;
            calibrationTableLayoutPanel.RowStyles[9].Height = isAdvanced ? 40 : 0;

            kfactor10Label.Visible = isAdvanced;
            kFactor10NumericUpDown.Visible = isAdvanced;
            // Worked example: switching to simple collapses rows 2 to 10 and row 12, which is ten
            // rows of 40 px, so the calibration table loses 400 px. Row 13 also drops to 0 through
            // ToggleCompOverride when a compensation value is selected.
            calibrationTableLayoutPanel.RowStyles[10].Height = isAdvanced ? 40 : 0;

            // Totalizer Factor
            calibrationTableLayoutPanel.RowStyles[11].Height = 40f;

            // ManualOverrunCompensation
            manualOverrunCompensationLabel.Visible = isAdvanced;
            // This visibility is provisional. ToggleCompOverride below overrides it, unless no
            // compensation selection exists, in which case it stays as set here.
            manualOverrunCompensationNumericUpDown.Visible = isAdvanced;

            // AutomaticManualCompensationSelection
            automaticManualCompensationSelectionLabel.Visible = isAdvanced;
            automaticManualCompensationSelectionComboBox.Visible = isAdvanced;
            // Row 12 holds the compensation selection. Row 13 (manual value) is sized by
            // ToggleCompOverride.
            calibrationTableLayoutPanel.RowStyles[12].Height = isAdvanced ? 40 : 0;

            ToggleCompOverride(isAdvanced);
            // The save override row on the input tab follows the same mode flag.
            ToggleInputParameterVisibility(isAdvanced);

            // The chosen mode is written to the instrument so the relay mode drop-downs refresh
            // against the new mode.
            if (batchInstrumentBindingSource.Current != null)
            {
                // The cast holds because LoadInstrument only ever assigns a BatchInstrument to the
                // binding source.
                var instrument = (BatchInstrument) batchInstrumentBindingSource.Current;
                // Every caller, including the Load handler and LoadInstrument, pushes the layout
                // mode into the model here. Calling this with a flag that differs from the bound
                // BatchMode therefore changes the instrument.
                instrument.BatchMode = isAdvanced ? T9900Instrument.BatchMode.Advanced : T9900Instrument.BatchMode.Simple;
                batchRelaySubsystemGUI.RefreshRelayModeDropDowns(instrument);
            }
            // Loop visibility is applied last, after BatchMode has been written, because
            // ToggleLoopParameterVisibility reads BatchMode back from the instrument.
            ShowHideLoopParameters(isAdvanced);
        }
        #region Loop Parameter - Visibility
        /// <summary>
        /// Sets the loop source row and the set point rows for the given mode. Whenever a loop
        /// source is selected, it hands the set point decision to ToggleLoopParameterVisibility.
        /// </summary>
        private void ShowHideLoopParameters(bool isAdvanced)
        {
            loopSourceComboBox.Visible = isAdvanced;
            loopLabel.Visible = isAdvanced;
            // Row 1 is the loop source row. Collapsing it in simple mode hides the source choice
            // and its label together.
            loopTableLayoutPanel.RowStyles[1].Height = isAdvanced ? 40 : 0;

            if (isAdvanced)
            {
                // In advanced mode with no loop source selected, the at-completion controls keep
                // whatever visibility they already had.
                if (loopSourceComboBox.SelectedValue != null)
                {
                    // The chained assignment gives all three controls the same value, which is
                    // true only for BatchCompletion.
                    atCompletionLabel.Visible =
                        atCompletionUnitsLabel.Visible =
                        loopOutputAtBatchCompletionComboBox.Visible =
                        (T9900Instrument.LoopSource) loopSourceComboBox.SelectedValue ==
                        T9900Instrument.LoopSource.BatchCompletion;
                    

                }
            }
            else
            {
                // In simple mode the at-completion labels and row 2 are always shown, whatever the
                // loop source is.
                atCompletionLabel.Visible = atCompletionUnitsLabel.Visible = true;
                loopTableLayoutPanel.RowStyles[2].Height = 40;
            }
            // When a loop source is selected, ToggleLoopParameterVisibility decides the set point
            // rows from the bound instrument, so this method returns early. Without a selection,
            // the set points follow the mode alone.
            if (loopSourceComboBox.SelectedValue != null)
            {
                ToggleLoopParameterVisibility();
                // Returning here stops the mode-only rule below from overwriting the rows that the
                // toggle has just sized.
                return;
            }
            loop4mASetPointNumericUpDown.Visible = 
                loop4mASetPointLabel.Visible = loop4mASetPointUnitsLabel.Visible = 
                loop20mASetPointLabel.Visible = loop20mASetPointNumericUpDown.Visible = 
                loop20mASetPointUnitsLabel.Visible = isAdvanced;
            // Example: simple mode with no loop source selected sets rows 4 and 5 to 0, which
            // removes 80 px from the loop table.
            loopTableLayoutPanel.RowStyles[4].Height = isAdvanced ? 40 : 0;
            loopTableLayoutPanel.RowStyles[5].Height = isAdvanced ? 40 : 0;
        }

        #endregion

        #region ComboBox Value Changed methods

        /// <summary>
        ///     Runs per master combo for loop parameters
        /// </summary>
        private void ToggleLoopParameterVisibility()
        {
            // SelectedIndex is -1 before the combo has items or a selection. Casting SelectedValue
            // then would fail.
            if (loopSourceComboBox.SelectedIndex == -1) return;

            // The at-completion row is shown only for BatchCompletion. The 4 mA and 20
            // mA set points below are shown only for FlowRateOnly in advanced mode.
            bool showAtCompletion = (T9900Instrument.LoopSource) loopSourceComboBox.SelectedValue ==
                              T9900Instrument.LoopSource.BatchCompletion;
            // atCompletionUnitsLabel is not part of this assignment. Its visibility is set only in
            // ShowHideLoopParameters.
            atCompletionLabel.Visible = loopOutputAtBatchCompletionComboBox.Visible = showAtCompletion;
            loopTableLayoutPanel.RowStyles[2].Height = showAtCompletion ? 40 : 0;

            // With no bound instrument, the set point rows keep their current size and only the
            // at-completion row has been updated.
            if (batchInstrumentBindingSource.Current == null) return;
            // EndEdit commits the loop source combo to the instrument before LoopSource is read
            // from it. Without it, the value read would be the one from before the change.
            batchInstrumentBindingSource.EndEdit();
            // BatchMode is read from the instrument, not from the mode combo, so callers must
            // write the mode first. ToggleSimpleAdvancedMode does that before it reaches this
            // method.
            var isAdvanced = ((BatchInstrument) batchInstrumentBindingSource.Current).BatchMode ==
                             T9900Instrument.BatchMode.Advanced;
            var isProportional =
                ((BatchInstrument) batchInstrumentBindingSource.Current).LoopSource ==
                T9900Instrument.LoopSource.FlowRateOnly;
            // Worked case: advanced mode with FlowRateOnly gives true, and all six set point
            // controls show with rows 4 and 5 at 40. Advanced mode with BatchCompletion, or simple
            // mode with any source, gives false and both rows go to 0.
            loop4mASetPointNumericUpDown.Visible =
                loop4mASetPointLabel.Visible =
                    loop4mASetPointUnitsLabel.Visible =
                        loop20mASetPointLabel.Visible =
                            loop20mASetPointNumericUpDown.Visible =
                                loop20mASetPointUnitsLabel.Visible = isAdvanced && isProportional;


            // Row 1 (loop source) is restored to 40 here, which undoes the zero set in the Load
            // handler.
            loopTableLayoutPanel.RowStyles[1].Height = 40;
            loopTableLayoutPanel.RowStyles[4].Height = isAdvanced && isProportional ? 40 : 0;
            loopTableLayoutPanel.RowStyles[5].Height = isAdvanced && isProportional ? 40 : 0;
        }

        /// <summary>
        ///     Toggles the parameters visibility
        /// </summary>
        private void ToggleSourceVolume()
        {
            // -1 means no selection. Returning early leaves rows 7 and 8 and the instrument
            // unchanged.
            if (sourceVolumeComboBox.SelectedIndex == -1) return;

            // isBar is true only for SourceVolumeDisplay.Show. Any other enum value counts as not
            // shown.
            bool isBar = (T9900Instrument.SourceVolumeDisplay) sourceVolumeComboBox.SelectedValue ==
                         T9900Instrument.SourceVolumeDisplay.Show;
            barLabel.Visible =
                barBomboBox.Visible =
                    sourceVolumeNumericUpDown.Visible =
                        sourceVolumeValueLabel.Visible = isBar;
            // Row 7 holds the source volume value and row 8 the bar graph source. Both collapse or
            // expand together.
            optionsTableLayoutPanel.RowStyles[7].Height = isBar ? 40 : 0;
            optionsTableLayoutPanel.RowStyles[8].Height = isBar ? 40 : 0;
            // Any choice other than Show is stored as DoNotShow, so the instrument only ever gets
            // one of these two values from here.
            if (batchInstrumentBindingSource.Current != null)
            {
                ((BatchInstrument) batchInstrumentBindingSource.Current).SourceVolumeDisplay = isBar
                    ? T9900Instrument.SourceVolumeDisplay.Show
                    : T9900Instrument.SourceVolumeDisplay.DoNotShow;
            }
        }

        #endregion


        /// <summary>
        ///     Refreshes all of the labels that are dependant on the batch units parameter.
        /// </summary>
        /// <param name="labelText"></param>
        private void RefreshBatchUnitLabels(string labelText)
        {
            // Empty text, from a cleared batch units box, empties the labels.
            if (labelText == null)
            {
                throw new ArgumentNullException(nameof(labelText));
            }

            // The chained assignment copies one string into eleven labels: the ten batch volume
            // unit labels and the source volume unit label on the options tab. These labels are
            // not data-bound, so this is the only place their text changes after construction.
            batch10VolumeUnitsLabel.Text = sourceVolumeUnitsLabel.Text =
                batch9VolumeUnitsLabel.Text =
                    batch8VolumeUnitsLabel.Text =
                        batch7VolumeUnitsLabel.Text =
                            batch6VolumeUnitsLabel.Text =
                                batch5VolumeUnitsLabel.Text =
                                    batch4VolumeUnitsLabel.Text =
                                        batch3VolumeUnitsLabel.Text =
                                            batch2VolumeUnitsLabel.Text =
                                                batch1VolumeUnitsLabel.Text =
                                                    labelText;
        }

        /// <summary>
        /// Copies the flow units text into the 4 mA and 20 mA set point unit labels. Like the batch
        /// unit labels, these are not bound and change only here.
        /// </summary>
        private void RefreshSetPointUnitLabels(string labelText)
        {
            // Empty text, from a cleared flow units box, empties the labels.
            if (labelText == null)
            {
                throw new ArgumentNullException(nameof(labelText));
            }

            loop4mASetPointUnitsLabel.Text=loop20mASetPointUnitsLabel.Text=labelText;
        }

        /// <summary>
        /// Row 10 and the security code box are shown only for NumericSecurityCodePassword. With no
        /// selection they are hidden.
        /// </summary>
        private void ShowHideParameter14()
        {
            // A null SelectedValue covers both an empty combo and a combo with no selection.
            if (passwordTypeComboBox.SelectedValue == null)
            {
                securityCodeNumberMaskedTextBox.Visible = false;
                securityCodeNumberLabel.Visible = false;
                optionsTableLayoutPanel.RowStyles[10].Height = 0;
                return;
            }
            if ((T9900Instrument.InstrumentPasswordType) passwordTypeComboBox.SelectedValue ==
                T9900Instrument.InstrumentPasswordType.NumericSecurityCodePassword
            )
            {
                securityCodeNumberMaskedTextBox.Visible = true;
                securityCodeNumberLabel.Visible = true;
                optionsTableLayoutPanel.RowStyles[10].Height = 40;
            }
            else
            {
                securityCodeNumberMaskedTextBox.Visible = false;
                securityCodeNumberLabel.Visible = false;
                optionsTableLayoutPanel.RowStyles[10].Height = 0;
            }
        }

        /// <summary>
        /// Shows the save override label and combo only in advanced mode.
        /// </summary>
        private void ToggleInputParameterVisibility(bool isAdvanced)
        {
            labelSaveOverride.Visible = comboBoxSaveOverride.Visible = isAdvanced;
            // Row 32 holds the save override. It is collapsed in simple mode.
            inputTableLayoutPanel.RowStyles[32].Height = isAdvanced ? 40 : 0;
        }

        /// <summary>
        /// Sizes row 13, the manual overrun compensation value, from two inputs: the mode flag
        /// passed in and the compensation combo's selection.
        /// </summary>
        private void ToggleCompOverride(bool isAdvanced)
        {
            // With no compensation selection, neither row 13 nor the manual override controls are
            // changed.
            if (automaticManualCompensationSelectionComboBox.SelectedValue == null) return;
            var value = (T9900Instrument.AutomaticManualCompensationSelection) automaticManualCompensationSelectionComboBox.SelectedValue;
            // The manual compensation value is shown only in advanced mode with Manual selected.
            // Row 13 is collapsed in every other case.
            if (isAdvanced && value == T9900Instrument.AutomaticManualCompensationSelection.ManualOverrunCompensation)
            {
                manualOverrunCompensationLabel.Visible = true;
                manualOverrunCompensationNumericUpDown.Visible = true;
                calibrationTableLayoutPanel.RowStyles[13].Height = 40;
            }
            else
            {
                manualOverrunCompensationLabel.Visible = false;
                manualOverrunCompensationNumericUpDown.Visible = false;
                calibrationTableLayoutPanel.RowStyles[13].Height = 0;
            }
        }

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// The order matters. ToggleSimpleAdvancedMode runs first, then every input row is reset to
        /// 40. ToggleInputParameterVisibility then has to run again to collapse row 32 in simple
        /// mode. Row 31 (on delay) ends at 40 whatever the missing-signal selection is.
        /// </summary>
        private void BatchInstrumentGUI_Load(object sender, EventArgs e)
        {
            // The layout defaults to simple when no instrument is bound yet, as happens when the
            // panel loads before LoadInstrument has run.
            bool isAdvanced = false;
            if (batchInstrumentBindingSource.Current != null)
            {
                isAdvanced = ((BatchInstrument) batchInstrumentBindingSource.Current).BatchMode ==
                             T9900Instrument.BatchMode.Advanced;
            }
            ToggleSimpleAdvancedMode(isAdvanced);
            // Row 0 is the 10 px spacer and rows 1 to 32 are the 40 px field rows. The
            // percent-sized filler row that follows them in the designer is left alone.
            inputTableLayoutPanel.RowStyles[0].Height = 10f;
            inputTableLayoutPanel.RowStyles[1].Height = 40f;
            inputTableLayoutPanel.RowStyles[2].Height = 40f;
            inputTableLayoutPanel.RowStyles[3].Height = 40f;
            inputTableLayoutPanel.RowStyles[4].Height = 40f;
            inputTableLayoutPanel.RowStyles[5].Height = 40f;
            inputTableLayoutPanel.RowStyles[6].Height = 40f;
            inputTableLayoutPanel.RowStyles[7].Height = 40f;
            inputTableLayoutPanel.RowStyles[8].Height = 40f;
            inputTableLayoutPanel.RowStyles[9].Height = 40f;
            inputTableLayoutPanel.RowStyles[10].Height = 40f;
            inputTableLayoutPanel.RowStyles[11].Height = 40f;
            inputTableLayoutPanel.RowStyles[12].Height = 40f;
            inputTableLayoutPanel.RowStyles[13].Height = 40f;
            inputTableLayoutPanel.RowStyles[14].Height = 40f;
            inputTableLayoutPanel.RowStyles[15].Height = 40f;
            inputTableLayoutPanel.RowStyles[16].Height = 40f;
            inputTableLayoutPanel.RowStyles[17].Height = 40f;
            inputTableLayoutPanel.RowStyles[18].Height = 40f;
            inputTableLayoutPanel.RowStyles[19].Height = 40f;
            inputTableLayoutPanel.RowStyles[20].Height = 40f;
            inputTableLayoutPanel.RowStyles[21].Height = 40f;
            inputTableLayoutPanel.RowStyles[22].Height = 40f;
            inputTableLayoutPanel.RowStyles[23].Height = 40f;
            inputTableLayoutPanel.RowStyles[24].Height = 40f;
            inputTableLayoutPanel.RowStyles[25].Height = 40f;
            inputTableLayoutPanel.RowStyles[26].Height = 40f;
            inputTableLayoutPanel.RowStyles[27].Height = 40f;
            inputTableLayoutPanel.RowStyles[28].Height = 40f;
            inputTableLayoutPanel.RowStyles[29].Height = 40f;
            inputTableLayoutPanel.RowStyles[30].Height = 40f;
            inputTableLayoutPanel.RowStyles[31].Height = 40f;
            inputTableLayoutPanel.RowStyles[32].Height = 40f;
            ToggleInputParameterVisibility(isAdvanced);


            // The loop table uses the same 10 px spacer in row 0.
            loopTableLayoutPanel.RowStyles[0].Height = 10f;
            // Loop row 1 is zeroed here, but ToggleLoopParameterVisibility sets it back to 40
            // whenever a loop source is selected.
            loopTableLayoutPanel.RowStyles[1].Height = 0;
            // Rows 4 and 5 (set points) start collapsed; the toggle shows them for an advanced
            // instrument whose loop source is the flow rate.
            loopTableLayoutPanel.RowStyles[4].Height = 0;
            loopTableLayoutPanel.RowStyles[5].Height = 0;
            ToggleLoopParameterVisibility();
            // Rows 3, 6 and 7 hold the error value and the 4 mA and 20 mA adjustments. They are
            // always visible and are fixed at 40 after the toggle.
            loopTableLayoutPanel.RowStyles[3].Height = 40f;
            loopTableLayoutPanel.RowStyles[6].Height = 40f;
            loopTableLayoutPanel.RowStyles[7].Height = 40f;

            // Options rows 1 to 6 run from LCD contrast to source volume display and are always
            // shown.
            optionsTableLayoutPanel.RowStyles[0].Height = 10f;
            optionsTableLayoutPanel.RowStyles[1].Height = 40f;
            optionsTableLayoutPanel.RowStyles[2].Height = 40f;
            optionsTableLayoutPanel.RowStyles[3].Height = 40f;
            optionsTableLayoutPanel.RowStyles[4].Height = 40f;
            optionsTableLayoutPanel.RowStyles[5].Height = 40f;
            optionsTableLayoutPanel.RowStyles[6].Height = 40f;
            // ToggleSourceVolume sizes rows 7 and 8. The next line then sets row 8 to 40 again, so
            // only row 7 keeps the toggle's result.
            ToggleSourceVolume();
            optionsTableLayoutPanel.RowStyles[8].Height = 40f;
            // Row 9 holds the password type combo and is always shown.
            optionsTableLayoutPanel.RowStyles[9].Height = 40f;
            // Row 10 (security code) is set to 40 here whatever the password type is. Only
            // ShowHideParameter14 collapses it.
            optionsTableLayoutPanel.RowStyles[10].Height = 40f;
            // Row 11 holds the memo box.
            optionsTableLayoutPanel.RowStyles[11].Height = 40f;
            optionsTableLayoutPanel.RowStyles[12].Height = 40f;
            // The mode handler is also attached on Load, not only at the end of LoadInstrument.
            batchModeComboBox.SelectedIndexChanged += batchModeComboBox_SelectedIndexChanged;
        }

        /// <summary>
        /// Handles a user change of batch mode. It updates the instrument first and then switches
        /// the layout.
        /// </summary>
        private void batchModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a ComboBox, which holds because this handler is
            // attached only to batchModeComboBox.
            var combo = (ComboBox)sender;
            
            // Only a change the user makes in the focused combo is handled. Selection changes
            // pushed by binding or by code are ignored.
            if (!combo.Focused) return;
            // With no selection (index -1), isAdvanced stays false and the layout falls back to
            // simple.
            var isAdvanced = false;
            if (batchModeComboBox.SelectedIndex > -1)
            {
                // Index 1 is taken to mean Advanced. This depends on the item order BindCombo
                // produces for the BatchMode enum.
                isAdvanced = batchModeComboBox.SelectedIndex == 1;
            }

            // Current is null before any instrument is bound. In that case only the layout
            // switches and nothing is written to a model.
            var batchInstrument = (BatchInstrument) batchInstrumentBindingSource.Current;

            if (batchInstrument != null)
            {
                // LoopSource is set to its zero value when the user switches to Simple.
                // EndEdit and ResetBindings(false) then push that value back to the controls.
                if (!isAdvanced)
                {
                    // No cast is needed because the literal 0 converts implicitly to any enum type
                    // in C#.
                    batchInstrument.LoopSource = 0;
                }
                // The chosen mode is written first, so ResetBindings does not put the old one back.
                batchModeComboBox.DataBindings["SelectedValue"].WriteValue();
                // EndEdit commits every pending control edit. ResetBindings(false) then refreshes
                // the control values without reloading the property metadata.
                batchInstrumentBindingSource.EndEdit();
                batchInstrumentBindingSource.ResetBindings(false);
            }
            // The layout is switched from the combo index, not from the bound BatchMode.
            // ToggleSimpleAdvancedMode then writes that mode onto the instrument.
            ToggleSimpleAdvancedMode(isAdvanced);
        }

        private void batchUnitsTextBox_Leave(object sender, EventArgs e)
        {
            // Batch units are copied to all ten batch volume unit labels and the source volume
            // unit label when focus leaves the box.
            RefreshBatchUnitLabels(batchUnitsTextBox.Text);
        }

        private void flowUnitsTextBox_Leave(object sender, EventArgs e)
        {
            // Flow units are copied to both set point unit labels when focus leaves the box.
            RefreshSetPointUnitLabels(flowUnitsTextBox.Text);
        }

        /// <summary>
        /// Every loop source change reruns the loop row rules, whether it comes from the user or
        /// from binding. Unlike the mode handler, there is no focus check here.
        /// </summary>
        private void loopSourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToggleLoopParameterVisibility();
        }

        /// <summary>
        /// Runs on every selection change, including those pushed by binding during LoadInstrument.
        /// </summary>
        private void sourceVolumeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ToggleSourceVolume();
            // The relay drop-downs need a bound instrument. Before one exists, only the options
            // rows change.
            if (batchInstrumentBindingSource.Current != null)
            {
                // The relay mode drop-downs depend on the source volume display, so they are
                // refreshed after it changes.
                batchRelaySubsystemGUI.RefreshRelayModeDropDowns((T9900Instrument) batchInstrumentBindingSource.Current);
            }
        }

        /// <summary>
        /// A password type change from the user or from binding resizes options row 10.
        /// </summary>
        private void passwordTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowHideParameter14();
        }

        private void missingSignalEnableComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the on-delay controls and row 31 keep their current state.
            if (missingSignalEnableComboBox.SelectedValue  == null) return;
            // Worked case: Enabled shows the three on-delay controls and sets row 31 to 40. Any
            // other value hides them and sets the row to 0.
            onDelayNumericUpDown.Visible = OnDelayLabel.Visible = OnDelayUnitsLabel.Visible =
                ((T9900Instrument.MissingSignalEnable) missingSignalEnableComboBox.SelectedValue) ==
                T9900Instrument.MissingSignalEnable.Enabled;
            // Row 31 holds the on delay. It is collapsed unless missing signal is Enabled.
            inputTableLayoutPanel.RowStyles[31].Height =
                (((T9900Instrument.MissingSignalEnable) missingSignalEnableComboBox.SelectedValue) ==
                 T9900Instrument.MissingSignalEnable.Enabled ? 40 : 0);
        }

        /// <summary>
        /// Until an instrument is bound there is no BatchMode to read, so the manual compensation
        /// row is left unchanged.
        /// </summary>
        private void automaticManualCompensationSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (batchInstrumentBindingSource.Current == null) return;
            // The manual override row also depends on the bound BatchMode, not only on this combo.
            ToggleCompOverride(((BatchInstrument) batchInstrumentBindingSource.Current).BatchMode ==
                               T9900Instrument.BatchMode.Advanced);
        }
        #endregion

        #region Designer

        /// <summary>
        /// components owns the error provider and the binding source, which InitializeComponent
        /// creates with it. Disposing it disposes both of them.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// ContainerControl is this panel, so the errors it reports are shown on the controls
        /// inside it.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// The information panel and its three read-only text boxes are protected internal, so
        /// derived classes and code in the same assembly can reach them.
        /// </summary>
        protected internal TableLayoutPanel informationTableLayoutPanel;
        private Label InfoSerialNumberLabel;
        private Label InfoSourceNumberLabel;
        private Label InfoGenerationLabel;
        protected internal TextBox InfoSerialNumberTextBox;
        /// <summary>
        /// This binding source is the single link between the controls and the instrument. The
        /// toggles read its Current, and SaveInstrument returns it. Its designer DataSource is the
        /// BatchInstrument type, which supplies the property list for the bindings before any
        /// instance is assigned.
        /// </summary>
        private BindingSource batchInstrumentBindingSource;
        protected internal TextBox InfoSourceNumberTextBox;
        protected internal TextBox InfoGenerationTextBox;
        /// <summary>
        /// Rows 1 to 10 hold K-Factors 1 to 10, row 11 the totalizer factor, row 12 the
        /// compensation selection and row 13 the manual compensation value.
        /// </summary>
        private TableLayoutPanel calibrationTableLayoutPanel;
        /// <summary>
        /// Bound to Batch1KFactor. Unlike K-Factors 2 to 10, it stays visible in both modes.
        /// </summary>
        private NumericUpDown kFactor1NumericUpDown;
        private Label kFactor1Label;
        private Label totalizerFactorLabel;
        private NumericUpDown totalizerFactorNumericUpDown;
        private Label kfactor10Label;
        private Label kFactor2Label;
        private Label kFactor3Label;
        private Label kFactor4Label;
        private Label kFactor5Label;
        private Label kFactor6Label;
        private Label kFactor7Label;
        private Label kFactor8Label;
        private Label kFactor9Label;
        private NumericUpDown kFactor2NumericUpDown;
        private NumericUpDown kFactor3NumericUpDown;
        private NumericUpDown kFactor4NumericUpDown;
        private NumericUpDown kFactor5NumericUpDown;
        private NumericUpDown kFactor6NumericUpDown;
        private NumericUpDown kFactor7NumericUpDown;
        private NumericUpDown kFactor8NumericUpDown;
        private NumericUpDown kFactor9NumericUpDown;
        private NumericUpDown kFactor10NumericUpDown;
        /// <summary>
        /// Row 1 holds the name and row 2 the sensor type. Rows 3 to 22 alternate batch volume and
        /// name for batches 1 to 10, and rows 23 to 25 hold the units. Rows 26 to 32 hold flow
        /// timebase, confirm, batch mode, count direction, missing signal, on delay and save
        /// override.
        /// </summary>
        private TableLayoutPanel inputTableLayoutPanel;
        private Label batch6VolumeLabel;
        private Label batch5NameLabel;
        private Label batch4NameLabel;
        private Label sensorTypeLabel;
        private Label nameLabel;
        private Label batch5VolumeLabel;
        private Label batch1VolumeLabel;
        private Label batch1NameLabel;
        private Label batch2VolumeLabel;
        private Label batch2NameLabel;
        private Label batch3VolumeLabel;
        private Label batch3NameLabel;
        private Label batch4VolumeLabel;
        private Label batch6NameLabel;
        private Label batch7VolumeLabel;
        private Label batch7NameLabel;
        private Label batch8Volume;
        private Label batch8NameLabel;
        private Label batch9VolumeLabel;
        private Label batch9NameLabel;
        private Label batch10VolumeLabel;
        private Label batch10NameLabel;
        private Label BatchUnitsLabel;
        private Label TotalizerUnitsLabel;
        private Label FlowUnitsLabel;
        private Label RowTimebaseLabel;
        private Label BatchConfirmLabel;
        private Label SimpleModeLabel;
        private Label VolumeCountLabel;
        private Label MissingSignal;
        private Label OnDelayLabel;
        private Label batch10VolumeUnitsLabel;
        private Label OnDelayUnitsLabel;
        /// <summary>
        /// Row 1 holds the loop source, row 2 the output at batch completion and row 3 the error
        /// value. Rows 4 and 5 hold the 4 mA and 20 mA set points, and rows 6 and 7 their
        /// adjustments.
        /// </summary>
        private TableLayoutPanel loopTableLayoutPanel;
        private Label atCompletionLabel;
        private Label loopLabel;
        private Label errorValueLabel;
        private Label loop4mASetPointLabel;
        private Label loop20mASetPointLabel;
        private Label adjust4mALabel;
        private Label adjust20mALabel;
        private NumericUpDown loop4mASetPointNumericUpDown;
        private NumericUpDown loop20mASetPointNumericUpDown;
        private NumericUpDown adjust4mANumericUpDown;
        private NumericUpDown adjust20mANumericUpDown;
        private Label adjust20mAUnitsLabel;
        private Label adjust4mAUnitsLabel;
        /// <summary>
        /// The two set point unit labels start with designer text and are overwritten only by
        /// RefreshSetPointUnitLabels.
        /// </summary>
        private Label loop20mASetPointUnitsLabel;
        private Label loop4mASetPointUnitsLabel;
        private Label errorValueUnitsLabel;
        private Label atCompletionUnitsLabel;
        /// <summary>
        /// The batch volume unit labels start with designer text and are overwritten only by
        /// RefreshBatchUnitLabels.
        /// </summary>
        private Label batch9VolumeUnitsLabel;
        private Label batch8VolumeUnitsLabel;
        private Label batch7VolumeUnitsLabel;
        private Label batch6VolumeUnitsLabel;
        private Label batch5VolumeUnitsLabel;
        private Label batch1VolumeUnitsLabel;
        private Label batch2VolumeUnitsLabel;
        private Label batch3VolumeUnitsLabel;
        private Label batch4VolumeUnitsLabel;
        private ComboBox sensorTypeComboBox;
        private ComboBox confirmOptionComboBox;
        /// <summary>
        /// Bound to BatchMode. Its change handler is attached in code rather than in
        /// InitializeComponent, so LoadInstrument can detach it while rebinding.
        /// </summary>
        private ComboBox batchModeComboBox;
        private ComboBox volumeCountDirectionComboBox;
        private ComboBox missingSignalEnableComboBox;
        /// <summary>
        /// Bound to MissingSignalDelay. No DecimalPlaces is set, so it shows whole numbers.
        /// </summary>
        private NumericUpDown onDelayNumericUpDown;
        /// <summary>
        /// The batch volume boxes take four decimal places and are bound to Batch1Size through
        /// Batch10Size.
        /// </summary>
        private NumericUpDown batch1VolumeNumericUpDown;
        private NumericUpDown batch2VolumeNumericUpDown;
        private NumericUpDown batch3VolumeNumericUpDown;
        private NumericUpDown batch4VolumeNumericUpDown;
        private NumericUpDown batch5VolumeNumericUpDown;
        private NumericUpDown batch6VolumeNumericUpDown;
        private NumericUpDown batch7VolumeNumericUpDown;
        private NumericUpDown batch8VolumeNumericUpDown;
        private NumericUpDown batch9VolumeNumericUpDown;
        private NumericUpDown batch10VolumeNumericUpDown;
        private TextBox batch1NameTextBox;
        private TextBox batch2NameTextBox;
        private TextBox batch3NameTextBox;
        private TextBox batch4NameTextBox;
        private TextBox batch5NameTextBox;
        private TextBox batch6NameTextBox;
        private TextBox batch7NameTextBox;
        private TextBox batch8NameTextBox;
        private TextBox batch9NameTextBox;
        private TextBox batch10NameTextBox;
        private TextBox totalizerUnitsTextBox;
        private TextBox flowUnitsTextBox;
        /// <summary>
        /// Row 1 holds contrast, row 2 backlight, rows 3 and 4 the batch and total decimals, row 5
        /// password required and row 6 source volume display. Row 7 holds the source volume value,
        /// row 8 the bar graph source, row 9 password type, row 10 security code and row 11 the
        /// memo.
        /// </summary>
        private TableLayoutPanel optionsTableLayoutPanel;
        private Label securityCodeNumberLabel;
        private Label lcdBacklightLabel;
        private Label lcdContrastLabel;
        private Label memoLabel;
        private Label batchDecimalLabel;
        private Label totalDecimalLabel;
        private Label passwordRequiredLabel;
        private Label sourceVolumeLabel;
        private Label sourceVolumeValueLabel;
        private Label barLabel;
        private Label passwordTypeLabel;
        private NumericUpDown sourceVolumeNumericUpDown;
        private TextBox memoTextBox;
        /// <summary>
        /// Bound to ContrastNumber, with a designer Maximum of 4 and the default Minimum of 0, so
        /// the value ranges from 0 to 4.
        /// </summary>
        private TrackBar lcdContrastTrackBar;
        private ComboBox lcdBacklightComboBox;
        private ComboBox batchDecimalComboBox;
        private ComboBox totalDecimalComboBox;
        private ComboBox passwordRequiredComboBox;
        private ComboBox sourceVolumeComboBox;
        /// <summary>
        /// Bound to BarGraphSource. It shares row 8 with barLabel, and both follow
        /// ToggleSourceVolume.
        /// </summary>
        private ComboBox barBomboBox;
        private Label sourceVolumeUnitsLabel;
        private TextBox instrumentNameTextBox;
        /// <summary>
        /// The loop source drives the at-completion row on its own. Together with BatchMode, it
        /// also decides the set point rows.
        /// </summary>
        private ComboBox loopSourceComboBox;
        private ComboBox loopErrorValueComboBox;
        private ComboBox loopOutputAtBatchCompletionComboBox;
        private TextBox batchUnitsTextBox;
        /// <summary>
        /// Bound to SecurityCodeNumber. The mask 0000 gives four digit positions.
        /// </summary>
        private MaskedTextBox securityCodeNumberMaskedTextBox;
        private ComboBox passwordTypeComboBox;
        private ComboBox flowTimebaseComboBox;
        private Label manualOverrunCompensationLabel;
        private NumericUpDown manualOverrunCompensationNumericUpDown;
        private ComboBox automaticManualCompensationSelectionComboBox;
        private Label automaticManualCompensationSelectionLabel;
        private Label labelSaveOverride;
        /// <summary>
        /// Filled from the OffOn enum and bound to SaveOverride. It is shown only in advanced mode.
        /// </summary>
        private ComboBox comboBoxSaveOverride;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not on the finalizer
            // path where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Dispose runs in both cases, so the control's own resources and child
            // controls are released.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.informationTableLayoutPanel = new TableLayoutPanel();
            this.InfoSerialNumberLabel = new Label();
            this.InfoSourceNumberLabel = new Label();
            this.InfoGenerationLabel = new Label();
            this.InfoSerialNumberTextBox = new TextBox();
            this.batchInstrumentBindingSource = new BindingSource(this.components);
            this.InfoSourceNumberTextBox = new TextBox();
            this.InfoGenerationTextBox = new TextBox();
            this.calibrationTableLayoutPanel = new TableLayoutPanel();
            this.manualOverrunCompensationLabel = new Label();
            this.kfactor10Label = new Label();
            this.kFactor2Label = new Label();
            this.kFactor1NumericUpDown = new NumericUpDown();
            this.kFactor1Label = new Label();
            this.totalizerFactorLabel = new Label();
            this.totalizerFactorNumericUpDown = new NumericUpDown();
            this.kFactor3Label = new Label();
            this.kFactor4Label = new Label();
            this.kFactor5Label = new Label();
            this.kFactor6Label = new Label();
            this.kFactor7Label = new Label();
            this.kFactor8Label = new Label();
            this.kFactor9Label = new Label();
            this.kFactor2NumericUpDown = new NumericUpDown();
            this.kFactor3NumericUpDown = new NumericUpDown();
            this.kFactor4NumericUpDown = new NumericUpDown();
            this.kFactor5NumericUpDown = new NumericUpDown();
            this.kFactor6NumericUpDown = new NumericUpDown();
            this.kFactor7NumericUpDown = new NumericUpDown();
            this.kFactor8NumericUpDown = new NumericUpDown();
            this.kFactor9NumericUpDown = new NumericUpDown();
            this.kFactor10NumericUpDown = new NumericUpDown();
            this.manualOverrunCompensationNumericUpDown = new NumericUpDown();
            this.automaticManualCompensationSelectionComboBox = new ComboBox();
            this.automaticManualCompensationSelectionLabel = new Label();
            this.batch4VolumeLabel = new Label();
            this.batch3NameLabel = new Label();
            this.batch3VolumeLabel = new Label();
            this.batch2NameLabel = new Label();
            this.batch2VolumeLabel = new Label();
            this.batch1NameLabel = new Label();
            this.batch1VolumeLabel = new Label();
            this.batch5VolumeLabel = new Label();
            this.nameLabel = new Label();
            this.sensorTypeLabel = new Label();
            this.batch4NameLabel = new Label();
            this.batch5NameLabel = new Label();
            this.inputTableLayoutPanel = new TableLayoutPanel();
            this.batch6VolumeLabel = new Label();
            this.batch6NameLabel = new Label();
            this.batch7VolumeLabel = new Label();
            this.batch7NameLabel = new Label();
            this.batch8Volume = new Label();
            this.batch8NameLabel = new Label();
            this.batch9VolumeLabel = new Label();
            this.batch9NameLabel = new Label();
            this.batch10VolumeLabel = new Label();
            this.batch10NameLabel = new Label();
            this.BatchUnitsLabel = new Label();
            this.TotalizerUnitsLabel = new Label();
            this.FlowUnitsLabel = new Label();
            this.RowTimebaseLabel = new Label();
            this.BatchConfirmLabel = new Label();
            this.SimpleModeLabel = new Label();
            this.VolumeCountLabel = new Label();
            this.MissingSignal = new Label();
            this.OnDelayLabel = new Label();
            this.OnDelayUnitsLabel = new Label();
            this.batch10VolumeUnitsLabel = new Label();
            this.batch9VolumeUnitsLabel = new Label();
            this.batch8VolumeUnitsLabel = new Label();
            this.batch7VolumeUnitsLabel = new Label();
            this.batch6VolumeUnitsLabel = new Label();
            this.batch5VolumeUnitsLabel = new Label();
            this.batch1VolumeUnitsLabel = new Label();
            this.batch2VolumeUnitsLabel = new Label();
            this.batch3VolumeUnitsLabel = new Label();
            this.batch4VolumeUnitsLabel = new Label();
            this.sensorTypeComboBox = new ComboBox();
            this.confirmOptionComboBox = new ComboBox();
            this.batchModeComboBox = new ComboBox();
            this.volumeCountDirectionComboBox = new ComboBox();
            this.missingSignalEnableComboBox = new ComboBox();
            this.onDelayNumericUpDown = new NumericUpDown();
            this.batch1VolumeNumericUpDown = new NumericUpDown();
            this.batch2VolumeNumericUpDown = new NumericUpDown();
            this.batch3VolumeNumericUpDown = new NumericUpDown();
            this.batch4VolumeNumericUpDown = new NumericUpDown();
            this.batch5VolumeNumericUpDown = new NumericUpDown();
            this.batch6VolumeNumericUpDown = new NumericUpDown();
            this.batch7VolumeNumericUpDown = new NumericUpDown();
            this.batch8VolumeNumericUpDown = new NumericUpDown();
            this.batch9VolumeNumericUpDown = new NumericUpDown();
            this.batch10VolumeNumericUpDown = new NumericUpDown();
            this.batch1NameTextBox = new TextBox();
            this.batch2NameTextBox = new TextBox();
            this.batch3NameTextBox = new TextBox();
            this.batch4NameTextBox = new TextBox();
            this.batch5NameTextBox = new TextBox();
            this.batch6NameTextBox = new TextBox();
            this.batch7NameTextBox = new TextBox();
            this.batch8NameTextBox = new TextBox();
            this.batch9NameTextBox = new TextBox();
            this.batch10NameTextBox = new TextBox();
            this.totalizerUnitsTextBox = new TextBox();
            this.flowUnitsTextBox = new TextBox();
            this.instrumentNameTextBox = new TextBox();
            this.batchUnitsTextBox = new TextBox();
            this.flowTimebaseComboBox = new ComboBox();
            this.labelSaveOverride = new Label();
            this.comboBoxSaveOverride = new ComboBox();
            this.loopTableLayoutPanel = new TableLayoutPanel();
            this.atCompletionLabel = new Label();
            this.loopLabel = new Label();
            this.errorValueLabel = new Label();
            this.loop4mASetPointLabel = new Label();
            this.loop20mASetPointLabel = new Label();
            this.adjust4mALabel = new Label();
            this.adjust20mALabel = new Label();
            this.loop4mASetPointNumericUpDown = new NumericUpDown();
            this.loop20mASetPointNumericUpDown = new NumericUpDown();
            this.adjust4mANumericUpDown = new NumericUpDown();
            this.adjust20mANumericUpDown = new NumericUpDown();
            this.adjust20mAUnitsLabel = new Label();
            this.adjust4mAUnitsLabel = new Label();
            this.loop20mASetPointUnitsLabel = new Label();
            this.loop4mASetPointUnitsLabel = new Label();
            this.errorValueUnitsLabel = new Label();
            this.atCompletionUnitsLabel = new Label();
            this.loopSourceComboBox = new ComboBox();
            this.loopErrorValueComboBox = new ComboBox();
            this.loopOutputAtBatchCompletionComboBox = new ComboBox();
            this.optionsTableLayoutPanel = new TableLayoutPanel();
            this.securityCodeNumberLabel = new Label();
            this.lcdBacklightLabel = new Label();
            this.lcdContrastLabel = new Label();
            this.memoLabel = new Label();
            this.batchDecimalLabel = new Label();
            this.totalDecimalLabel = new Label();
            this.passwordRequiredLabel = new Label();
            this.sourceVolumeLabel = new Label();
            this.sourceVolumeValueLabel = new Label();
            this.barLabel = new Label();
            this.passwordTypeLabel = new Label();
            this.sourceVolumeNumericUpDown = new NumericUpDown();
            this.memoTextBox = new TextBox();
            this.lcdContrastTrackBar = new TrackBar();
            this.lcdBacklightComboBox = new ComboBox();
            this.batchDecimalComboBox = new ComboBox();
            this.totalDecimalComboBox = new ComboBox();
            this.passwordRequiredComboBox = new ComboBox();
            this.sourceVolumeComboBox = new ComboBox();
            this.barBomboBox = new ComboBox();
            this.sourceVolumeUnitsLabel = new Label();
            this.securityCodeNumberMaskedTextBox = new MaskedTextBox();
            this.passwordTypeComboBox = new ComboBox();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((ISupportInitialize) this.errorProvider1).BeginInit();
            this.informationTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize) this.batchInstrumentBindingSource).BeginInit();
            this.calibrationTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize) this.kFactor1NumericUpDown).BeginInit();
            ((ISupportInitialize) this.totalizerFactorNumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor2NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor3NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor4NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor5NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor6NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor7NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor8NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor9NumericUpDown).BeginInit();
            ((ISupportInitialize) this.kFactor10NumericUpDown).BeginInit();
            ((ISupportInitialize) this.manualOverrunCompensationNumericUpDown).BeginInit();
            this.inputTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize) this.onDelayNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch1VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch2VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch3VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch4VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch5VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch6VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch7VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch8VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch9VolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.batch10VolumeNumericUpDown).BeginInit();
            this.loopTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize) this.loop4mASetPointNumericUpDown).BeginInit();
            ((ISupportInitialize) this.loop20mASetPointNumericUpDown).BeginInit();
            ((ISupportInitialize) this.adjust4mANumericUpDown).BeginInit();
            ((ISupportInitialize) this.adjust20mANumericUpDown).BeginInit();
            this.optionsTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize) this.sourceVolumeNumericUpDown).BeginInit();
            ((ISupportInitialize) this.lcdContrastTrackBar).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.inputTableLayoutPanel);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.loopTableLayoutPanel);
            this.tabPage3.Size = new Size(702, 975);
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.optionsTableLayoutPanel);
            this.tabPage5.Size = new Size(702, 975);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new Size(710, 1001);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.calibrationTableLayoutPanel);
            this.tabPage1.Size = new Size(702, 975);
            // 
            // relaySubsystemGUI
            // 
            this.relaySubsystemGUI.Dock = DockStyle.Top;
            this.relaySubsystemGUI.Size = new Size(689, 619);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.informationTableLayoutPanel);
            this.tabPage6.Size = new Size(702, 975);
            // 
            // batchRelaySubsystemGUI
            // 
            this.batchRelaySubsystemGUI.Location = new Point(0, 619);
            this.batchRelaySubsystemGUI.Size = new Size(689, 0);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // informationTableLayoutPanel
            // 
            this.informationTableLayoutPanel.ColumnCount = 3;
            this.informationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Controls.Add(this.InfoSerialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Controls.Add(this.InfoSourceNumberLabel, 0, 2);
            this.informationTableLayoutPanel.Controls.Add(this.InfoGenerationLabel, 0, 3);
            this.informationTableLayoutPanel.Controls.Add(this.InfoSerialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.Controls.Add(this.InfoSourceNumberTextBox, 1, 2);
            this.informationTableLayoutPanel.Controls.Add(this.InfoGenerationTextBox, 1, 3);
            this.informationTableLayoutPanel.Dock = DockStyle.Fill;
            this.informationTableLayoutPanel.Location = new Point(0, 0);
            this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
            this.informationTableLayoutPanel.RowCount = 5;
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Size = new Size(702, 975);
            this.informationTableLayoutPanel.TabIndex = 1;
            // 
            // InfoSerialNumberLabel
            // 
            this.InfoSerialNumberLabel.Anchor = AnchorStyles.Right;
            this.InfoSerialNumberLabel.AutoSize = true;
            this.InfoSerialNumberLabel.Location = new Point(74, 23);
            this.InfoSerialNumberLabel.Name = "InfoSerialNumberLabel";
            this.InfoSerialNumberLabel.Size = new Size(73, 13);
            this.InfoSerialNumberLabel.TabIndex = 0;
            this.InfoSerialNumberLabel.Text = "Serial Number";
            // 
            // InfoSourceNumberLabel
            // 
            this.InfoSourceNumberLabel.Anchor = AnchorStyles.Right;
            this.InfoSourceNumberLabel.AutoSize = true;
            this.InfoSourceNumberLabel.Location = new Point(66, 63);
            this.InfoSourceNumberLabel.Name = "InfoSourceNumberLabel";
            this.InfoSourceNumberLabel.Size = new Size(81, 13);
            this.InfoSourceNumberLabel.TabIndex = 1;
            this.InfoSourceNumberLabel.Text = "Source Number";
            // 
            // InfoGenerationLabel
            // 
            this.InfoGenerationLabel.Anchor = AnchorStyles.Right;
            this.InfoGenerationLabel.AutoSize = true;
            this.InfoGenerationLabel.Location = new Point(88, 103);
            this.InfoGenerationLabel.Name = "InfoGenerationLabel";
            this.InfoGenerationLabel.Size = new Size(59, 13);
            this.InfoGenerationLabel.TabIndex = 2;
            this.InfoGenerationLabel.Text = "Generation";
            // 
            // InfoSerialNumberTextBox
            // 
            this.InfoSerialNumberTextBox.Anchor = AnchorStyles.Left;
            this.InfoSerialNumberTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "SerialNumber", true));
            this.InfoSerialNumberTextBox.Location = new Point(153, 20);
            this.InfoSerialNumberTextBox.Name = "InfoSerialNumberTextBox";
            this.InfoSerialNumberTextBox.ReadOnly = true;
            this.InfoSerialNumberTextBox.Size = new Size(100, 20);
            this.InfoSerialNumberTextBox.TabIndex = 3;
            // 
            // batchInstrumentBindingSource
            // 
            this.batchInstrumentBindingSource.DataSource = typeof(BatchInstrument);
            // 
            // InfoSourceNumberTextBox
            // 
            this.InfoSourceNumberTextBox.Anchor = AnchorStyles.Left;
            this.InfoSourceNumberTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "ModelNumber", true));
            this.InfoSourceNumberTextBox.Location = new Point(153, 60);
            this.InfoSourceNumberTextBox.Name = "InfoSourceNumberTextBox";
            this.InfoSourceNumberTextBox.ReadOnly = true;
            this.InfoSourceNumberTextBox.Size = new Size(100, 20);
            this.InfoSourceNumberTextBox.TabIndex = 4;
            // 
            // InfoGenerationTextBox
            // 
            this.InfoGenerationTextBox.Anchor = AnchorStyles.Left;
            this.InfoGenerationTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Generation", true));
            this.InfoGenerationTextBox.Location = new Point(153, 100);
            this.InfoGenerationTextBox.Name = "InfoGenerationTextBox";
            this.InfoGenerationTextBox.ReadOnly = true;
            this.InfoGenerationTextBox.Size = new Size(100, 20);
            this.InfoGenerationTextBox.TabIndex = 5;
            // 
            // calibrationTableLayoutPanel
            // 
            this.calibrationTableLayoutPanel.AutoScroll = true;
            this.calibrationTableLayoutPanel.AutoSize = true;
            this.calibrationTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.calibrationTableLayoutPanel.ColumnCount = 3;
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.calibrationTableLayoutPanel.Controls.Add(this.manualOverrunCompensationLabel, 0, 13);
            this.calibrationTableLayoutPanel.Controls.Add(this.kfactor10Label, 0, 10);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor2Label, 0, 2);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor1NumericUpDown, 1, 1);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor1Label, 0, 1);
            this.calibrationTableLayoutPanel.Controls.Add(this.totalizerFactorLabel, 0, 11);
            this.calibrationTableLayoutPanel.Controls.Add(this.totalizerFactorNumericUpDown, 1, 11);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor3Label, 0, 3);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor4Label, 0, 4);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor5Label, 0, 5);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor6Label, 0, 6);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor7Label, 0, 7);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor8Label, 0, 8);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor9Label, 0, 9);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor2NumericUpDown, 1, 2);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor3NumericUpDown, 1, 3);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor4NumericUpDown, 1, 4);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor5NumericUpDown, 1, 5);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor6NumericUpDown, 1, 6);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor7NumericUpDown, 1, 7);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor8NumericUpDown, 1, 8);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor9NumericUpDown, 1, 9);
            this.calibrationTableLayoutPanel.Controls.Add(this.kFactor10NumericUpDown, 1, 10);
            this.calibrationTableLayoutPanel.Controls.Add(this.manualOverrunCompensationNumericUpDown, 1, 13);
            this.calibrationTableLayoutPanel.Controls.Add(this.automaticManualCompensationSelectionComboBox, 1, 12);
            this.calibrationTableLayoutPanel.Controls.Add(this.automaticManualCompensationSelectionLabel, 0, 12);
            this.calibrationTableLayoutPanel.Dock = DockStyle.Fill;
            this.calibrationTableLayoutPanel.Location = new Point(3, 3);
            this.calibrationTableLayoutPanel.Name = "calibrationTableLayoutPanel";
            this.calibrationTableLayoutPanel.RowCount = 15;
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.calibrationTableLayoutPanel.Size = new Size(696, 969);
            this.calibrationTableLayoutPanel.TabIndex = 5;
            // 
            // manualOverrunCompensationLabel
            // 
            this.manualOverrunCompensationLabel.AutoSize = true;
            this.manualOverrunCompensationLabel.Dock = DockStyle.Right;
            this.manualOverrunCompensationLabel.Location = new Point(64, 490);
            this.manualOverrunCompensationLabel.Name = "manualOverrunCompensationLabel";
            this.manualOverrunCompensationLabel.Size = new Size(83, 40);
            this.manualOverrunCompensationLabel.TabIndex = 29;
            this.manualOverrunCompensationLabel.Text = "Manual Overrun Compensation";
            this.manualOverrunCompensationLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kfactor10Label
            // 
            this.kfactor10Label.Anchor = AnchorStyles.Right;
            this.kfactor10Label.AutoSize = true;
            this.kfactor10Label.Location = new Point(85, 383);
            this.kfactor10Label.Name = "kfactor10Label";
            this.kfactor10Label.Size = new Size(62, 13);
            this.kfactor10Label.TabIndex = 16;
            this.kfactor10Label.Text = "K-Factor 10";
            this.kfactor10Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor2Label
            // 
            this.kFactor2Label.Anchor = AnchorStyles.Right;
            this.kFactor2Label.AutoSize = true;
            this.kFactor2Label.Location = new Point(91, 63);
            this.kFactor2Label.Name = "kFactor2Label";
            this.kFactor2Label.Size = new Size(56, 13);
            this.kFactor2Label.TabIndex = 8;
            this.kFactor2Label.Text = "K-Factor 2";
            this.kFactor2Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor1NumericUpDown
            // 
            this.kFactor1NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor1NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch1KFactor", true));
            this.kFactor1NumericUpDown.DecimalPlaces = 4;
            this.kFactor1NumericUpDown.Location = new Point(153, 20);
            this.kFactor1NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor1NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor1NumericUpDown.Name = "kFactor1NumericUpDown";
            this.kFactor1NumericUpDown.Size = new Size(120, 20);
            this.kFactor1NumericUpDown.TabIndex = 0;
            this.kFactor1NumericUpDown.Value = new decimal(new int[] {6000, 0, 0, 131072});
            // 
            // kFactor1Label
            // 
            this.kFactor1Label.AutoSize = true;
            this.kFactor1Label.Dock = DockStyle.Right;
            this.kFactor1Label.Location = new Point(91, 10);
            this.kFactor1Label.Name = "kFactor1Label";
            this.kFactor1Label.Size = new Size(56, 40);
            this.kFactor1Label.TabIndex = 4;
            this.kFactor1Label.Text = "K-Factor 1";
            this.kFactor1Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // totalizerFactorLabel
            // 
            this.totalizerFactorLabel.AutoSize = true;
            this.totalizerFactorLabel.Dock = DockStyle.Right;
            this.totalizerFactorLabel.Location = new Point(67, 410);
            this.totalizerFactorLabel.Name = "totalizerFactorLabel";
            this.totalizerFactorLabel.Size = new Size(80, 40);
            this.totalizerFactorLabel.TabIndex = 7;
            this.totalizerFactorLabel.Text = "Totalizer Factor";
            this.totalizerFactorLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // totalizerFactorNumericUpDown
            // 
            this.totalizerFactorNumericUpDown.Anchor = AnchorStyles.Left;
            this.totalizerFactorNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "TotalizerFactor", true));
            this.totalizerFactorNumericUpDown.DecimalPlaces = 4;
            this.totalizerFactorNumericUpDown.Location = new Point(153, 420);
            this.totalizerFactorNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.totalizerFactorNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.totalizerFactorNumericUpDown.Name = "totalizerFactorNumericUpDown";
            this.totalizerFactorNumericUpDown.Size = new Size(120, 20);
            this.totalizerFactorNumericUpDown.TabIndex = 6;
            this.totalizerFactorNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor3Label
            // 
            this.kFactor3Label.Anchor = AnchorStyles.Right;
            this.kFactor3Label.AutoSize = true;
            this.kFactor3Label.Location = new Point(91, 103);
            this.kFactor3Label.Name = "kFactor3Label";
            this.kFactor3Label.Size = new Size(56, 13);
            this.kFactor3Label.TabIndex = 9;
            this.kFactor3Label.Text = "K-Factor 3";
            this.kFactor3Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor4Label
            // 
            this.kFactor4Label.Anchor = AnchorStyles.Right;
            this.kFactor4Label.AutoSize = true;
            this.kFactor4Label.Location = new Point(91, 143);
            this.kFactor4Label.Name = "kFactor4Label";
            this.kFactor4Label.Size = new Size(56, 13);
            this.kFactor4Label.TabIndex = 10;
            this.kFactor4Label.Text = "K-Factor 4";
            this.kFactor4Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor5Label
            // 
            this.kFactor5Label.Anchor = AnchorStyles.Right;
            this.kFactor5Label.AutoSize = true;
            this.kFactor5Label.Location = new Point(91, 183);
            this.kFactor5Label.Name = "kFactor5Label";
            this.kFactor5Label.Size = new Size(56, 13);
            this.kFactor5Label.TabIndex = 11;
            this.kFactor5Label.Text = "K-Factor 5";
            this.kFactor5Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor6Label
            // 
            this.kFactor6Label.Anchor = AnchorStyles.Right;
            this.kFactor6Label.AutoSize = true;
            this.kFactor6Label.Location = new Point(91, 223);
            this.kFactor6Label.Name = "kFactor6Label";
            this.kFactor6Label.Size = new Size(56, 13);
            this.kFactor6Label.TabIndex = 12;
            this.kFactor6Label.Text = "K-Factor 6";
            this.kFactor6Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor7Label
            // 
            this.kFactor7Label.Anchor = AnchorStyles.Right;
            this.kFactor7Label.AutoSize = true;
            this.kFactor7Label.Location = new Point(91, 263);
            this.kFactor7Label.Name = "kFactor7Label";
            this.kFactor7Label.Size = new Size(56, 13);
            this.kFactor7Label.TabIndex = 13;
            this.kFactor7Label.Text = "K-Factor 7";
            this.kFactor7Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor8Label
            // 
            this.kFactor8Label.Anchor = AnchorStyles.Right;
            this.kFactor8Label.AutoSize = true;
            this.kFactor8Label.Location = new Point(91, 303);
            this.kFactor8Label.Name = "kFactor8Label";
            this.kFactor8Label.Size = new Size(56, 13);
            this.kFactor8Label.TabIndex = 14;
            this.kFactor8Label.Text = "K-Factor 8";
            this.kFactor8Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor9Label
            // 
            this.kFactor9Label.Anchor = AnchorStyles.Right;
            this.kFactor9Label.AutoSize = true;
            this.kFactor9Label.Location = new Point(91, 343);
            this.kFactor9Label.Name = "kFactor9Label";
            this.kFactor9Label.Size = new Size(56, 13);
            this.kFactor9Label.TabIndex = 15;
            this.kFactor9Label.Text = "K-Factor 9";
            this.kFactor9Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // kFactor2NumericUpDown
            // 
            this.kFactor2NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor2NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch2KFactor", true));
            this.kFactor2NumericUpDown.DecimalPlaces = 4;
            this.kFactor2NumericUpDown.Location = new Point(153, 60);
            this.kFactor2NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor2NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor2NumericUpDown.Name = "kFactor2NumericUpDown";
            this.kFactor2NumericUpDown.Size = new Size(120, 20);
            this.kFactor2NumericUpDown.TabIndex = 17;
            this.kFactor2NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor3NumericUpDown
            // 
            this.kFactor3NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor3NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch3KFactor", true));
            this.kFactor3NumericUpDown.DecimalPlaces = 4;
            this.kFactor3NumericUpDown.Location = new Point(153, 100);
            this.kFactor3NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor3NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor3NumericUpDown.Name = "kFactor3NumericUpDown";
            this.kFactor3NumericUpDown.Size = new Size(120, 20);
            this.kFactor3NumericUpDown.TabIndex = 18;
            this.kFactor3NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor4NumericUpDown
            // 
            this.kFactor4NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor4NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch4KFactor", true));
            this.kFactor4NumericUpDown.DecimalPlaces = 4;
            this.kFactor4NumericUpDown.Location = new Point(153, 140);
            this.kFactor4NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor4NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor4NumericUpDown.Name = "kFactor4NumericUpDown";
            this.kFactor4NumericUpDown.Size = new Size(120, 20);
            this.kFactor4NumericUpDown.TabIndex = 19;
            this.kFactor4NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor5NumericUpDown
            // 
            this.kFactor5NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor5NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch5KFactor", true));
            this.kFactor5NumericUpDown.DecimalPlaces = 4;
            this.kFactor5NumericUpDown.Location = new Point(153, 180);
            this.kFactor5NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor5NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor5NumericUpDown.Name = "kFactor5NumericUpDown";
            this.kFactor5NumericUpDown.Size = new Size(120, 20);
            this.kFactor5NumericUpDown.TabIndex = 20;
            this.kFactor5NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor6NumericUpDown
            // 
            this.kFactor6NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor6NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch6KFactor", true));
            this.kFactor6NumericUpDown.DecimalPlaces = 4;
            this.kFactor6NumericUpDown.Location = new Point(153, 220);
            this.kFactor6NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor6NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor6NumericUpDown.Name = "kFactor6NumericUpDown";
            this.kFactor6NumericUpDown.Size = new Size(120, 20);
            this.kFactor6NumericUpDown.TabIndex = 21;
            this.kFactor6NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor7NumericUpDown
            // 
            this.kFactor7NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor7NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch7KFactor", true));
            this.kFactor7NumericUpDown.DecimalPlaces = 4;
            this.kFactor7NumericUpDown.Location = new Point(153, 260);
            this.kFactor7NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor7NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor7NumericUpDown.Name = "kFactor7NumericUpDown";
            this.kFactor7NumericUpDown.Size = new Size(120, 20);
            this.kFactor7NumericUpDown.TabIndex = 22;
            this.kFactor7NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor8NumericUpDown
            // 
            this.kFactor8NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor8NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch8KFactor", true));
            this.kFactor8NumericUpDown.DecimalPlaces = 4;
            this.kFactor8NumericUpDown.Location = new Point(153, 300);
            this.kFactor8NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor8NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor8NumericUpDown.Name = "kFactor8NumericUpDown";
            this.kFactor8NumericUpDown.Size = new Size(120, 20);
            this.kFactor8NumericUpDown.TabIndex = 23;
            this.kFactor8NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor9NumericUpDown
            // 
            this.kFactor9NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor9NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch9KFactor", true));
            this.kFactor9NumericUpDown.DecimalPlaces = 4;
            this.kFactor9NumericUpDown.Location = new Point(153, 340);
            this.kFactor9NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor9NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor9NumericUpDown.Name = "kFactor9NumericUpDown";
            this.kFactor9NumericUpDown.Size = new Size(120, 20);
            this.kFactor9NumericUpDown.TabIndex = 24;
            this.kFactor9NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // kFactor10NumericUpDown
            // 
            this.kFactor10NumericUpDown.Anchor = AnchorStyles.Left;
            this.kFactor10NumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch10KFactor", true));
            this.kFactor10NumericUpDown.DecimalPlaces = 4;
            this.kFactor10NumericUpDown.Location = new Point(153, 380);
            this.kFactor10NumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.kFactor10NumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.kFactor10NumericUpDown.Name = "kFactor10NumericUpDown";
            this.kFactor10NumericUpDown.Size = new Size(120, 20);
            this.kFactor10NumericUpDown.TabIndex = 25;
            this.kFactor10NumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // manualOverrunCompensationNumericUpDown
            // 
            this.manualOverrunCompensationNumericUpDown.Anchor = AnchorStyles.Left;
            this.manualOverrunCompensationNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "ManualOverrunCompensation", true));
            this.manualOverrunCompensationNumericUpDown.DecimalPlaces = 4;
            this.manualOverrunCompensationNumericUpDown.Location = new Point(153, 500);
            this.manualOverrunCompensationNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.manualOverrunCompensationNumericUpDown.Name = "manualOverrunCompensationNumericUpDown";
            this.manualOverrunCompensationNumericUpDown.Size = new Size(120, 20);
            this.manualOverrunCompensationNumericUpDown.TabIndex = 28;
            this.manualOverrunCompensationNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // automaticManualCompensationSelectionComboBox
            // 
            this.automaticManualCompensationSelectionComboBox.Anchor = AnchorStyles.Left;
            this.automaticManualCompensationSelectionComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "AutomaticManualCompensationSelection", true));
            this.automaticManualCompensationSelectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.automaticManualCompensationSelectionComboBox.FormattingEnabled = true;
            this.automaticManualCompensationSelectionComboBox.Location = new Point(153, 459);
            this.automaticManualCompensationSelectionComboBox.Name = "automaticManualCompensationSelectionComboBox";
            this.automaticManualCompensationSelectionComboBox.Size = new Size(121, 21);
            this.automaticManualCompensationSelectionComboBox.TabIndex = 30;
            this.automaticManualCompensationSelectionComboBox.SelectedIndexChanged += new EventHandler(this.automaticManualCompensationSelectionComboBox_SelectedIndexChanged);
            // 
            // automaticManualCompensationSelectionLabel
            // 
            this.automaticManualCompensationSelectionLabel.Anchor = AnchorStyles.Right;
            this.automaticManualCompensationSelectionLabel.AutoSize = true;
            this.automaticManualCompensationSelectionLabel.Location = new Point(32, 463);
            this.automaticManualCompensationSelectionLabel.Name = "automaticManualCompensationSelectionLabel";
            this.automaticManualCompensationSelectionLabel.Size = new Size(115, 13);
            this.automaticManualCompensationSelectionLabel.TabIndex = 31;
            this.automaticManualCompensationSelectionLabel.Text = "Overrun Compensation";
            // 
            // batch4VolumeLabel
            // 
            this.batch4VolumeLabel.Anchor = AnchorStyles.Right;
            this.batch4VolumeLabel.AutoSize = true;
            this.batch4VolumeLabel.Location = new Point(65, 343);
            this.batch4VolumeLabel.Name = "batch4VolumeLabel";
            this.batch4VolumeLabel.Size = new Size(82, 13);
            this.batch4VolumeLabel.TabIndex = 15;
            this.batch4VolumeLabel.Text = "Batch 4 Volume";
            this.batch4VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch3NameLabel
            // 
            this.batch3NameLabel.Anchor = AnchorStyles.Right;
            this.batch3NameLabel.AutoSize = true;
            this.batch3NameLabel.Location = new Point(72, 303);
            this.batch3NameLabel.Name = "batch3NameLabel";
            this.batch3NameLabel.Size = new Size(75, 13);
            this.batch3NameLabel.TabIndex = 14;
            this.batch3NameLabel.Text = "Batch 3 Name";
            this.batch3NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch3VolumeLabel
            // 
            this.batch3VolumeLabel.Anchor = AnchorStyles.Right;
            this.batch3VolumeLabel.AutoSize = true;
            this.batch3VolumeLabel.Location = new Point(65, 263);
            this.batch3VolumeLabel.Name = "batch3VolumeLabel";
            this.batch3VolumeLabel.Size = new Size(82, 13);
            this.batch3VolumeLabel.TabIndex = 13;
            this.batch3VolumeLabel.Text = "Batch 3 Volume";
            this.batch3VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch2NameLabel
            // 
            this.batch2NameLabel.Anchor = AnchorStyles.Right;
            this.batch2NameLabel.AutoSize = true;
            this.batch2NameLabel.Location = new Point(72, 223);
            this.batch2NameLabel.Name = "batch2NameLabel";
            this.batch2NameLabel.Size = new Size(75, 13);
            this.batch2NameLabel.TabIndex = 12;
            this.batch2NameLabel.Text = "Batch 2 Name";
            this.batch2NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch2VolumeLabel
            // 
            this.batch2VolumeLabel.Anchor = AnchorStyles.Right;
            this.batch2VolumeLabel.AutoSize = true;
            this.batch2VolumeLabel.Location = new Point(65, 183);
            this.batch2VolumeLabel.Name = "batch2VolumeLabel";
            this.batch2VolumeLabel.Size = new Size(82, 13);
            this.batch2VolumeLabel.TabIndex = 11;
            this.batch2VolumeLabel.Text = "Batch 2 Volume";
            this.batch2VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch1NameLabel
            // 
            this.batch1NameLabel.Anchor = AnchorStyles.Right;
            this.batch1NameLabel.AutoSize = true;
            this.batch1NameLabel.Location = new Point(72, 143);
            this.batch1NameLabel.Name = "batch1NameLabel";
            this.batch1NameLabel.Size = new Size(75, 13);
            this.batch1NameLabel.TabIndex = 10;
            this.batch1NameLabel.Text = "Batch 1 Name";
            this.batch1NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch1VolumeLabel
            // 
            this.batch1VolumeLabel.Anchor = AnchorStyles.Right;
            this.batch1VolumeLabel.AutoSize = true;
            this.batch1VolumeLabel.Location = new Point(65, 103);
            this.batch1VolumeLabel.Name = "batch1VolumeLabel";
            this.batch1VolumeLabel.Size = new Size(82, 13);
            this.batch1VolumeLabel.TabIndex = 9;
            this.batch1VolumeLabel.Text = "Batch 1 Volume";
            this.batch1VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch5VolumeLabel
            // 
            this.batch5VolumeLabel.AutoSize = true;
            this.batch5VolumeLabel.Dock = DockStyle.Right;
            this.batch5VolumeLabel.Location = new Point(65, 410);
            this.batch5VolumeLabel.Name = "batch5VolumeLabel";
            this.batch5VolumeLabel.Size = new Size(82, 40);
            this.batch5VolumeLabel.TabIndex = 7;
            this.batch5VolumeLabel.Text = "Batch 5 Volume";
            this.batch5VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Dock = DockStyle.Right;
            this.nameLabel.Location = new Point(112, 10);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(35, 40);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "Name";
            this.nameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sensorTypeLabel
            // 
            this.sensorTypeLabel.Anchor = AnchorStyles.Right;
            this.sensorTypeLabel.AutoSize = true;
            this.sensorTypeLabel.Location = new Point(80, 63);
            this.sensorTypeLabel.Name = "sensorTypeLabel";
            this.sensorTypeLabel.Size = new Size(67, 13);
            this.sensorTypeLabel.TabIndex = 8;
            this.sensorTypeLabel.Text = "Sensor Type";
            this.sensorTypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch4NameLabel
            // 
            this.batch4NameLabel.Anchor = AnchorStyles.Right;
            this.batch4NameLabel.AutoSize = true;
            this.batch4NameLabel.Location = new Point(72, 383);
            this.batch4NameLabel.Name = "batch4NameLabel";
            this.batch4NameLabel.Size = new Size(75, 13);
            this.batch4NameLabel.TabIndex = 16;
            this.batch4NameLabel.Text = "Batch 4 Name";
            this.batch4NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch5NameLabel
            // 
            this.batch5NameLabel.AutoSize = true;
            this.batch5NameLabel.Dock = DockStyle.Right;
            this.batch5NameLabel.Location = new Point(72, 450);
            this.batch5NameLabel.Name = "batch5NameLabel";
            this.batch5NameLabel.Size = new Size(75, 40);
            this.batch5NameLabel.TabIndex = 27;
            this.batch5NameLabel.Text = "Batch 5 Name";
            this.batch5NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // inputTableLayoutPanel
            // 
            this.inputTableLayoutPanel.AutoSize = true;
            this.inputTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.inputTableLayoutPanel.ColumnCount = 3;
            this.inputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.inputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.inputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.inputTableLayoutPanel.Controls.Add(this.batch6VolumeLabel, 0, 13);
            this.inputTableLayoutPanel.Controls.Add(this.batch5NameLabel, 0, 12);
            this.inputTableLayoutPanel.Controls.Add(this.batch4NameLabel, 0, 10);
            this.inputTableLayoutPanel.Controls.Add(this.sensorTypeLabel, 0, 2);
            this.inputTableLayoutPanel.Controls.Add(this.nameLabel, 0, 1);
            this.inputTableLayoutPanel.Controls.Add(this.batch5VolumeLabel, 0, 11);
            this.inputTableLayoutPanel.Controls.Add(this.batch1VolumeLabel, 0, 3);
            this.inputTableLayoutPanel.Controls.Add(this.batch1NameLabel, 0, 4);
            this.inputTableLayoutPanel.Controls.Add(this.batch2VolumeLabel, 0, 5);
            this.inputTableLayoutPanel.Controls.Add(this.batch2NameLabel, 0, 6);
            this.inputTableLayoutPanel.Controls.Add(this.batch3VolumeLabel, 0, 7);
            this.inputTableLayoutPanel.Controls.Add(this.batch3NameLabel, 0, 8);
            this.inputTableLayoutPanel.Controls.Add(this.batch4VolumeLabel, 0, 9);
            this.inputTableLayoutPanel.Controls.Add(this.batch6NameLabel, 0, 14);
            this.inputTableLayoutPanel.Controls.Add(this.batch7VolumeLabel, 0, 15);
            this.inputTableLayoutPanel.Controls.Add(this.batch7NameLabel, 0, 16);
            this.inputTableLayoutPanel.Controls.Add(this.batch8Volume, 0, 17);
            this.inputTableLayoutPanel.Controls.Add(this.batch8NameLabel, 0, 18);
            this.inputTableLayoutPanel.Controls.Add(this.batch9VolumeLabel, 0, 19);
            this.inputTableLayoutPanel.Controls.Add(this.batch9NameLabel, 0, 20);
            this.inputTableLayoutPanel.Controls.Add(this.batch10VolumeLabel, 0, 21);
            this.inputTableLayoutPanel.Controls.Add(this.batch10NameLabel, 0, 22);
            this.inputTableLayoutPanel.Controls.Add(this.BatchUnitsLabel, 0, 23);
            this.inputTableLayoutPanel.Controls.Add(this.TotalizerUnitsLabel, 0, 24);
            this.inputTableLayoutPanel.Controls.Add(this.FlowUnitsLabel, 0, 25);
            this.inputTableLayoutPanel.Controls.Add(this.RowTimebaseLabel, 0, 26);
            this.inputTableLayoutPanel.Controls.Add(this.BatchConfirmLabel, 0, 27);
            this.inputTableLayoutPanel.Controls.Add(this.SimpleModeLabel, 0, 28);
            this.inputTableLayoutPanel.Controls.Add(this.VolumeCountLabel, 0, 29);
            this.inputTableLayoutPanel.Controls.Add(this.MissingSignal, 0, 30);
            this.inputTableLayoutPanel.Controls.Add(this.OnDelayLabel, 0, 31);
            this.inputTableLayoutPanel.Controls.Add(this.OnDelayUnitsLabel, 2, 31);
            this.inputTableLayoutPanel.Controls.Add(this.batch10VolumeUnitsLabel, 2, 21);
            this.inputTableLayoutPanel.Controls.Add(this.batch9VolumeUnitsLabel, 2, 19);
            this.inputTableLayoutPanel.Controls.Add(this.batch8VolumeUnitsLabel, 2, 17);
            this.inputTableLayoutPanel.Controls.Add(this.batch7VolumeUnitsLabel, 2, 15);
            this.inputTableLayoutPanel.Controls.Add(this.batch6VolumeUnitsLabel, 2, 13);
            this.inputTableLayoutPanel.Controls.Add(this.batch5VolumeUnitsLabel, 2, 11);
            this.inputTableLayoutPanel.Controls.Add(this.batch1VolumeUnitsLabel, 2, 3);
            this.inputTableLayoutPanel.Controls.Add(this.batch2VolumeUnitsLabel, 2, 5);
            this.inputTableLayoutPanel.Controls.Add(this.batch3VolumeUnitsLabel, 2, 7);
            this.inputTableLayoutPanel.Controls.Add(this.batch4VolumeUnitsLabel, 2, 9);
            this.inputTableLayoutPanel.Controls.Add(this.sensorTypeComboBox, 1, 2);
            this.inputTableLayoutPanel.Controls.Add(this.confirmOptionComboBox, 1, 27);
            this.inputTableLayoutPanel.Controls.Add(this.batchModeComboBox, 1, 28);
            this.inputTableLayoutPanel.Controls.Add(this.volumeCountDirectionComboBox, 1, 29);
            this.inputTableLayoutPanel.Controls.Add(this.missingSignalEnableComboBox, 1, 30);
            this.inputTableLayoutPanel.Controls.Add(this.onDelayNumericUpDown, 1, 31);
            this.inputTableLayoutPanel.Controls.Add(this.batch1VolumeNumericUpDown, 1, 3);
            this.inputTableLayoutPanel.Controls.Add(this.batch2VolumeNumericUpDown, 1, 5);
            this.inputTableLayoutPanel.Controls.Add(this.batch3VolumeNumericUpDown, 1, 7);
            this.inputTableLayoutPanel.Controls.Add(this.batch4VolumeNumericUpDown, 1, 9);
            this.inputTableLayoutPanel.Controls.Add(this.batch5VolumeNumericUpDown, 1, 11);
            this.inputTableLayoutPanel.Controls.Add(this.batch6VolumeNumericUpDown, 1, 13);
            this.inputTableLayoutPanel.Controls.Add(this.batch7VolumeNumericUpDown, 1, 15);
            this.inputTableLayoutPanel.Controls.Add(this.batch8VolumeNumericUpDown, 1, 17);
            this.inputTableLayoutPanel.Controls.Add(this.batch9VolumeNumericUpDown, 1, 19);
            this.inputTableLayoutPanel.Controls.Add(this.batch10VolumeNumericUpDown, 1, 21);
            this.inputTableLayoutPanel.Controls.Add(this.batch1NameTextBox, 1, 4);
            this.inputTableLayoutPanel.Controls.Add(this.batch2NameTextBox, 1, 6);
            this.inputTableLayoutPanel.Controls.Add(this.batch3NameTextBox, 1, 8);
            this.inputTableLayoutPanel.Controls.Add(this.batch4NameTextBox, 1, 10);
            this.inputTableLayoutPanel.Controls.Add(this.batch5NameTextBox, 1, 12);
            this.inputTableLayoutPanel.Controls.Add(this.batch6NameTextBox, 1, 14);
            this.inputTableLayoutPanel.Controls.Add(this.batch7NameTextBox, 1, 16);
            this.inputTableLayoutPanel.Controls.Add(this.batch8NameTextBox, 1, 18);
            this.inputTableLayoutPanel.Controls.Add(this.batch9NameTextBox, 1, 20);
            this.inputTableLayoutPanel.Controls.Add(this.batch10NameTextBox, 1, 22);
            this.inputTableLayoutPanel.Controls.Add(this.totalizerUnitsTextBox, 1, 24);
            this.inputTableLayoutPanel.Controls.Add(this.flowUnitsTextBox, 1, 25);
            this.inputTableLayoutPanel.Controls.Add(this.instrumentNameTextBox, 1, 1);
            this.inputTableLayoutPanel.Controls.Add(this.batchUnitsTextBox, 1, 23);
            this.inputTableLayoutPanel.Controls.Add(this.flowTimebaseComboBox, 1, 26);
            this.inputTableLayoutPanel.Controls.Add(this.labelSaveOverride, 0, 32);
            this.inputTableLayoutPanel.Controls.Add(this.comboBoxSaveOverride, 1, 32);
            this.inputTableLayoutPanel.Dock = DockStyle.Top;
            this.inputTableLayoutPanel.Location = new Point(3, 3);
            this.inputTableLayoutPanel.Name = "inputTableLayoutPanel";
            this.inputTableLayoutPanel.RowCount = 34;
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.inputTableLayoutPanel.Size = new Size(683, 1290);
            this.inputTableLayoutPanel.TabIndex = 6;
            // 
            // batch6VolumeLabel
            // 
            this.batch6VolumeLabel.AutoSize = true;
            this.batch6VolumeLabel.Dock = DockStyle.Right;
            this.batch6VolumeLabel.Location = new Point(65, 490);
            this.batch6VolumeLabel.Name = "batch6VolumeLabel";
            this.batch6VolumeLabel.Size = new Size(82, 40);
            this.batch6VolumeLabel.TabIndex = 28;
            this.batch6VolumeLabel.Text = "Batch 6 Volume";
            this.batch6VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch6NameLabel
            // 
            this.batch6NameLabel.Anchor = AnchorStyles.Right;
            this.batch6NameLabel.AutoSize = true;
            this.batch6NameLabel.Location = new Point(72, 543);
            this.batch6NameLabel.Name = "batch6NameLabel";
            this.batch6NameLabel.Size = new Size(75, 13);
            this.batch6NameLabel.TabIndex = 31;
            this.batch6NameLabel.Text = "Batch 6 Name";
            this.batch6NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch7VolumeLabel
            // 
            this.batch7VolumeLabel.Anchor = AnchorStyles.Right;
            this.batch7VolumeLabel.AutoSize = true;
            this.batch7VolumeLabel.Location = new Point(65, 583);
            this.batch7VolumeLabel.Name = "batch7VolumeLabel";
            this.batch7VolumeLabel.Size = new Size(82, 13);
            this.batch7VolumeLabel.TabIndex = 32;
            this.batch7VolumeLabel.Text = "Batch 7 Volume";
            this.batch7VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch7NameLabel
            // 
            this.batch7NameLabel.Anchor = AnchorStyles.Right;
            this.batch7NameLabel.AutoSize = true;
            this.batch7NameLabel.Location = new Point(72, 623);
            this.batch7NameLabel.Name = "batch7NameLabel";
            this.batch7NameLabel.Size = new Size(75, 13);
            this.batch7NameLabel.TabIndex = 33;
            this.batch7NameLabel.Text = "Batch 7 Name";
            this.batch7NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch8Volume
            // 
            this.batch8Volume.Anchor = AnchorStyles.Right;
            this.batch8Volume.AutoSize = true;
            this.batch8Volume.Location = new Point(65, 663);
            this.batch8Volume.Name = "batch8Volume";
            this.batch8Volume.Size = new Size(82, 13);
            this.batch8Volume.TabIndex = 34;
            this.batch8Volume.Text = "Batch 8 Volume";
            this.batch8Volume.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch8NameLabel
            // 
            this.batch8NameLabel.Anchor = AnchorStyles.Right;
            this.batch8NameLabel.AutoSize = true;
            this.batch8NameLabel.Location = new Point(72, 703);
            this.batch8NameLabel.Name = "batch8NameLabel";
            this.batch8NameLabel.Size = new Size(75, 13);
            this.batch8NameLabel.TabIndex = 35;
            this.batch8NameLabel.Text = "Batch 8 Name";
            this.batch8NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch9VolumeLabel
            // 
            this.batch9VolumeLabel.Anchor = AnchorStyles.Right;
            this.batch9VolumeLabel.AutoSize = true;
            this.batch9VolumeLabel.Location = new Point(65, 743);
            this.batch9VolumeLabel.Name = "batch9VolumeLabel";
            this.batch9VolumeLabel.Size = new Size(82, 13);
            this.batch9VolumeLabel.TabIndex = 36;
            this.batch9VolumeLabel.Text = "Batch 9 Volume";
            this.batch9VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch9NameLabel
            // 
            this.batch9NameLabel.Anchor = AnchorStyles.Right;
            this.batch9NameLabel.AutoSize = true;
            this.batch9NameLabel.Location = new Point(72, 783);
            this.batch9NameLabel.Name = "batch9NameLabel";
            this.batch9NameLabel.Size = new Size(75, 13);
            this.batch9NameLabel.TabIndex = 37;
            this.batch9NameLabel.Text = "Batch 9 Name";
            this.batch9NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch10VolumeLabel
            // 
            this.batch10VolumeLabel.Anchor = AnchorStyles.Right;
            this.batch10VolumeLabel.AutoSize = true;
            this.batch10VolumeLabel.Location = new Point(59, 823);
            this.batch10VolumeLabel.Name = "batch10VolumeLabel";
            this.batch10VolumeLabel.Size = new Size(88, 13);
            this.batch10VolumeLabel.TabIndex = 38;
            this.batch10VolumeLabel.Text = "Batch 10 Volume";
            this.batch10VolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch10NameLabel
            // 
            this.batch10NameLabel.Anchor = AnchorStyles.Right;
            this.batch10NameLabel.AutoSize = true;
            this.batch10NameLabel.Location = new Point(66, 863);
            this.batch10NameLabel.Name = "batch10NameLabel";
            this.batch10NameLabel.Size = new Size(81, 13);
            this.batch10NameLabel.TabIndex = 39;
            this.batch10NameLabel.Text = "Batch 10 Name";
            this.batch10NameLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // BatchUnitsLabel
            // 
            this.BatchUnitsLabel.Anchor = AnchorStyles.Right;
            this.BatchUnitsLabel.AutoSize = true;
            this.BatchUnitsLabel.Location = new Point(85, 903);
            this.BatchUnitsLabel.Name = "BatchUnitsLabel";
            this.BatchUnitsLabel.Size = new Size(62, 13);
            this.BatchUnitsLabel.TabIndex = 40;
            this.BatchUnitsLabel.Text = "Batch Units";
            this.BatchUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // TotalizerUnitsLabel
            // 
            this.TotalizerUnitsLabel.Anchor = AnchorStyles.Right;
            this.TotalizerUnitsLabel.AutoSize = true;
            this.TotalizerUnitsLabel.Location = new Point(73, 943);
            this.TotalizerUnitsLabel.Name = "TotalizerUnitsLabel";
            this.TotalizerUnitsLabel.Size = new Size(74, 13);
            this.TotalizerUnitsLabel.TabIndex = 41;
            this.TotalizerUnitsLabel.Text = "Totalizer Units";
            this.TotalizerUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FlowUnitsLabel
            // 
            this.FlowUnitsLabel.Anchor = AnchorStyles.Right;
            this.FlowUnitsLabel.AutoSize = true;
            this.FlowUnitsLabel.Location = new Point(91, 983);
            this.FlowUnitsLabel.Name = "FlowUnitsLabel";
            this.FlowUnitsLabel.Size = new Size(56, 13);
            this.FlowUnitsLabel.TabIndex = 42;
            this.FlowUnitsLabel.Text = "Flow Units";
            this.FlowUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // RowTimebaseLabel
            // 
            this.RowTimebaseLabel.Anchor = AnchorStyles.Right;
            this.RowTimebaseLabel.AutoSize = true;
            this.RowTimebaseLabel.Location = new Point(69, 1023);
            this.RowTimebaseLabel.Name = "RowTimebaseLabel";
            this.RowTimebaseLabel.Size = new Size(78, 13);
            this.RowTimebaseLabel.TabIndex = 43;
            this.RowTimebaseLabel.Text = "Flow Timebase";
            this.RowTimebaseLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // BatchConfirmLabel
            // 
            this.BatchConfirmLabel.Anchor = AnchorStyles.Right;
            this.BatchConfirmLabel.AutoSize = true;
            this.BatchConfirmLabel.Location = new Point(74, 1063);
            this.BatchConfirmLabel.Name = "BatchConfirmLabel";
            this.BatchConfirmLabel.Size = new Size(73, 13);
            this.BatchConfirmLabel.TabIndex = 44;
            this.BatchConfirmLabel.Text = "Batch Confirm";
            this.BatchConfirmLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // SimpleModeLabel
            // 
            this.SimpleModeLabel.Anchor = AnchorStyles.Right;
            this.SimpleModeLabel.AutoSize = true;
            this.SimpleModeLabel.Location = new Point(79, 1103);
            this.SimpleModeLabel.Name = "SimpleModeLabel";
            this.SimpleModeLabel.Size = new Size(68, 13);
            this.SimpleModeLabel.TabIndex = 45;
            this.SimpleModeLabel.Text = "Simple Mode";
            this.SimpleModeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // VolumeCountLabel
            // 
            this.VolumeCountLabel.Anchor = AnchorStyles.Right;
            this.VolumeCountLabel.AutoSize = true;
            this.VolumeCountLabel.Location = new Point(74, 1143);
            this.VolumeCountLabel.Name = "VolumeCountLabel";
            this.VolumeCountLabel.Size = new Size(73, 13);
            this.VolumeCountLabel.TabIndex = 46;
            this.VolumeCountLabel.Text = "Volume Count";
            this.VolumeCountLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // MissingSignal
            // 
            this.MissingSignal.Anchor = AnchorStyles.Right;
            this.MissingSignal.AutoSize = true;
            this.MissingSignal.Location = new Point(73, 1183);
            this.MissingSignal.Name = "MissingSignal";
            this.MissingSignal.Size = new Size(74, 13);
            this.MissingSignal.TabIndex = 47;
            this.MissingSignal.Text = "Missing Signal";
            this.MissingSignal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // OnDelayLabel
            // 
            this.OnDelayLabel.Anchor = AnchorStyles.Right;
            this.OnDelayLabel.AutoSize = true;
            this.OnDelayLabel.Location = new Point(96, 1223);
            this.OnDelayLabel.Name = "OnDelayLabel";
            this.OnDelayLabel.Size = new Size(51, 13);
            this.OnDelayLabel.TabIndex = 48;
            this.OnDelayLabel.Text = "On Delay";
            this.OnDelayLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // OnDelayUnitsLabel
            // 
            this.OnDelayUnitsLabel.Anchor = AnchorStyles.Left;
            this.OnDelayUnitsLabel.AutoSize = true;
            this.OnDelayUnitsLabel.Location = new Point(303, 1223);
            this.OnDelayUnitsLabel.Name = "OnDelayUnitsLabel";
            this.OnDelayUnitsLabel.Size = new Size(44, 13);
            this.OnDelayUnitsLabel.TabIndex = 50;
            this.OnDelayUnitsLabel.Text = "Second";
            // 
            // batch10VolumeUnitsLabel
            // 
            this.batch10VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch10VolumeUnitsLabel.AutoSize = true;
            this.batch10VolumeUnitsLabel.Location = new Point(303, 823);
            this.batch10VolumeUnitsLabel.Name = "batch10VolumeUnitsLabel";
            this.batch10VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch10VolumeUnitsLabel.TabIndex = 49;
            this.batch10VolumeUnitsLabel.Text = "GAL";
            this.batch10VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch9VolumeUnitsLabel
            // 
            this.batch9VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch9VolumeUnitsLabel.AutoSize = true;
            this.batch9VolumeUnitsLabel.Location = new Point(303, 743);
            this.batch9VolumeUnitsLabel.Name = "batch9VolumeUnitsLabel";
            this.batch9VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch9VolumeUnitsLabel.TabIndex = 51;
            this.batch9VolumeUnitsLabel.Text = "GAL";
            this.batch9VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch8VolumeUnitsLabel
            // 
            this.batch8VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch8VolumeUnitsLabel.AutoSize = true;
            this.batch8VolumeUnitsLabel.Location = new Point(303, 663);
            this.batch8VolumeUnitsLabel.Name = "batch8VolumeUnitsLabel";
            this.batch8VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch8VolumeUnitsLabel.TabIndex = 52;
            this.batch8VolumeUnitsLabel.Text = "GAL";
            this.batch8VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch7VolumeUnitsLabel
            // 
            this.batch7VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch7VolumeUnitsLabel.AutoSize = true;
            this.batch7VolumeUnitsLabel.Location = new Point(303, 583);
            this.batch7VolumeUnitsLabel.Name = "batch7VolumeUnitsLabel";
            this.batch7VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch7VolumeUnitsLabel.TabIndex = 53;
            this.batch7VolumeUnitsLabel.Text = "GAL";
            this.batch7VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch6VolumeUnitsLabel
            // 
            this.batch6VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch6VolumeUnitsLabel.AutoSize = true;
            this.batch6VolumeUnitsLabel.Location = new Point(303, 503);
            this.batch6VolumeUnitsLabel.Name = "batch6VolumeUnitsLabel";
            this.batch6VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch6VolumeUnitsLabel.TabIndex = 54;
            this.batch6VolumeUnitsLabel.Text = "GAL";
            this.batch6VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch5VolumeUnitsLabel
            // 
            this.batch5VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch5VolumeUnitsLabel.AutoSize = true;
            this.batch5VolumeUnitsLabel.Location = new Point(303, 423);
            this.batch5VolumeUnitsLabel.Name = "batch5VolumeUnitsLabel";
            this.batch5VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch5VolumeUnitsLabel.TabIndex = 55;
            this.batch5VolumeUnitsLabel.Text = "GAL";
            this.batch5VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch1VolumeUnitsLabel
            // 
            this.batch1VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch1VolumeUnitsLabel.AutoSize = true;
            this.batch1VolumeUnitsLabel.Location = new Point(303, 103);
            this.batch1VolumeUnitsLabel.Name = "batch1VolumeUnitsLabel";
            this.batch1VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch1VolumeUnitsLabel.TabIndex = 56;
            this.batch1VolumeUnitsLabel.Text = "GAL";
            this.batch1VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch2VolumeUnitsLabel
            // 
            this.batch2VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch2VolumeUnitsLabel.AutoSize = true;
            this.batch2VolumeUnitsLabel.Location = new Point(303, 183);
            this.batch2VolumeUnitsLabel.Name = "batch2VolumeUnitsLabel";
            this.batch2VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch2VolumeUnitsLabel.TabIndex = 57;
            this.batch2VolumeUnitsLabel.Text = "GAL";
            this.batch2VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch3VolumeUnitsLabel
            // 
            this.batch3VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch3VolumeUnitsLabel.AutoSize = true;
            this.batch3VolumeUnitsLabel.Location = new Point(303, 263);
            this.batch3VolumeUnitsLabel.Name = "batch3VolumeUnitsLabel";
            this.batch3VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch3VolumeUnitsLabel.TabIndex = 58;
            this.batch3VolumeUnitsLabel.Text = "GAL";
            this.batch3VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batch4VolumeUnitsLabel
            // 
            this.batch4VolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.batch4VolumeUnitsLabel.AutoSize = true;
            this.batch4VolumeUnitsLabel.Location = new Point(303, 343);
            this.batch4VolumeUnitsLabel.Name = "batch4VolumeUnitsLabel";
            this.batch4VolumeUnitsLabel.Size = new Size(28, 13);
            this.batch4VolumeUnitsLabel.TabIndex = 59;
            this.batch4VolumeUnitsLabel.Text = "GAL";
            this.batch4VolumeUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sensorTypeComboBox
            // 
            this.sensorTypeComboBox.Anchor = AnchorStyles.Left;
            this.sensorTypeComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "SensorType", true));
            this.sensorTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sensorTypeComboBox.FormattingEnabled = true;
            this.sensorTypeComboBox.Location = new Point(153, 59);
            this.sensorTypeComboBox.Name = "sensorTypeComboBox";
            this.sensorTypeComboBox.Size = new Size(121, 21);
            this.sensorTypeComboBox.TabIndex = 60;
            // 
            // confirmOptionComboBox
            // 
            this.confirmOptionComboBox.Anchor = AnchorStyles.Left;
            this.confirmOptionComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "ConfirmOption", true));
            this.confirmOptionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.confirmOptionComboBox.FormattingEnabled = true;
            this.confirmOptionComboBox.Location = new Point(153, 1059);
            this.confirmOptionComboBox.Name = "confirmOptionComboBox";
            this.confirmOptionComboBox.Size = new Size(121, 21);
            this.confirmOptionComboBox.TabIndex = 61;
            // 
            // batchModeComboBox
            // 
            this.batchModeComboBox.Anchor = AnchorStyles.Left;
            this.batchModeComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "BatchMode", true));
            this.batchModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.batchModeComboBox.FormattingEnabled = true;
            this.batchModeComboBox.Location = new Point(153, 1099);
            this.batchModeComboBox.Name = "batchModeComboBox";
            this.batchModeComboBox.Size = new Size(121, 21);
            this.batchModeComboBox.TabIndex = 64;
            // 
            // volumeCountDirectionComboBox
            // 
            this.volumeCountDirectionComboBox.Anchor = AnchorStyles.Left;
            this.volumeCountDirectionComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "VolumeCountDirection", true));
            this.volumeCountDirectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.volumeCountDirectionComboBox.FormattingEnabled = true;
            this.volumeCountDirectionComboBox.Location = new Point(153, 1139);
            this.volumeCountDirectionComboBox.Name = "volumeCountDirectionComboBox";
            this.volumeCountDirectionComboBox.Size = new Size(121, 21);
            this.volumeCountDirectionComboBox.TabIndex = 63;
            // 
            // missingSignalEnableComboBox
            // 
            this.missingSignalEnableComboBox.Anchor = AnchorStyles.Left;
            this.missingSignalEnableComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "MissingSignalEnable", true));
            this.missingSignalEnableComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.missingSignalEnableComboBox.FormattingEnabled = true;
            this.missingSignalEnableComboBox.Location = new Point(153, 1179);
            this.missingSignalEnableComboBox.Name = "missingSignalEnableComboBox";
            this.missingSignalEnableComboBox.Size = new Size(121, 21);
            this.missingSignalEnableComboBox.TabIndex = 62;
            this.missingSignalEnableComboBox.SelectedIndexChanged += new EventHandler(this.missingSignalEnableComboBox_SelectedIndexChanged);
            // 
            // onDelayNumericUpDown
            // 
            this.onDelayNumericUpDown.Anchor = AnchorStyles.Left;
            this.onDelayNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "MissingSignalDelay", true));
            this.onDelayNumericUpDown.Location = new Point(153, 1220);
            this.onDelayNumericUpDown.Name = "onDelayNumericUpDown";
            this.onDelayNumericUpDown.Size = new Size(120, 20);
            this.onDelayNumericUpDown.TabIndex = 65;
            // 
            // batch1VolumeNumericUpDown
            // 
            this.batch1VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch1VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch1Size", true));
            this.batch1VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch1VolumeNumericUpDown.Location = new Point(153, 100);
            this.batch1VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch1VolumeNumericUpDown.Name = "batch1VolumeNumericUpDown";
            this.batch1VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch1VolumeNumericUpDown.TabIndex = 66;
            // 
            // batch2VolumeNumericUpDown
            // 
            this.batch2VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch2VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch2Size", true));
            this.batch2VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch2VolumeNumericUpDown.Location = new Point(153, 180);
            this.batch2VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch2VolumeNumericUpDown.Name = "batch2VolumeNumericUpDown";
            this.batch2VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch2VolumeNumericUpDown.TabIndex = 67;
            // 
            // batch3VolumeNumericUpDown
            // 
            this.batch3VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch3VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch3Size", true));
            this.batch3VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch3VolumeNumericUpDown.Location = new Point(153, 260);
            this.batch3VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch3VolumeNumericUpDown.Name = "batch3VolumeNumericUpDown";
            this.batch3VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch3VolumeNumericUpDown.TabIndex = 68;
            // 
            // batch4VolumeNumericUpDown
            // 
            this.batch4VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch4VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch4Size", true));
            this.batch4VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch4VolumeNumericUpDown.Location = new Point(153, 340);
            this.batch4VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch4VolumeNumericUpDown.Name = "batch4VolumeNumericUpDown";
            this.batch4VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch4VolumeNumericUpDown.TabIndex = 69;
            // 
            // batch5VolumeNumericUpDown
            // 
            this.batch5VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch5VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch5Size", true));
            this.batch5VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch5VolumeNumericUpDown.Location = new Point(153, 420);
            this.batch5VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch5VolumeNumericUpDown.Name = "batch5VolumeNumericUpDown";
            this.batch5VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch5VolumeNumericUpDown.TabIndex = 70;
            // 
            // batch6VolumeNumericUpDown
            // 
            this.batch6VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch6VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch6Size", true));
            this.batch6VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch6VolumeNumericUpDown.Location = new Point(153, 500);
            this.batch6VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch6VolumeNumericUpDown.Name = "batch6VolumeNumericUpDown";
            this.batch6VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch6VolumeNumericUpDown.TabIndex = 72;
            // 
            // batch7VolumeNumericUpDown
            // 
            this.batch7VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch7VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch7Size", true));
            this.batch7VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch7VolumeNumericUpDown.Location = new Point(153, 580);
            this.batch7VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch7VolumeNumericUpDown.Name = "batch7VolumeNumericUpDown";
            this.batch7VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch7VolumeNumericUpDown.TabIndex = 71;
            // 
            // batch8VolumeNumericUpDown
            // 
            this.batch8VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch8VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch8Size", true));
            this.batch8VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch8VolumeNumericUpDown.Location = new Point(153, 660);
            this.batch8VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch8VolumeNumericUpDown.Name = "batch8VolumeNumericUpDown";
            this.batch8VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch8VolumeNumericUpDown.TabIndex = 73;
            // 
            // batch9VolumeNumericUpDown
            // 
            this.batch9VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch9VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch9Size", true));
            this.batch9VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch9VolumeNumericUpDown.Location = new Point(153, 740);
            this.batch9VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch9VolumeNumericUpDown.Name = "batch9VolumeNumericUpDown";
            this.batch9VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch9VolumeNumericUpDown.TabIndex = 74;
            // 
            // batch10VolumeNumericUpDown
            // 
            this.batch10VolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.batch10VolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Batch10Size", true));
            this.batch10VolumeNumericUpDown.DecimalPlaces = 4;
            this.batch10VolumeNumericUpDown.Location = new Point(153, 820);
            this.batch10VolumeNumericUpDown.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.batch10VolumeNumericUpDown.Name = "batch10VolumeNumericUpDown";
            this.batch10VolumeNumericUpDown.Size = new Size(120, 20);
            this.batch10VolumeNumericUpDown.TabIndex = 75;
            // 
            // batch1NameTextBox
            // 
            this.batch1NameTextBox.Anchor = AnchorStyles.Left;
            this.batch1NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch1Name", true));
            this.batch1NameTextBox.Location = new Point(153, 140);
            this.batch1NameTextBox.Name = "batch1NameTextBox";
            this.batch1NameTextBox.Size = new Size(100, 20);
            this.batch1NameTextBox.TabIndex = 76;
            // 
            // batch2NameTextBox
            // 
            this.batch2NameTextBox.Anchor = AnchorStyles.Left;
            this.batch2NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch2Name", true));
            this.batch2NameTextBox.Location = new Point(153, 220);
            this.batch2NameTextBox.Name = "batch2NameTextBox";
            this.batch2NameTextBox.Size = new Size(100, 20);
            this.batch2NameTextBox.TabIndex = 77;
            // 
            // batch3NameTextBox
            // 
            this.batch3NameTextBox.Anchor = AnchorStyles.Left;
            this.batch3NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch3Name", true));
            this.batch3NameTextBox.Location = new Point(153, 300);
            this.batch3NameTextBox.Name = "batch3NameTextBox";
            this.batch3NameTextBox.Size = new Size(100, 20);
            this.batch3NameTextBox.TabIndex = 78;
            // 
            // batch4NameTextBox
            // 
            this.batch4NameTextBox.Anchor = AnchorStyles.Left;
            this.batch4NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch4Name", true));
            this.batch4NameTextBox.Location = new Point(153, 380);
            this.batch4NameTextBox.Name = "batch4NameTextBox";
            this.batch4NameTextBox.Size = new Size(100, 20);
            this.batch4NameTextBox.TabIndex = 79;
            // 
            // batch5NameTextBox
            // 
            this.batch5NameTextBox.Anchor = AnchorStyles.Left;
            this.batch5NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch5Name", true));
            this.batch5NameTextBox.Location = new Point(153, 460);
            this.batch5NameTextBox.Name = "batch5NameTextBox";
            this.batch5NameTextBox.Size = new Size(100, 20);
            this.batch5NameTextBox.TabIndex = 80;
            // 
            // batch6NameTextBox
            // 
            this.batch6NameTextBox.Anchor = AnchorStyles.Left;
            this.batch6NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch6Name", true));
            this.batch6NameTextBox.Location = new Point(153, 540);
            this.batch6NameTextBox.Name = "batch6NameTextBox";
            this.batch6NameTextBox.Size = new Size(100, 20);
            this.batch6NameTextBox.TabIndex = 81;
            // 
            // batch7NameTextBox
            // 
            this.batch7NameTextBox.Anchor = AnchorStyles.Left;
            this.batch7NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch7Name", true));
            this.batch7NameTextBox.Location = new Point(153, 620);
            this.batch7NameTextBox.Name = "batch7NameTextBox";
            this.batch7NameTextBox.Size = new Size(100, 20);
            this.batch7NameTextBox.TabIndex = 82;
            // 
            // batch8NameTextBox
            // 
            this.batch8NameTextBox.Anchor = AnchorStyles.Left;
            this.batch8NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch8Name", true));
            this.batch8NameTextBox.Location = new Point(153, 700);
            this.batch8NameTextBox.Name = "batch8NameTextBox";
            this.batch8NameTextBox.Size = new Size(100, 20);
            this.batch8NameTextBox.TabIndex = 83;
            // 
            // batch9NameTextBox
            // 
            this.batch9NameTextBox.Anchor = AnchorStyles.Left;
            this.batch9NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch9Name", true));
            this.batch9NameTextBox.Location = new Point(153, 780);
            this.batch9NameTextBox.Name = "batch9NameTextBox";
            this.batch9NameTextBox.Size = new Size(100, 20);
            this.batch9NameTextBox.TabIndex = 84;
            // 
            // batch10NameTextBox
            // 
            this.batch10NameTextBox.Anchor = AnchorStyles.Left;
            this.batch10NameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Batch10Name", true));
            this.batch10NameTextBox.Location = new Point(153, 860);
            this.batch10NameTextBox.Name = "batch10NameTextBox";
            this.batch10NameTextBox.Size = new Size(100, 20);
            this.batch10NameTextBox.TabIndex = 85;
            // 
            // totalizerUnitsTextBox
            // 
            this.totalizerUnitsTextBox.Anchor = AnchorStyles.Left;
            this.totalizerUnitsTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "TotalizerUnits", true));
            this.totalizerUnitsTextBox.Location = new Point(153, 940);
            this.totalizerUnitsTextBox.Name = "totalizerUnitsTextBox";
            this.totalizerUnitsTextBox.Size = new Size(100, 20);
            this.totalizerUnitsTextBox.TabIndex = 87;
            // 
            // flowUnitsTextBox
            // 
            this.flowUnitsTextBox.Anchor = AnchorStyles.Left;
            this.flowUnitsTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "FlowUnits", true));
            this.flowUnitsTextBox.Location = new Point(153, 980);
            this.flowUnitsTextBox.Name = "flowUnitsTextBox";
            this.flowUnitsTextBox.Size = new Size(100, 20);
            this.flowUnitsTextBox.TabIndex = 88;
            this.flowUnitsTextBox.Leave += new EventHandler(this.flowUnitsTextBox_Leave);
            // 
            // instrumentNameTextBox
            // 
            this.instrumentNameTextBox.Anchor = AnchorStyles.Left;
            this.instrumentNameTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "InstrumentName", true));
            this.instrumentNameTextBox.Location = new Point(153, 20);
            this.instrumentNameTextBox.Name = "instrumentNameTextBox";
            this.instrumentNameTextBox.Size = new Size(100, 20);
            this.instrumentNameTextBox.TabIndex = 90;
            // 
            // batchUnitsTextBox
            // 
            this.batchUnitsTextBox.Anchor = AnchorStyles.Left;
            this.batchUnitsTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "BatchUnits", true));
            this.batchUnitsTextBox.Location = new Point(153, 900);
            this.batchUnitsTextBox.Name = "batchUnitsTextBox";
            this.batchUnitsTextBox.Size = new Size(100, 20);
            this.batchUnitsTextBox.TabIndex = 91;
            this.batchUnitsTextBox.Leave += new EventHandler(this.batchUnitsTextBox_Leave);
            // 
            // flowTimebaseComboBox
            // 
            this.flowTimebaseComboBox.Anchor = AnchorStyles.Left;
            this.flowTimebaseComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "FlowTimebase", true));
            this.flowTimebaseComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.flowTimebaseComboBox.FormattingEnabled = true;
            this.flowTimebaseComboBox.Location = new Point(153, 1019);
            this.flowTimebaseComboBox.Name = "flowTimebaseComboBox";
            this.flowTimebaseComboBox.Size = new Size(121, 21);
            this.flowTimebaseComboBox.TabIndex = 92;
            // 
            // labelSaveOverride
            // 
            this.labelSaveOverride.Anchor = AnchorStyles.Right;
            this.labelSaveOverride.AutoSize = true;
            this.labelSaveOverride.Location = new Point(72, 1263);
            this.labelSaveOverride.Name = "labelSaveOverride";
            this.labelSaveOverride.Size = new Size(75, 13);
            this.labelSaveOverride.TabIndex = 48;
            this.labelSaveOverride.Text = "Save Override";
            this.labelSaveOverride.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBoxSaveOverride
            // 
            this.comboBoxSaveOverride.Anchor = AnchorStyles.Left;
            this.comboBoxSaveOverride.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "SaveOverride", true));
            this.comboBoxSaveOverride.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSaveOverride.FormattingEnabled = true;
            this.comboBoxSaveOverride.Location = new Point(153, 1259);
            this.comboBoxSaveOverride.Name = "comboBoxSaveOverride";
            this.comboBoxSaveOverride.Size = new Size(121, 21);
            this.comboBoxSaveOverride.TabIndex = 62;
            this.comboBoxSaveOverride.SelectedIndexChanged += new EventHandler(this.missingSignalEnableComboBox_SelectedIndexChanged);
            // 
            // loopTableLayoutPanel
            // 
            this.loopTableLayoutPanel.AutoScroll = true;
            this.loopTableLayoutPanel.ColumnCount = 3;
            this.loopTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 406F));
            this.loopTableLayoutPanel.Controls.Add(this.atCompletionLabel, 0, 2);
            this.loopTableLayoutPanel.Controls.Add(this.loopLabel, 0, 1);
            this.loopTableLayoutPanel.Controls.Add(this.errorValueLabel, 0, 3);
            this.loopTableLayoutPanel.Controls.Add(this.loop4mASetPointLabel, 0, 4);
            this.loopTableLayoutPanel.Controls.Add(this.loop20mASetPointLabel, 0, 5);
            this.loopTableLayoutPanel.Controls.Add(this.adjust4mALabel, 0, 6);
            this.loopTableLayoutPanel.Controls.Add(this.adjust20mALabel, 0, 7);
            this.loopTableLayoutPanel.Controls.Add(this.loop4mASetPointNumericUpDown, 1, 4);
            this.loopTableLayoutPanel.Controls.Add(this.loop20mASetPointNumericUpDown, 1, 5);
            this.loopTableLayoutPanel.Controls.Add(this.adjust4mANumericUpDown, 1, 6);
            this.loopTableLayoutPanel.Controls.Add(this.adjust20mANumericUpDown, 1, 7);
            this.loopTableLayoutPanel.Controls.Add(this.adjust20mAUnitsLabel, 2, 7);
            this.loopTableLayoutPanel.Controls.Add(this.adjust4mAUnitsLabel, 2, 6);
            this.loopTableLayoutPanel.Controls.Add(this.loop20mASetPointUnitsLabel, 2, 5);
            this.loopTableLayoutPanel.Controls.Add(this.loop4mASetPointUnitsLabel, 2, 4);
            this.loopTableLayoutPanel.Controls.Add(this.errorValueUnitsLabel, 2, 3);
            this.loopTableLayoutPanel.Controls.Add(this.atCompletionUnitsLabel, 2, 2);
            this.loopTableLayoutPanel.Controls.Add(this.loopSourceComboBox, 1, 1);
            this.loopTableLayoutPanel.Controls.Add(this.loopErrorValueComboBox, 1, 3);
            this.loopTableLayoutPanel.Controls.Add(this.loopOutputAtBatchCompletionComboBox, 1, 2);
            this.loopTableLayoutPanel.Dock = DockStyle.Fill;
            this.loopTableLayoutPanel.Location = new Point(0, 0);
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            this.loopTableLayoutPanel.RowCount = 9;
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.loopTableLayoutPanel.Size = new Size(702, 975);
            this.loopTableLayoutPanel.TabIndex = 6;
            // 
            // atCompletionLabel
            // 
            this.atCompletionLabel.AutoSize = true;
            this.atCompletionLabel.Dock = DockStyle.Right;
            this.atCompletionLabel.Location = new Point(75, 50);
            this.atCompletionLabel.Name = "atCompletionLabel";
            this.atCompletionLabel.Size = new Size(72, 40);
            this.atCompletionLabel.TabIndex = 8;
            this.atCompletionLabel.Text = "At Completion";
            this.atCompletionLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loopLabel
            // 
            this.loopLabel.AutoSize = true;
            this.loopLabel.Dock = DockStyle.Right;
            this.loopLabel.Location = new Point(116, 10);
            this.loopLabel.Name = "loopLabel";
            this.loopLabel.Size = new Size(31, 40);
            this.loopLabel.TabIndex = 4;
            this.loopLabel.Text = "Loop";
            this.loopLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // errorValueLabel
            // 
            this.errorValueLabel.AutoSize = true;
            this.errorValueLabel.Dock = DockStyle.Right;
            this.errorValueLabel.Location = new Point(88, 90);
            this.errorValueLabel.Name = "errorValueLabel";
            this.errorValueLabel.Size = new Size(59, 40);
            this.errorValueLabel.TabIndex = 9;
            this.errorValueLabel.Text = "Error Value";
            this.errorValueLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loop4mASetPointLabel
            // 
            this.loop4mASetPointLabel.AutoSize = true;
            this.loop4mASetPointLabel.Dock = DockStyle.Right;
            this.loop4mASetPointLabel.Location = new Point(70, 130);
            this.loop4mASetPointLabel.Name = "loop4mASetPointLabel";
            this.loop4mASetPointLabel.Size = new Size(77, 40);
            this.loop4mASetPointLabel.TabIndex = 10;
            this.loop4mASetPointLabel.Text = "4 mA Set Point";
            this.loop4mASetPointLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loop20mASetPointLabel
            // 
            this.loop20mASetPointLabel.AutoSize = true;
            this.loop20mASetPointLabel.Dock = DockStyle.Right;
            this.loop20mASetPointLabel.Location = new Point(64, 170);
            this.loop20mASetPointLabel.Name = "loop20mASetPointLabel";
            this.loop20mASetPointLabel.Size = new Size(83, 40);
            this.loop20mASetPointLabel.TabIndex = 11;
            this.loop20mASetPointLabel.Text = "20 mA Set Point";
            this.loop20mASetPointLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // adjust4mALabel
            // 
            this.adjust4mALabel.AutoSize = true;
            this.adjust4mALabel.Dock = DockStyle.Right;
            this.adjust4mALabel.Location = new Point(84, 210);
            this.adjust4mALabel.Name = "adjust4mALabel";
            this.adjust4mALabel.Size = new Size(63, 40);
            this.adjust4mALabel.TabIndex = 12;
            this.adjust4mALabel.Text = "Adjust 4 mA";
            this.adjust4mALabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // adjust20mALabel
            // 
            this.adjust20mALabel.AutoSize = true;
            this.adjust20mALabel.Dock = DockStyle.Right;
            this.adjust20mALabel.Location = new Point(78, 250);
            this.adjust20mALabel.Name = "adjust20mALabel";
            this.adjust20mALabel.Size = new Size(69, 40);
            this.adjust20mALabel.TabIndex = 13;
            this.adjust20mALabel.Text = "Adjust 20 mA";
            this.adjust20mALabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loop4mASetPointNumericUpDown
            // 
            this.loop4mASetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop4mASetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Loop4maSetPoint", true));
            this.loop4mASetPointNumericUpDown.DecimalPlaces = 2;
            this.loop4mASetPointNumericUpDown.Location = new Point(153, 140);
            this.loop4mASetPointNumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.loop4mASetPointNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.loop4mASetPointNumericUpDown.Name = "loop4mASetPointNumericUpDown";
            this.loop4mASetPointNumericUpDown.Size = new Size(120, 20);
            this.loop4mASetPointNumericUpDown.TabIndex = 19;
            this.loop4mASetPointNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // loop20mASetPointNumericUpDown
            // 
            this.loop20mASetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop20mASetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Loop20maSetPoint", true));
            this.loop20mASetPointNumericUpDown.DecimalPlaces = 2;
            this.loop20mASetPointNumericUpDown.Location = new Point(153, 180);
            this.loop20mASetPointNumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.loop20mASetPointNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.loop20mASetPointNumericUpDown.Name = "loop20mASetPointNumericUpDown";
            this.loop20mASetPointNumericUpDown.Size = new Size(120, 20);
            this.loop20mASetPointNumericUpDown.TabIndex = 20;
            this.loop20mASetPointNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // adjust4mANumericUpDown
            // 
            this.adjust4mANumericUpDown.Anchor = AnchorStyles.Left;
            this.adjust4mANumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Adjust4mA", true));
            this.adjust4mANumericUpDown.DecimalPlaces = 2;
            this.adjust4mANumericUpDown.Location = new Point(153, 220);
            this.adjust4mANumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.adjust4mANumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.adjust4mANumericUpDown.Name = "adjust4mANumericUpDown";
            this.adjust4mANumericUpDown.Size = new Size(120, 20);
            this.adjust4mANumericUpDown.TabIndex = 21;
            this.adjust4mANumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // adjust20mANumericUpDown
            // 
            this.adjust20mANumericUpDown.Anchor = AnchorStyles.Left;
            this.adjust20mANumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "Adjust20mA", true));
            this.adjust20mANumericUpDown.DecimalPlaces = 2;
            this.adjust20mANumericUpDown.Location = new Point(153, 260);
            this.adjust20mANumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.adjust20mANumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.adjust20mANumericUpDown.Name = "adjust20mANumericUpDown";
            this.adjust20mANumericUpDown.Size = new Size(120, 20);
            this.adjust20mANumericUpDown.TabIndex = 22;
            this.adjust20mANumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // adjust20mAUnitsLabel
            // 
            this.adjust20mAUnitsLabel.AutoSize = true;
            this.adjust20mAUnitsLabel.Dock = DockStyle.Left;
            this.adjust20mAUnitsLabel.Location = new Point(303, 250);
            this.adjust20mAUnitsLabel.Name = "adjust20mAUnitsLabel";
            this.adjust20mAUnitsLabel.Size = new Size(22, 40);
            this.adjust20mAUnitsLabel.TabIndex = 23;
            this.adjust20mAUnitsLabel.Text = "mA";
            this.adjust20mAUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // adjust4mAUnitsLabel
            // 
            this.adjust4mAUnitsLabel.AutoSize = true;
            this.adjust4mAUnitsLabel.Dock = DockStyle.Left;
            this.adjust4mAUnitsLabel.Location = new Point(303, 210);
            this.adjust4mAUnitsLabel.Name = "adjust4mAUnitsLabel";
            this.adjust4mAUnitsLabel.Size = new Size(22, 40);
            this.adjust4mAUnitsLabel.TabIndex = 24;
            this.adjust4mAUnitsLabel.Text = "mA";
            this.adjust4mAUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loop20mASetPointUnitsLabel
            // 
            this.loop20mASetPointUnitsLabel.AutoSize = true;
            this.loop20mASetPointUnitsLabel.Dock = DockStyle.Left;
            this.loop20mASetPointUnitsLabel.Location = new Point(303, 170);
            this.loop20mASetPointUnitsLabel.Name = "loop20mASetPointUnitsLabel";
            this.loop20mASetPointUnitsLabel.Size = new Size(31, 40);
            this.loop20mASetPointUnitsLabel.TabIndex = 25;
            this.loop20mASetPointUnitsLabel.Text = "GPM";
            this.loop20mASetPointUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loop4mASetPointUnitsLabel
            // 
            this.loop4mASetPointUnitsLabel.AutoSize = true;
            this.loop4mASetPointUnitsLabel.Dock = DockStyle.Left;
            this.loop4mASetPointUnitsLabel.Location = new Point(303, 130);
            this.loop4mASetPointUnitsLabel.Name = "loop4mASetPointUnitsLabel";
            this.loop4mASetPointUnitsLabel.Size = new Size(31, 40);
            this.loop4mASetPointUnitsLabel.TabIndex = 26;
            this.loop4mASetPointUnitsLabel.Text = "GPM";
            this.loop4mASetPointUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // errorValueUnitsLabel
            // 
            this.errorValueUnitsLabel.AutoSize = true;
            this.errorValueUnitsLabel.Dock = DockStyle.Left;
            this.errorValueUnitsLabel.Location = new Point(303, 90);
            this.errorValueUnitsLabel.Name = "errorValueUnitsLabel";
            this.errorValueUnitsLabel.Size = new Size(22, 40);
            this.errorValueUnitsLabel.TabIndex = 27;
            this.errorValueUnitsLabel.Text = "mA";
            this.errorValueUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // atCompletionUnitsLabel
            // 
            this.atCompletionUnitsLabel.AutoSize = true;
            this.atCompletionUnitsLabel.Dock = DockStyle.Left;
            this.atCompletionUnitsLabel.Location = new Point(303, 50);
            this.atCompletionUnitsLabel.Name = "atCompletionUnitsLabel";
            this.atCompletionUnitsLabel.Size = new Size(22, 40);
            this.atCompletionUnitsLabel.TabIndex = 28;
            this.atCompletionUnitsLabel.Text = "mA";
            this.atCompletionUnitsLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // loopSourceComboBox
            // 
            this.loopSourceComboBox.Anchor = AnchorStyles.Left;
            this.loopSourceComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "LoopSource", true));
            this.loopSourceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loopSourceComboBox.FormattingEnabled = true;
            this.loopSourceComboBox.Location = new Point(153, 19);
            this.loopSourceComboBox.Name = "loopSourceComboBox";
            this.loopSourceComboBox.Size = new Size(121, 21);
            this.loopSourceComboBox.TabIndex = 29;
            this.loopSourceComboBox.SelectedIndexChanged += new EventHandler(this.loopSourceComboBox_SelectedIndexChanged);
            // 
            // loopErrorValueComboBox
            // 
            this.loopErrorValueComboBox.Anchor = AnchorStyles.Left;
            this.loopErrorValueComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "LoopErrorValue", true));
            this.loopErrorValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loopErrorValueComboBox.FormattingEnabled = true;
            this.loopErrorValueComboBox.Location = new Point(153, 99);
            this.loopErrorValueComboBox.Name = "loopErrorValueComboBox";
            this.loopErrorValueComboBox.Size = new Size(121, 21);
            this.loopErrorValueComboBox.TabIndex = 30;
            // 
            // loopOutputAtBatchCompletionComboBox
            // 
            this.loopOutputAtBatchCompletionComboBox.Anchor = AnchorStyles.Left;
            this.loopOutputAtBatchCompletionComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "LoopOutputAtBatchCompletion", true));
            this.loopOutputAtBatchCompletionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loopOutputAtBatchCompletionComboBox.FormattingEnabled = true;
            this.loopOutputAtBatchCompletionComboBox.Location = new Point(153, 59);
            this.loopOutputAtBatchCompletionComboBox.Name = "loopOutputAtBatchCompletionComboBox";
            this.loopOutputAtBatchCompletionComboBox.Size = new Size(121, 21);
            this.loopOutputAtBatchCompletionComboBox.TabIndex = 31;
            // 
            // optionsTableLayoutPanel
            // 
            this.optionsTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.optionsTableLayoutPanel.ColumnCount = 3;
            this.optionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.optionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.optionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 406F));
            this.optionsTableLayoutPanel.Controls.Add(this.securityCodeNumberLabel, 0, 10);
            this.optionsTableLayoutPanel.Controls.Add(this.lcdBacklightLabel, 0, 2);
            this.optionsTableLayoutPanel.Controls.Add(this.lcdContrastLabel, 0, 1);
            this.optionsTableLayoutPanel.Controls.Add(this.memoLabel, 0, 11);
            this.optionsTableLayoutPanel.Controls.Add(this.batchDecimalLabel, 0, 3);
            this.optionsTableLayoutPanel.Controls.Add(this.totalDecimalLabel, 0, 4);
            this.optionsTableLayoutPanel.Controls.Add(this.passwordRequiredLabel, 0, 5);
            this.optionsTableLayoutPanel.Controls.Add(this.sourceVolumeLabel, 0, 6);
            this.optionsTableLayoutPanel.Controls.Add(this.sourceVolumeValueLabel, 0, 7);
            this.optionsTableLayoutPanel.Controls.Add(this.barLabel, 0, 8);
            this.optionsTableLayoutPanel.Controls.Add(this.passwordTypeLabel, 0, 9);
            this.optionsTableLayoutPanel.Controls.Add(this.sourceVolumeNumericUpDown, 1, 7);
            this.optionsTableLayoutPanel.Controls.Add(this.memoTextBox, 1, 11);
            this.optionsTableLayoutPanel.Controls.Add(this.lcdContrastTrackBar, 1, 1);
            this.optionsTableLayoutPanel.Controls.Add(this.lcdBacklightComboBox, 1, 2);
            this.optionsTableLayoutPanel.Controls.Add(this.batchDecimalComboBox, 1, 3);
            this.optionsTableLayoutPanel.Controls.Add(this.totalDecimalComboBox, 1, 4);
            this.optionsTableLayoutPanel.Controls.Add(this.passwordRequiredComboBox, 1, 5);
            this.optionsTableLayoutPanel.Controls.Add(this.sourceVolumeComboBox, 1, 6);
            this.optionsTableLayoutPanel.Controls.Add(this.barBomboBox, 1, 8);
            this.optionsTableLayoutPanel.Controls.Add(this.sourceVolumeUnitsLabel, 2, 7);
            this.optionsTableLayoutPanel.Controls.Add(this.securityCodeNumberMaskedTextBox, 1, 10);
            this.optionsTableLayoutPanel.Controls.Add(this.passwordTypeComboBox, 1, 9);
            this.optionsTableLayoutPanel.Dock = DockStyle.Top;
            this.optionsTableLayoutPanel.Location = new Point(0, 0);
            this.optionsTableLayoutPanel.Name = "optionsTableLayoutPanel";
            this.optionsTableLayoutPanel.RowCount = 13;
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.optionsTableLayoutPanel.Size = new Size(702, 503);
            this.optionsTableLayoutPanel.TabIndex = 6;
            // 
            // securityCodeNumberLabel
            // 
            this.securityCodeNumberLabel.Anchor = AnchorStyles.Right;
            this.securityCodeNumberLabel.AutoSize = true;
            this.securityCodeNumberLabel.Location = new Point(115, 383);
            this.securityCodeNumberLabel.Name = "securityCodeNumberLabel";
            this.securityCodeNumberLabel.Size = new Size(32, 13);
            this.securityCodeNumberLabel.TabIndex = 16;
            this.securityCodeNumberLabel.Text = "Code";
            this.securityCodeNumberLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lcdBacklightLabel
            // 
            this.lcdBacklightLabel.Anchor = AnchorStyles.Right;
            this.lcdBacklightLabel.AutoSize = true;
            this.lcdBacklightLabel.Location = new Point(72, 63);
            this.lcdBacklightLabel.Name = "lcdBacklightLabel";
            this.lcdBacklightLabel.Size = new Size(75, 13);
            this.lcdBacklightLabel.TabIndex = 8;
            this.lcdBacklightLabel.Text = "LCD Backlight";
            this.lcdBacklightLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lcdContrastLabel
            // 
            this.lcdContrastLabel.AutoSize = true;
            this.lcdContrastLabel.Dock = DockStyle.Right;
            this.lcdContrastLabel.Location = new Point(77, 10);
            this.lcdContrastLabel.Name = "lcdContrastLabel";
            this.lcdContrastLabel.Size = new Size(70, 40);
            this.lcdContrastLabel.TabIndex = 4;
            this.lcdContrastLabel.Text = "LCD Contrast";
            this.lcdContrastLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // memoLabel
            // 
            this.memoLabel.AutoSize = true;
            this.memoLabel.Dock = DockStyle.Right;
            this.memoLabel.Location = new Point(111, 410);
            this.memoLabel.Name = "memoLabel";
            this.memoLabel.Size = new Size(36, 40);
            this.memoLabel.TabIndex = 7;
            this.memoLabel.Text = "Memo";
            this.memoLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // batchDecimalLabel
            // 
            this.batchDecimalLabel.Anchor = AnchorStyles.Right;
            this.batchDecimalLabel.AutoSize = true;
            this.batchDecimalLabel.Location = new Point(71, 103);
            this.batchDecimalLabel.Name = "batchDecimalLabel";
            this.batchDecimalLabel.Size = new Size(76, 13);
            this.batchDecimalLabel.TabIndex = 9;
            this.batchDecimalLabel.Text = "Batch Decimal";
            this.batchDecimalLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // totalDecimalLabel
            // 
            this.totalDecimalLabel.Anchor = AnchorStyles.Right;
            this.totalDecimalLabel.AutoSize = true;
            this.totalDecimalLabel.Location = new Point(75, 143);
            this.totalDecimalLabel.Name = "totalDecimalLabel";
            this.totalDecimalLabel.Size = new Size(72, 13);
            this.totalDecimalLabel.TabIndex = 10;
            this.totalDecimalLabel.Text = "Total Decimal";
            this.totalDecimalLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // passwordRequiredLabel
            // 
            this.passwordRequiredLabel.Anchor = AnchorStyles.Right;
            this.passwordRequiredLabel.AutoSize = true;
            this.passwordRequiredLabel.Location = new Point(48, 183);
            this.passwordRequiredLabel.Name = "passwordRequiredLabel";
            this.passwordRequiredLabel.Size = new Size(99, 13);
            this.passwordRequiredLabel.TabIndex = 11;
            this.passwordRequiredLabel.Text = "Password Required";
            this.passwordRequiredLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sourceVolumeLabel
            // 
            this.sourceVolumeLabel.Anchor = AnchorStyles.Right;
            this.sourceVolumeLabel.AutoSize = true;
            this.sourceVolumeLabel.Location = new Point(68, 223);
            this.sourceVolumeLabel.Name = "sourceVolumeLabel";
            this.sourceVolumeLabel.Size = new Size(79, 13);
            this.sourceVolumeLabel.TabIndex = 12;
            this.sourceVolumeLabel.Text = "Source Volume";
            this.sourceVolumeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sourceVolumeValueLabel
            // 
            this.sourceVolumeValueLabel.Anchor = AnchorStyles.Right;
            this.sourceVolumeValueLabel.AutoSize = true;
            this.sourceVolumeValueLabel.Location = new Point(68, 263);
            this.sourceVolumeValueLabel.Name = "sourceVolumeValueLabel";
            this.sourceVolumeValueLabel.Size = new Size(79, 13);
            this.sourceVolumeValueLabel.TabIndex = 13;
            this.sourceVolumeValueLabel.Text = "Source Volume";
            this.sourceVolumeValueLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // barLabel
            // 
            this.barLabel.Anchor = AnchorStyles.Right;
            this.barLabel.AutoSize = true;
            this.barLabel.Location = new Point(124, 303);
            this.barLabel.Name = "barLabel";
            this.barLabel.Size = new Size(23, 13);
            this.barLabel.TabIndex = 14;
            this.barLabel.Text = "Bar";
            this.barLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // passwordTypeLabel
            // 
            this.passwordTypeLabel.Anchor = AnchorStyles.Right;
            this.passwordTypeLabel.AutoSize = true;
            this.passwordTypeLabel.Location = new Point(67, 343);
            this.passwordTypeLabel.Name = "passwordTypeLabel";
            this.passwordTypeLabel.Size = new Size(80, 13);
            this.passwordTypeLabel.TabIndex = 15;
            this.passwordTypeLabel.Text = "Password Type";
            this.passwordTypeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sourceVolumeNumericUpDown
            // 
            this.sourceVolumeNumericUpDown.Anchor = AnchorStyles.Left;
            this.sourceVolumeNumericUpDown.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "StartingSourceVolume", true));
            this.sourceVolumeNumericUpDown.DecimalPlaces = 4;
            this.sourceVolumeNumericUpDown.Location = new Point(153, 260);
            this.sourceVolumeNumericUpDown.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            this.sourceVolumeNumericUpDown.Minimum = new decimal(new int[] {1, 0, 0, 262144});
            this.sourceVolumeNumericUpDown.Name = "sourceVolumeNumericUpDown";
            this.sourceVolumeNumericUpDown.Size = new Size(120, 20);
            this.sourceVolumeNumericUpDown.TabIndex = 22;
            this.sourceVolumeNumericUpDown.Value = new decimal(new int[] {1, 0, 0, 262144});
            // 
            // memoTextBox
            // 
            this.memoTextBox.Anchor = AnchorStyles.Left;
            this.memoTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "Memo", true));
            this.memoTextBox.Location = new Point(153, 420);
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.Size = new Size(100, 20);
            this.memoTextBox.TabIndex = 26;
            // 
            // lcdContrastTrackBar
            // 
            this.lcdContrastTrackBar.DataBindings.Add(new Binding("Value", this.batchInstrumentBindingSource, "ContrastNumber", true));
            this.lcdContrastTrackBar.Dock = DockStyle.Fill;
            this.lcdContrastTrackBar.Location = new Point(153, 13);
            this.lcdContrastTrackBar.Maximum = 4;
            this.lcdContrastTrackBar.Name = "lcdContrastTrackBar";
            this.lcdContrastTrackBar.Size = new Size(144, 34);
            this.lcdContrastTrackBar.TabIndex = 27;
            // 
            // lcdBacklightComboBox
            // 
            this.lcdBacklightComboBox.Anchor = AnchorStyles.Left;
            this.lcdBacklightComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "BacklightMode", true));
            this.lcdBacklightComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lcdBacklightComboBox.FormattingEnabled = true;
            this.lcdBacklightComboBox.Location = new Point(153, 59);
            this.lcdBacklightComboBox.Name = "lcdBacklightComboBox";
            this.lcdBacklightComboBox.Size = new Size(121, 21);
            this.lcdBacklightComboBox.TabIndex = 28;
            // 
            // batchDecimalComboBox
            // 
            this.batchDecimalComboBox.Anchor = AnchorStyles.Left;
            this.batchDecimalComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "PrimaryDecimalPoint", true));
            this.batchDecimalComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.batchDecimalComboBox.FormattingEnabled = true;
            this.batchDecimalComboBox.Location = new Point(153, 99);
            this.batchDecimalComboBox.Name = "batchDecimalComboBox";
            this.batchDecimalComboBox.Size = new Size(121, 21);
            this.batchDecimalComboBox.TabIndex = 29;
            // 
            // totalDecimalComboBox
            // 
            this.totalDecimalComboBox.Anchor = AnchorStyles.Left;
            this.totalDecimalComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "SecondaryDecimalPoint", true));
            this.totalDecimalComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.totalDecimalComboBox.FormattingEnabled = true;
            this.totalDecimalComboBox.Location = new Point(153, 139);
            this.totalDecimalComboBox.Name = "totalDecimalComboBox";
            this.totalDecimalComboBox.Size = new Size(121, 21);
            this.totalDecimalComboBox.TabIndex = 30;
            // 
            // passwordRequiredComboBox
            // 
            this.passwordRequiredComboBox.Anchor = AnchorStyles.Left;
            this.passwordRequiredComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "TotalLockPasswordRequired", true));
            this.passwordRequiredComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.passwordRequiredComboBox.FormattingEnabled = true;
            this.passwordRequiredComboBox.Location = new Point(153, 179);
            this.passwordRequiredComboBox.Name = "passwordRequiredComboBox";
            this.passwordRequiredComboBox.Size = new Size(121, 21);
            this.passwordRequiredComboBox.TabIndex = 31;
            // 
            // sourceVolumeComboBox
            // 
            this.sourceVolumeComboBox.Anchor = AnchorStyles.Left;
            this.sourceVolumeComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "SourceVolumeDisplay", true));
            this.sourceVolumeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sourceVolumeComboBox.FormattingEnabled = true;
            this.sourceVolumeComboBox.Location = new Point(153, 219);
            this.sourceVolumeComboBox.Name = "sourceVolumeComboBox";
            this.sourceVolumeComboBox.Size = new Size(121, 21);
            this.sourceVolumeComboBox.TabIndex = 32;
            this.sourceVolumeComboBox.SelectedIndexChanged += new EventHandler(this.sourceVolumeComboBox_SelectedIndexChanged);
            // 
            // barBomboBox
            // 
            this.barBomboBox.Anchor = AnchorStyles.Left;
            this.barBomboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "BarGraphSource", true));
            this.barBomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.barBomboBox.FormattingEnabled = true;
            this.barBomboBox.Location = new Point(153, 299);
            this.barBomboBox.Name = "barBomboBox";
            this.barBomboBox.Size = new Size(121, 21);
            this.barBomboBox.TabIndex = 33;
            // 
            // sourceVolumeUnitsLabel
            // 
            this.sourceVolumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.sourceVolumeUnitsLabel.AutoSize = true;
            this.sourceVolumeUnitsLabel.Location = new Point(303, 263);
            this.sourceVolumeUnitsLabel.Name = "sourceVolumeUnitsLabel";
            this.sourceVolumeUnitsLabel.Size = new Size(23, 13);
            this.sourceVolumeUnitsLabel.TabIndex = 35;
            this.sourceVolumeUnitsLabel.Text = "Gal";
            // 
            // securityCodeNumberMaskedTextBox
            // 
            this.securityCodeNumberMaskedTextBox.Anchor = AnchorStyles.Left;
            this.securityCodeNumberMaskedTextBox.DataBindings.Add(new Binding("Text", this.batchInstrumentBindingSource, "SecurityCodeNumber", true));
            this.securityCodeNumberMaskedTextBox.Location = new Point(153, 380);
            this.securityCodeNumberMaskedTextBox.Mask = "0000";
            this.securityCodeNumberMaskedTextBox.Name = "securityCodeNumberMaskedTextBox";
            this.securityCodeNumberMaskedTextBox.Size = new Size(100, 20);
            this.securityCodeNumberMaskedTextBox.TabIndex = 36;
            // 
            // passwordTypeComboBox
            // 
            this.passwordTypeComboBox.Anchor = AnchorStyles.Left;
            this.passwordTypeComboBox.DataBindings.Add(new Binding("SelectedValue", this.batchInstrumentBindingSource, "PasswordType", true));
            this.passwordTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.passwordTypeComboBox.FormattingEnabled = true;
            this.passwordTypeComboBox.Location = new Point(153, 339);
            this.passwordTypeComboBox.Name = "passwordTypeComboBox";
            this.passwordTypeComboBox.Size = new Size(121, 21);
            this.passwordTypeComboBox.TabIndex = 37;
            this.passwordTypeComboBox.SelectedIndexChanged += new EventHandler(this.passwordTypeComboBox_SelectedIndexChanged);
            // 
            // BatchInstrumentGUI
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "BatchInstrumentGUI";
            this.Size = new Size(710, 1001);
            this.Load += new EventHandler(this.BatchInstrumentGUI_Load);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((ISupportInitialize) this.errorProvider1).EndInit();
            this.informationTableLayoutPanel.ResumeLayout(false);
            this.informationTableLayoutPanel.PerformLayout();
            ((ISupportInitialize) this.batchInstrumentBindingSource).EndInit();
            this.calibrationTableLayoutPanel.ResumeLayout(false);
            this.calibrationTableLayoutPanel.PerformLayout();
            ((ISupportInitialize) this.kFactor1NumericUpDown).EndInit();
            ((ISupportInitialize) this.totalizerFactorNumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor2NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor3NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor4NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor5NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor6NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor7NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor8NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor9NumericUpDown).EndInit();
            ((ISupportInitialize) this.kFactor10NumericUpDown).EndInit();
            ((ISupportInitialize) this.manualOverrunCompensationNumericUpDown).EndInit();
            this.inputTableLayoutPanel.ResumeLayout(false);
            this.inputTableLayoutPanel.PerformLayout();
            ((ISupportInitialize) this.onDelayNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch1VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch2VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch3VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch4VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch5VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch6VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch7VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch8VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch9VolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.batch10VolumeNumericUpDown).EndInit();
            this.loopTableLayoutPanel.ResumeLayout(false);
            this.loopTableLayoutPanel.PerformLayout();
            ((ISupportInitialize) this.loop4mASetPointNumericUpDown).EndInit();
            ((ISupportInitialize) this.loop20mASetPointNumericUpDown).EndInit();
            ((ISupportInitialize) this.adjust4mANumericUpDown).EndInit();
            ((ISupportInitialize) this.adjust20mANumericUpDown).EndInit();
            this.optionsTableLayoutPanel.ResumeLayout(false);
            this.optionsTableLayoutPanel.PerformLayout();
            ((ISupportInitialize) this.sourceVolumeNumericUpDown).EndInit();
            ((ISupportInitialize) this.lcdContrastTrackBar).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
