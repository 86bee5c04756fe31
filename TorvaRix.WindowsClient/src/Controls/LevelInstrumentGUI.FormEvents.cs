/*
 * Shows or collapses rows of the input table layout panel and refreshes unit label texts, all
 * driven by the selections in the editor's combo boxes. Each row is shown by setting its height to
 * 40 and collapsed by setting it to 0. The load handler first sets fixed heights for every table,
 * then runs the show/hide methods, so the rows they collapse stay collapsed. Captions come from
 * Form0252's resource manager, while unit texts are the display strings of the KeyValuePair items
 * bound to the length and volume unit combo boxes. Several handlers do nothing while
 * customControlsDictionary is empty, and the loop unit labels are not updated while the loading
 * flag is set.
 */
using TorvaRix.Entities;
using TorvaRix.Entities.T9900Instruments;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TorvaRix.WindowsClient.Controls
{
    public partial class LevelInstrumentGUI : T9900Base
    {
        #region FormEvents

        /// <summary>
        /// Picks which dimension rows the selected tank shape needs. Vertical cylinder gets
        /// diameter and length, horizontal cylinder gets diameter only, rectangle gets length and
        /// width, and custom gets the custom-point count row plus whatever rows ProcessCustomPoints
        /// opens.
        /// </summary>
        private void ShowHideTankShapeParameters()
        {
            // With no selection nothing changes. A shape value not listed in the switch also falls
            // through with every row left as it was.
            if (tankShapeComboBox.SelectedValue == null)
                return;

            // The cast unboxes SelectedValue, so the combo box's value member must yield TankShape
            // values or this throws InvalidCastException.
            switch ((T9900Instrument.TankShape)tankShapeComboBox.SelectedValue)
            {
                case T9900Instrument.TankShape.VerticalCylinder:
                    this.numberOfCustomPointsLabel.Visible = false;
                    this.numberOfCustomPointsComboBox.Visible = false;
                    // Hiding a control does not give back its row's space in a TableLayoutPanel,
                    // so each row height is also set: 0 collapses the row and 40 restores it. The
                    // row index is looked up from the control's cell, so rows can be moved in the
                    // designer without changing this code.
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.numberOfCustomPointsComboBox)].Height = 0;
                    // Zero is passed so that none of the custom level and volume rows stay visible
                    // after leaving the Custom shape.
                    ShowHideCustomPointRows(0);

                    this.diameterNumericUpDown.Visible = true;
                    this.diameterLabel.Visible = true;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.diameterLabel)].Height = 40;

                    this.lengthNumericUpDown.Visible = true;
                    this.lengthLabel.Visible = true;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.lengthNumericUpDown)].Height = 40;

                    this.widthNumericUpDown.Visible = false;
                    this.widthLabel.Visible = false;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.widthNumericUpDown)].Height = 0;
                    break;
                // Only the diameter row stays open here. The length row is collapsed, unlike the
                // vertical cylinder case.
                case T9900Instrument.TankShape.HorizontalCylinder:
                    this.numberOfCustomPointsLabel.Visible = false;
                    this.numberOfCustomPointsComboBox.Visible = false;
                    inputTableLayoutPanel.RowStyles[
                        inputTableLayoutPanel.GetRow(this.numberOfCustomPointsComboBox)].Height = 0;
                    ShowHideCustomPointRows(0);

                    this.diameterNumericUpDown.Visible = true;
                    this.diameterLabel.Visible = true;
                    inputTableLayoutPanel.RowStyles[
                        inputTableLayoutPanel.GetRow(this.diameterLabel)].Height = 40;

                    this.lengthNumericUpDown.Visible = false;
                    this.lengthLabel.Visible = false;
                    inputTableLayoutPanel.RowStyles[
                        inputTableLayoutPanel.GetRow(this.lengthNumericUpDown)].Height = 0;

                    this.widthNumericUpDown.Visible = false;
                    this.widthLabel.Visible = false;
                    inputTableLayoutPanel.RowStyles[
                        inputTableLayoutPanel.GetRow(this.widthNumericUpDown)].Height = 0;
                    break;
                // A rectangle needs length and width but no diameter, so the diameter row (found
                // through its label) is collapsed.
                case T9900Instrument.TankShape.Rectangle:
                    this.numberOfCustomPointsLabel.Visible = false;
                    this.numberOfCustomPointsComboBox.Visible = false;
                    inputTableLayoutPanel.RowStyles[
                        inputTableLayoutPanel.GetRow(this.numberOfCustomPointsComboBox)].Height = 0;
                    ShowHideCustomPointRows(0);

                    this.diameterNumericUpDown.Visible = false;
                    this.diameterLabel.Visible = false;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.diameterLabel)].Height = 0;

                    this.lengthNumericUpDown.Visible = true;
                    this.lengthLabel.Visible = true;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.lengthNumericUpDown)].Height = 40;

                    this.widthNumericUpDown.Visible = true;
                    this.widthLabel.Visible = true;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.widthNumericUpDown)].Height = 40;
                    break;
                // The count combo box is shown first. Then ProcessCustomPoints opens the custom
                // rows for the selected count, which is the same call its SelectedIndexChanged
                // handler makes, so both paths give the same rows.
                case T9900Instrument.TankShape.Custom:
                    this.numberOfCustomPointsLabel.Visible = true;
                    this.numberOfCustomPointsComboBox.Visible = true;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.numberOfCustomPointsComboBox)].Height = 40;
                    ProcessCustomPoints();

                    this.diameterNumericUpDown.Visible = false;
                    this.diameterLabel.Visible = false;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.diameterLabel)].Height = 0;

                    this.lengthNumericUpDown.Visible = false;
                    this.lengthLabel.Visible = false;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.lengthNumericUpDown)].Height = 0;

                    this.widthNumericUpDown.Visible = false;
                    this.widthLabel.Visible = false;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.widthNumericUpDown)].Height = 0;
                    break;
            }
        }

        /// <summary>
        /// Shows the level-at-100-percent row only while the level percent combo box is set to On.
        /// </summary>
        private void ShowHidePercentLevelParameter()
        {
            if (levelPercentComboBox.SelectedValue != null)
            {
                // On opens the row at height 40. Any other OffOn value collapses it to 0.
                if ((T9900Instrument.OffOn) levelPercentComboBox.SelectedValue == T9900Instrument.OffOn.On)
                {
                    this.percentAt100PercentLabel.Visible = true;
                    this.percentAt100PercentNumericUpDown.Visible = true;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.percentAt100PercentNumericUpDown)].Height = 40;
                }
                else
                {
                    this.percentAt100PercentLabel.Visible = false;
                    this.percentAt100PercentNumericUpDown.Visible = false;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.percentAt100PercentNumericUpDown)].Height = 0;
                }
            }
            else
            {
                // With no selection the controls are hidden, but the row height is not changed, so
                // the row keeps whatever height it had before.
                this.percentAt100PercentLabel.Visible = false;
                this.percentAt100PercentNumericUpDown.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as the level version, but for the volume-at-100-percent row, driven by the
        /// volume percent combo box.
        /// </summary>
        private void ShowHidePercentVolumeParameter()
        {
            if (volumePercentComboBox.SelectedValue != null)
            {
                if ((T9900Instrument.OffOn) volumePercentComboBox.SelectedValue == T9900Instrument.OffOn.On)
                {
                    this.volumeAt100PercentLabel.Visible = true;
                    this.volumeAt100PercentNumericUpDown.Visible = true;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.volumeAt100PercentNumericUpDown)].Height = 40;
                }
                else
                {
                    this.volumeAt100PercentLabel.Visible = false;
                    this.volumeAt100PercentNumericUpDown.Visible = false;
                    this.inputTableLayoutPanel.RowStyles[
                        this.inputTableLayoutPanel.GetRow(this.volumeAt100PercentNumericUpDown)].Height = 0;
                }
            }
            else
            {
                // As in the level version, a missing selection hides the controls without touching
                // the row height.
                this.volumeAt100PercentLabel.Visible = false;
                this.volumeAt100PercentNumericUpDown.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Fills every static caption from Form0252's resource manager by key. Unit labels are left
        /// alone, because DetermineDynamicLabels and SetUnitsOfMeasure fill those.
        /// </summary>
        private void InitInterface()
        {
            this.resetCalibrationLabel.Text = Form0252.ResourceManager.GetString("T9900resetCalibrationLabel");
            this.customLabelLabel.Text = Form0252.ResourceManager.GetString("T9900customLabelLabel");
            this.averageLabel.Text = Form0252.ResourceManager.GetString("T9900filterLabel");
            this.mainMeasurementUnitLabel.Text = Form0252.ResourceManager.GetString("T9900mainMeasurementUnitLabel");
            this.levelUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900levelUnitsLabel");
            this.levelPercentLabel.Text = Form0252.ResourceManager.GetString("T9900levelPercentLabel");
            this.volumeUnitsLabel.Text = Form0252.ResourceManager.GetString("T9900volumeUnitsLabel");
            this.volumePercentLabel.Text = Form0252.ResourceManager.GetString("T9900volumePercentLabel");
            this.specificGravityLabel.Text = Form0252.ResourceManager.GetString("T9900specificGravityLabel");
            this.sensorLocationLabel.Text = Form0252.ResourceManager.GetString("T9900sensorLocationLabel");
            this.tankShapeLabel.Text = Form0252.ResourceManager.GetString("T9900tankShapeLabel");
            this.numberOfCustomPointsLabel.Text = Form0252.ResourceManager.GetString("T9900numberOfCustomPointsLabel");
            this.customLevel1Label.Text = Form0252.ResourceManager.GetString("T9900customLevel1Label");
            this.customVolume1Label.Text = Form0252.ResourceManager.GetString("T9900customVolume1Label");
            this.customLevel2Label.Text = Form0252.ResourceManager.GetString("T9900customLevel2Label");
            this.customVolume2Label.Text = Form0252.ResourceManager.GetString("T9900customVolume2Label");
            this.customLevel3Label.Text = Form0252.ResourceManager.GetString("T9900customLevel3Label");
            this.customVolume3Label.Text = Form0252.ResourceManager.GetString("T9900customVolume3Label");
            this.customLevel4Label.Text = Form0252.ResourceManager.GetString("T9900customLevel4Label");
            this.customVolume4Label.Text = Form0252.ResourceManager.GetString("T9900customVolume4Label");
            this.customLevel5Label.Text = Form0252.ResourceManager.GetString("T9900customLevel5Label");
            this.customVolume5Label.Text = Form0252.ResourceManager.GetString("T9900customVolume5Label");
            this.customLevel6Label.Text = Form0252.ResourceManager.GetString("T9900customLevel6Label");
            this.customVolume6Label.Text = Form0252.ResourceManager.GetString("T9900customVolume6Label");
            this.customLevel7Label.Text = Form0252.ResourceManager.GetString("T9900customLevel7Label");
            this.customVolume7Label.Text = Form0252.ResourceManager.GetString("T9900customVolume7Label");
            this.customLevel8Label.Text = Form0252.ResourceManager.GetString("T9900customLevel8Label");
            this.customVolume8Label.Text = Form0252.ResourceManager.GetString("T9900customVolume8Label");
            this.customLevel9Label.Text = Form0252.ResourceManager.GetString("T9900customLevel9Label");
            this.customVolume9Label.Text = Form0252.ResourceManager.GetString("T9900customVolume9Label");
            this.customLevel10Label.Text = Form0252.ResourceManager.GetString("T9900customLevel10Label");
            this.customVolume10Label.Text = Form0252.ResourceManager.GetString("T9900customVolume10Label");
            this.diameterLabel.Text = Form0252.ResourceManager.GetString("T9900diameterLabel");
            this.lengthLabel.Text = Form0252.ResourceManager.GetString("T9900TanklengthLabel");
            this.widthLabel.Text = Form0252.ResourceManager.GetString("T9900TankwidthLabel");
            // Loops 2 and 3 below reuse these same resource keys, so all three loop sections show
            // identical captions.
            this.loop1_4maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
            this.loop1_20maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
            this.loop1_ErrorValueLabel.Text = Form0252.ResourceManager.GetString("T9900loopErrorValueLabel");
            this.loop1_Adjust4mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust4mALabel");
            this.loop1_Adjust20mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust20mALabel");
            this.contrastNumberLabel.Text = Form0252.ResourceManager.GetString("T9900contrastNumberLabel");
            this.backlightModeLabel.Text = Form0252.ResourceManager.GetString("T9900backlightModeLabel");
            this.barGraphMinimumLabel.Text = Form0252.ResourceManager.GetString("T9900barGraphMinimumLabel");
            this.barGraphMaximumLabel.Text = Form0252.ResourceManager.GetString("T9900barGraphMaximumLabel");
            this.primaryDecimalPointLabel.Text = Form0252.ResourceManager.GetString("T9900primaryDecimalPointLabelDecimal");
            this.secondaryDecimalPointLabel.Text = Form0252.ResourceManager.GetString("T9900secondaryDecimalPointLabelVolumeDecimal");
            this.passwordTypeLabel.Text = Form0252.ResourceManager.GetString("T9900passwordTypeLabel");
            this.securityCodeNumberLabel.Text = Form0252.ResourceManager.GetString("T9900securityCodeNumberLabel");
            this.memoLabel.Text = Form0252.ResourceManager.GetString("T9900memoLabel");
            this.percentAt100PercentLabel.Text = Form0252.ResourceManager.GetString("LevelAt100Percent");
            this.volumeAt100PercentLabel.Text = Form0252.ResourceManager.GetString("VolumeAt100Percent");
            // Tab page captions are set here too, by their designer names tabPage7 and tabPage8.
            this.tabPage7.Text = Form0252.ResourceManager.GetString("T9900TabOptions");
            this.tabPage8.Text = Form0252.ResourceManager.GetString("T9900TabModubus");
            this.modbusAddressLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusAddressLabel");
            this.modbusModeLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusModeLabel");
            this.modbusBaudRateLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusBaudRateLabel");
            this.modbusParityLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusParityLabel");
            this.modbusEndianLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusEndianLabel");
            this.modbusTerminationResistorLabel.Text = Form0252.ResourceManager.GetString("T9900ModbusTerminationResistor");
            //loop 2
            this.loop2_4maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
            this.loop2_20maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
            this.loop2_ErrorValueLabel.Text = Form0252.ResourceManager.GetString("T9900loopErrorValueLabel");
            this.loop2_Adjust4mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust4mALabel");
            this.loop2_Adjust20mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust20mALabel");
            //loop 3
            this.loop3_4maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint4mA");
            this.loop3_20maSetPointLabel.Text = Form0252.ResourceManager.GetString("SCommonSetPoint20mA");
            this.loop3_ErrorValueLabel.Text = Form0252.ResourceManager.GetString("T9900loopErrorValueLabel");
            this.loop3_Adjust4mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust4mALabel");
            this.loop3_Adjust20mALabel.Text = Form0252.ResourceManager.GetString("T9900adjust20mALabel");
            //Info
            this.InfoSerialNumberLabel.Text = Form0252.ResourceManager.GetString("SCommonSerialNumber");
        }

        /// <summary>
        /// Copies the selected length and volume unit texts into the unit labels beside the sensor
        /// location, the tank dimensions, the bar graph limits and all ten custom level and volume
        /// fields.
        /// </summary>
        private void DetermineDynamicLabels()
        {
            // All five combo boxes must have a selection. If any one is empty, the method returns
            // without changing a label, so earlier texts remain.
            if (levelUnitsComboBox.SelectedItem != null && levelPercentComboBox.SelectedItem != null 
                && volumePercentComboBox.SelectedItem != null && mainMeasurementUnitComboBox.SelectedItem != null
                && volumeUnitsComboBox.SelectedItem != null)
            {
                // Each item is a KeyValuePair whose Key is the enum value and whose Value is the
                // display text. Only the Value is used as unit text; the Keys decide which text to
                // use.
                var lengthUnit = (KeyValuePair<Enum, string>)levelUnitsComboBox.SelectedItem;
                var volumeUnit = (KeyValuePair<Enum, string>)volumeUnitsComboBox.SelectedItem;
                var measurementUnit = (KeyValuePair<Enum, string>) mainMeasurementUnitComboBox.SelectedItem;
                var percentLevel = (KeyValuePair<Enum, string>) levelPercentComboBox.SelectedItem;
                var percentVolume = (KeyValuePair<Enum, string>) volumePercentComboBox.SelectedItem;
                var lengthUnitValue = lengthUnit.Value;
                var volumeUnitValue = volumeUnit.Value;
                
                var percent = Form0252.ResourceManager.GetString("PercentSymbol");
                // The sensor location is a distance, so it always takes the length unit.
                sensorLocationUnitsLabel.Text = lengthUnitValue;

                var bargraphUnitValue = string.Empty;

                // The bar graph follows the main measurement. Example: main unit Level with level
                // percent Off shows the length unit; Level with level percent On shows the
                // PercentSymbol resource string. A volume main unit makes the same choice using
                // the volume unit and the volume percent setting.
                if ((T9900Instrument.LevelMainMeasurementUnit)measurementUnit.Key == T9900Instrument.LevelMainMeasurementUnit.Level)
                {
                    bargraphUnitValue = (T9900Instrument.OffOn) percentLevel.Key == T9900Instrument.OffOn.Off
                        ? lengthUnitValue
                        : percent;
                }
                else
                {
                    bargraphUnitValue = (T9900Instrument.OffOn) percentVolume.Key == T9900Instrument.OffOn.Off
                        ? volumeUnitValue
                        : percent;
                }

                // Minimum and maximum always share one unit text.
                barGraphMinimumUnitsLabel.Text = bargraphUnitValue;
                barGraphMaximumUnitsLabel.Text = bargraphUnitValue;

                //tank shapes
                diameterUnitsLabel.Text = lengthUnitValue;
                lengthUnitsLabel.Text = lengthUnitValue;
                widthUnitsLabel.Text = lengthUnitValue;

                //customs
                customLevel10UnitLabel.Text = lengthUnitValue;
                // In each custom point, the level field takes the length unit and the volume field
                // takes the volume unit.
                customVolume10UnitLabel.Text = volumeUnitValue;
                customLevel9UnitLabel.Text = lengthUnitValue;
                customVolume9UnitLabel.Text = volumeUnitValue;
                customLevel8UnitLabel.Text = lengthUnitValue;
                customVolume8UnitLabel.Text = volumeUnitValue;
                customLevel7UnitLabel.Text = lengthUnitValue;
                customVolume7UnitLabel.Text = volumeUnitValue;
                customLevel6UnitLabel.Text = lengthUnitValue;
                customVolume6UnitLabel.Text = volumeUnitValue;
                customLevel5UnitLabel.Text = lengthUnitValue;
                customVolume5UnitLabel.Text = volumeUnitValue;
                customLevel4UnitLabel.Text = lengthUnitValue;
                customVolume4UnitLabel.Text = volumeUnitValue;
                customLevel3UnitLabel.Text = lengthUnitValue;
                customVolume3UnitLabel.Text = volumeUnitValue;
                customLevel2UnitLabel.Text = lengthUnitValue;
                customVolume2UnitLabel.Text = volumeUnitValue;
                customLevel1UnitLabel.Text = lengthUnitValue;
                customVolume1UnitLabel.Text = volumeUnitValue;
            }
        }
        /// <summary>
        /// A new custom point count reruns ProcessCustomPoints, which sets which custom level and
        /// volume rows are open.
        /// </summary>
        private void numberOfCustomPointsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ProcessCustomPoints();
        }

        /// <summary>
        /// Each password type change reruns ShowHideParameter14.
        /// </summary>
        private void passwordTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowHideParameter14();
        }
        
        /// <summary>
        /// Sets the baseline row heights for every table, then lets the show/hide methods collapse
        /// what the current selections do not need.
        /// </summary>
        private void LevelInstrumentGUI_Load(object sender, EventArgs e)
        {
            // Row 0 of each table is 10 high and the rows after it are 40.
            calibrationTableLayoutPanel.RowStyles[0].Height = 10;
            calibrationTableLayoutPanel.RowStyles[1].Height = 40;

            inputTableLayoutPanel.RowStyles[0].Height = 10;
            inputTableLayoutPanel.RowStyles[1].Height = 40;
            inputTableLayoutPanel.RowStyles[2].Height = 40;
            inputTableLayoutPanel.RowStyles[3].Height = 40;
            inputTableLayoutPanel.RowStyles[4].Height = 40;
            // Row 5 of the input table is not set here, so it keeps its designer height.
            inputTableLayoutPanel.RowStyles[6].Height = 40;
            inputTableLayoutPanel.RowStyles[7].Height = 40;
            inputTableLayoutPanel.RowStyles[8].Height = 40;
            inputTableLayoutPanel.RowStyles[9].Height = 40;
            inputTableLayoutPanel.RowStyles[10].Height = 40;
            inputTableLayoutPanel.RowStyles[11].Height = 40;
            inputTableLayoutPanel.RowStyles[12].Height = 40;

            // These calls must come after the fixed heights above. Run earlier, their zero heights
            // for hidden rows would be overwritten with 40.
            this.ShowHideTankShapeParameters();
            this.ShowHidePercentLevelParameter();
            this.ShowHidePercentVolumeParameter();

            //loop
            loopTableLayoutPanel.RowStyles[0].Height = 10;
            loopTableLayoutPanel.RowStyles[1].Height = 40;
            loopTableLayoutPanel.RowStyles[2].Height = 40;
            loopTableLayoutPanel.RowStyles[3].Height = 40;
            loopTableLayoutPanel.RowStyles[4].Height = 40;
            loopTableLayoutPanel.RowStyles[5].Height = 40;

            optionsTableLayoutPanel.RowStyles[0].Height = 10;
            optionsTableLayoutPanel.RowStyles[1].Height = 40;
            optionsTableLayoutPanel.RowStyles[2].Height = 40;
            optionsTableLayoutPanel.RowStyles[3].Height = 40;
            optionsTableLayoutPanel.RowStyles[4].Height = 40;
            optionsTableLayoutPanel.RowStyles[5].Height = 40;
            optionsTableLayoutPanel.RowStyles[6].Height = 40;
            optionsTableLayoutPanel.RowStyles[7].Height = 40;
            optionsTableLayoutPanel.RowStyles[8].Height = 40;
            optionsTableLayoutPanel.RowStyles[9].Height = 40;
        }

        /// <summary>
        /// While customControlsDictionary is empty the shape change is ignored. The rows are then
        /// laid out on load instead.
        /// </summary>
        private void tankShapeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.customControlsDictionary.Count == 0)
                return;

            this.ShowHideTankShapeParameters();
        }

        /// <summary>
        /// Writes the reset choice straight onto the current LevelInstrument in the binding source,
        /// so the bound object changes as soon as the selection changes.
        /// </summary>
        private void comboBoxResetCalibration_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Yes maps to CalibrationOffset 0. No, or any other NoYes value, maps to 1.
            var noYes = (T9900Instrument.NoYes) this.comboBoxResetCalibration.SelectedValue;
            LevelInstrument inst = (LevelInstrument) levelInstrumentBindingSource.Current;
            if (noYes == T9900Instrument.NoYes.Yes)
            {
                inst.CalibrationOffset = 0;
            }
            else
            {
                inst.CalibrationOffset = 1;
            }            
        }

        private void levelUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DetermineDynamicLabels();
        }

        private void levelPercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same empty-dictionary guard as the tank shape handler. Until it passes, neither the
            // row nor the labels are updated.
            if (this.customControlsDictionary.Count == 0)
                return;

            this.ShowHidePercentLevelParameter();
            this.DetermineDynamicLabels();
        }

        private void volumePercentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.customControlsDictionary.Count == 0)
                return;

            this.ShowHidePercentVolumeParameter();
            this.DetermineDynamicLabels();
        }

        /// <summary>
        /// The main measurement unit and the unit combo boxes are not guarded like the percent
        /// handlers. DetermineDynamicLabels's own null check is their only guard.
        /// </summary>
        private void mainMeasurementUnitComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DetermineDynamicLabels();
        }

        private void volumeUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DetermineDynamicLabels();
        }

        private void loopComboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetUnitsOfMeasure();
        }

        /// <summary>
        /// Sets the 4 mA and 20 mA setpoint unit labels of all three loops from each loop's
        /// selected source.
        /// </summary>
        private void SetUnitsOfMeasure()
        {
            // Nothing is updated while the loading flag is set, so the labels are filled on a
            // later call.
            if (this.loading)
                return;

            var kvp1 = loop1_comboBoxSource.SelectedItem;
            var kvp2 = loop2_comboBoxSource.SelectedItem;
            var kvp3 = loop3_comboBoxSource.SelectedItem;

            // A loop with no source selected gets empty unit text. The items are cast to
            // KeyValuePair<int, string>, unlike the Enum-keyed unit combo boxes.
            var label1 = kvp1 != null ? GetLabelFor4_20Setpoints((KeyValuePair<int, string>)kvp1) : string.Empty;
            var label2 = kvp2 != null ? GetLabelFor4_20Setpoints((KeyValuePair<int, string>)kvp2) : string.Empty;
            var label3 = kvp3 != null ? GetLabelFor4_20Setpoints((KeyValuePair<int, string>)kvp3) : string.Empty;

            // Both setpoints of a loop always show the same unit.
            loop1_4maSetPointUnitsLabel.Text = label1;
            loop1_20maSetPointUnitsLabel.Text = label1;

            loop2_4maSetPointUnitsLabel.Text = label2;
            loop2_20maSetPointUnitsLabel.Text = label2;

            loop3_4maSetPointUnitsLabel.Text = label3;
            loop3_20maSetPointUnitsLabel.Text = label3;
        }

        /// <summary>
        /// Returns the unit text for a loop source: the length unit for source key 0, and the
        /// volume unit for any other key.
        /// </summary>
        private string GetLabelFor4_20Setpoints(KeyValuePair<int, string> kvp)
        {
            var unit = string.Empty;

            // Example: a source item with key 0 returns the level unit combo box's display text,
            // while key 1 or 2 returns the volume unit's. If the needed unit combo box has no
            // selection, the result is an empty string.
            if (kvp.Key == 0)
            {
                //level
                if (this.levelUnitsComboBox.SelectedItem != null)
                {
                    var lengthUnit = (KeyValuePair<Enum, string>)this.levelUnitsComboBox.SelectedItem;
                    unit = lengthUnit.Value;
                }
            }
            else
            {
                if (this.volumeUnitsComboBox.SelectedItem != null)
                {
                    var volumeUnit = (KeyValuePair<Enum, string>)this.volumeUnitsComboBox.SelectedItem;
                    unit = volumeUnit.Value;
                }
            }

            return unit;
        }

        /// <summary>
        /// The unit combo box handlers do not call SetUnitsOfMeasure, so the loop unit labels are
        /// refreshed each time the third tab (index 2) is selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabControl1.SelectedIndex == 2)
                SetUnitsOfMeasure();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose. The base
            // class is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
