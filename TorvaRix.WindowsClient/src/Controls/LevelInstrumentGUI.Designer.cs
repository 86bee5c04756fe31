namespace TorvaRix.WindowsClient.Controls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class LevelInstrumentGUI
    {
        /// <summary>
        /// Builds the pages inside the six tabs T9900Base provides. Controls are named after their
        /// fields, so Controls.Find and GetRow reach them; the custom level and volume rows follow
        /// the number-of-points row in the input table, and row 8 of the options table holds the
        /// security code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.levelInstrumentBindingSource = new BindingSource(this.components);
            this.calibrationTableLayoutPanel = new TableLayoutPanel();
            this.inputTableLayoutPanel = new TableLayoutPanel();
            this.loopTableLayoutPanel = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.optionsTableLayoutPanel = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.informationTableLayoutPanel = new TableLayoutPanel();
            this.tabControlLoops = new TabControl();
            this.tabPageLoop1 = new TabPage();
            this.tabPageLoop2 = new TabPage();
            this.tabPageLoop3 = new TabPage();
            this.tabControl2 = new TabControl();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.resetCalibrationLabel = new Label();
            this.comboBoxResetCalibration = new ComboBox();
            this.customLabelLabel = new Label();
            this.customLabelTextBox = new TextBox();
            this.averageLabel = new Label();
            this.averageComboBox = new ComboBox();
            this.mainMeasurementUnitLabel = new Label();
            this.mainMeasurementUnitComboBox = new ComboBox();
            this.levelUnitsLabel = new Label();
            this.levelUnitsComboBox = new ComboBox();
            this.levelPercentLabel = new Label();
            this.levelPercentComboBox = new ComboBox();
            this.percentAt100PercentLabel = new Label();
            this.percentAt100PercentNumericUpDown = new NumericUpDown();
            this.volumeUnitsLabel = new Label();
            this.volumeUnitsComboBox = new ComboBox();
            this.volumePercentLabel = new Label();
            this.volumePercentComboBox = new ComboBox();
            this.volumeAt100PercentLabel = new Label();
            this.volumeAt100PercentNumericUpDown = new NumericUpDown();
            this.specificGravityLabel = new Label();
            this.specificGravityNumericUpDown = new NumericUpDown();
            this.sensorLocationLabel = new Label();
            this.sensorLocationNumericUpDown = new NumericUpDown();
            this.sensorLocationUnitsLabel = new Label();
            this.tankShapeLabel = new Label();
            this.tankShapeComboBox = new ComboBox();
            this.diameterLabel = new Label();
            this.diameterNumericUpDown = new NumericUpDown();
            this.diameterUnitsLabel = new Label();
            this.lengthLabel = new Label();
            this.lengthNumericUpDown = new NumericUpDown();
            this.lengthUnitsLabel = new Label();
            this.widthLabel = new Label();
            this.widthNumericUpDown = new NumericUpDown();
            this.widthUnitsLabel = new Label();
            this.numberOfCustomPointsLabel = new Label();
            this.numberOfCustomPointsComboBox = new ComboBox();
            this.customLevel1Label = new Label();
            this.customLevel1NumericUpDown = new NumericUpDown();
            this.customLevel1UnitLabel = new Label();
            this.customVolume1Label = new Label();
            this.customVolume1NumericUpDown = new NumericUpDown();
            this.customVolume1UnitLabel = new Label();
            this.customLevel2Label = new Label();
            this.customLevel2NumericUpDown = new NumericUpDown();
            this.customLevel2UnitLabel = new Label();
            this.customVolume2Label = new Label();
            this.customVolume2NumericUpDown = new NumericUpDown();
            this.customVolume2UnitLabel = new Label();
            this.customLevel3Label = new Label();
            this.customLevel3NumericUpDown = new NumericUpDown();
            this.customLevel3UnitLabel = new Label();
            this.customVolume3Label = new Label();
            this.customVolume3NumericUpDown = new NumericUpDown();
            this.customVolume3UnitLabel = new Label();
            this.customLevel4Label = new Label();
            this.customLevel4NumericUpDown = new NumericUpDown();
            this.customLevel4UnitLabel = new Label();
            this.customVolume4Label = new Label();
            this.customVolume4NumericUpDown = new NumericUpDown();
            this.customVolume4UnitLabel = new Label();
            this.customLevel5Label = new Label();
            this.customLevel5NumericUpDown = new NumericUpDown();
            this.customLevel5UnitLabel = new Label();
            this.customVolume5Label = new Label();
            this.customVolume5NumericUpDown = new NumericUpDown();
            this.customVolume5UnitLabel = new Label();
            this.customLevel6Label = new Label();
            this.customLevel6NumericUpDown = new NumericUpDown();
            this.customLevel6UnitLabel = new Label();
            this.customVolume6Label = new Label();
            this.customVolume6NumericUpDown = new NumericUpDown();
            this.customVolume6UnitLabel = new Label();
            this.customLevel7Label = new Label();
            this.customLevel7NumericUpDown = new NumericUpDown();
            this.customLevel7UnitLabel = new Label();
            this.customVolume7Label = new Label();
            this.customVolume7NumericUpDown = new NumericUpDown();
            this.customVolume7UnitLabel = new Label();
            this.customLevel8Label = new Label();
            this.customLevel8NumericUpDown = new NumericUpDown();
            this.customLevel8UnitLabel = new Label();
            this.customVolume8Label = new Label();
            this.customVolume8NumericUpDown = new NumericUpDown();
            this.customVolume8UnitLabel = new Label();
            this.customLevel9Label = new Label();
            this.customLevel9NumericUpDown = new NumericUpDown();
            this.customLevel9UnitLabel = new Label();
            this.customVolume9Label = new Label();
            this.customVolume9NumericUpDown = new NumericUpDown();
            this.customVolume9UnitLabel = new Label();
            this.customLevel10Label = new Label();
            this.customLevel10NumericUpDown = new NumericUpDown();
            this.customLevel10UnitLabel = new Label();
            this.customVolume10Label = new Label();
            this.customVolume10NumericUpDown = new NumericUpDown();
            this.customVolume10UnitLabel = new Label();
            this.loop1_SourceLabel = new Label();
            this.loop1_comboBoxSource = new ComboBox();
            this.loop1_4maSetPointLabel = new Label();
            this.loop1_4maSetPointNumericUpDown = new NumericUpDown();
            this.loop1_4maSetPointUnitsLabel = new Label();
            this.loop1_20maSetPointLabel = new Label();
            this.loop1_20maSetPointNumericUpDown = new NumericUpDown();
            this.loop1_20maSetPointUnitsLabel = new Label();
            this.loop1_ErrorValueLabel = new Label();
            this.loop1_ErrorValueComboBox = new ComboBox();
            this.loop1_Adjust4mALabel = new Label();
            this.loop1_Adjust4mANumericUpDown = new NumericUpDown();
            this.loop1_Adjust20mALabel = new Label();
            this.loop1_Adjust20mANumericUpDown = new NumericUpDown();
            this.loop2_SourceLabel = new Label();
            this.loop2_comboBoxSource = new ComboBox();
            this.loop2_4maSetPointLabel = new Label();
            this.loop2_4maSetPointNumericUpDown = new NumericUpDown();
            this.loop2_4maSetPointUnitsLabel = new Label();
            this.loop2_20maSetPointLabel = new Label();
            this.loop2_20maSetPointNumericUpDown = new NumericUpDown();
            this.loop2_20maSetPointUnitsLabel = new Label();
            this.loop2_ErrorValueLabel = new Label();
            this.loop2_ErrorValueComboBox = new ComboBox();
            this.loop2_Adjust4mALabel = new Label();
            this.loop2_Adjust4mANumericUpDown = new NumericUpDown();
            this.loop2_Adjust20mALabel = new Label();
            this.loop2_Adjust20mANumericUpDown = new NumericUpDown();
            this.loop3_SourceLabel = new Label();
            this.loop3_comboBoxSource = new ComboBox();
            this.loop3_4maSetPointLabel = new Label();
            this.loop3_4maSetPointNumericUpDown = new NumericUpDown();
            this.loop3_4maSetPointUnitsLabel = new Label();
            this.loop3_20maSetPointLabel = new Label();
            this.loop3_20maSetPointNumericUpDown = new NumericUpDown();
            this.loop3_20maSetPointUnitsLabel = new Label();
            this.loop3_ErrorValueLabel = new Label();
            this.loop3_ErrorValueComboBox = new ComboBox();
            this.loop3_Adjust4mALabel = new Label();
            this.loop3_Adjust4mANumericUpDown = new NumericUpDown();
            this.loop3_Adjust20mALabel = new Label();
            this.loop3_Adjust20mANumericUpDown = new NumericUpDown();
            this.contrastNumberLabel = new Label();
            this.contrastNumberTrackBar = new TrackBar();
            this.backlightModeLabel = new Label();
            this.backlightModeComboBox = new ComboBox();
            this.barGraphMinimumLabel = new Label();
            this.barGraphMinimumNumericUpDown = new NumericUpDown();
            this.barGraphMinimumUnitsLabel = new Label();
            this.barGraphMaximumLabel = new Label();
            this.barGraphMaximumNumericUpDown = new NumericUpDown();
            this.barGraphMaximumUnitsLabel = new Label();
            this.primaryDecimalPointLabel = new Label();
            this.primaryDecimalPointComboBox = new ComboBox();
            this.secondaryDecimalPointLabel = new Label();
            this.secondaryDecimalPointComboBox = new ComboBox();
            this.passwordTypeLabel = new Label();
            this.passwordTypeComboBox = new ComboBox();
            this.securityCodeNumberLabel = new Label();
            this.securityCodeNumberMaskedTextBox = new MaskedTextBox();
            this.memoLabel = new Label();
            this.memoTextBox = new TextBox();
            this.modbusAddressLabel = new Label();
            this.modbusAddressNumericUpDown = new NumericUpDown();
            this.modbusModeLabel = new Label();
            this.modbusModeComboBox = new ComboBox();
            this.modbusBaudRateLabel = new Label();
            this.modbusBaudRateComboBox = new ComboBox();
            this.modbusParityLabel = new Label();
            this.modbusParityComboBox = new ComboBox();
            this.modbusEndianLabel = new Label();
            this.modbusEndianComboBox = new ComboBox();
            this.modbusTerminationResistorLabel = new Label();
            this.modbusTerminationResistorComboBox = new ComboBox();
            this.InfoSerialNumberLabel = new Label();
            this.InfoSerialNumberTextBox = new TextBox();
            this.InfoSourceNumberLabel = new Label();
            this.InfoSourceNumberTextBox = new TextBox();
            this.InfoGenerationLabel = new Label();
            this.InfoGenerationTextBox = new TextBox();
            ((ISupportInitialize)(this.levelInstrumentBindingSource)).BeginInit();
            this.SuspendLayout();

            // levelInstrumentBindingSource
            this.levelInstrumentBindingSource.DataSource = typeof(TorvaRix.Entities.T9900Instruments.LevelInstrument);

            // resetCalibrationLabel
            this.resetCalibrationLabel.Name = "resetCalibrationLabel";
            this.resetCalibrationLabel.AutoSize = true;
            this.resetCalibrationLabel.Anchor = AnchorStyles.Left;
            this.resetCalibrationLabel.Text = "Reset Calibration";

            // comboBoxResetCalibration
            this.comboBoxResetCalibration.Name = "comboBoxResetCalibration";
            this.comboBoxResetCalibration.Anchor = AnchorStyles.Left;
            this.comboBoxResetCalibration.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxResetCalibration.Size = new Size(140, 21);

            // customLabelLabel
            this.customLabelLabel.Name = "customLabelLabel";
            this.customLabelLabel.AutoSize = true;
            this.customLabelLabel.Anchor = AnchorStyles.Left;
            this.customLabelLabel.Text = "Custom Label";

            // customLabelTextBox
            this.customLabelTextBox.Name = "customLabelTextBox";
            this.customLabelTextBox.Anchor = AnchorStyles.Left;
            this.customLabelTextBox.Size = new Size(140, 20);

            // averageLabel
            this.averageLabel.Name = "averageLabel";
            this.averageLabel.AutoSize = true;
            this.averageLabel.Anchor = AnchorStyles.Left;
            this.averageLabel.Text = "Filter";

            // averageComboBox
            this.averageComboBox.Name = "averageComboBox";
            this.averageComboBox.Anchor = AnchorStyles.Left;
            this.averageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.averageComboBox.Size = new Size(140, 21);

            // mainMeasurementUnitLabel
            this.mainMeasurementUnitLabel.Name = "mainMeasurementUnitLabel";
            this.mainMeasurementUnitLabel.AutoSize = true;
            this.mainMeasurementUnitLabel.Anchor = AnchorStyles.Left;
            this.mainMeasurementUnitLabel.Text = "Main Measurement";

            // mainMeasurementUnitComboBox
            this.mainMeasurementUnitComboBox.Name = "mainMeasurementUnitComboBox";
            this.mainMeasurementUnitComboBox.Anchor = AnchorStyles.Left;
            this.mainMeasurementUnitComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mainMeasurementUnitComboBox.Size = new Size(140, 21);

            // levelUnitsLabel
            this.levelUnitsLabel.Name = "levelUnitsLabel";
            this.levelUnitsLabel.AutoSize = true;
            this.levelUnitsLabel.Anchor = AnchorStyles.Left;
            this.levelUnitsLabel.Text = "Level Units";

            // levelUnitsComboBox
            this.levelUnitsComboBox.Name = "levelUnitsComboBox";
            this.levelUnitsComboBox.Anchor = AnchorStyles.Left;
            this.levelUnitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.levelUnitsComboBox.Size = new Size(140, 21);

            // levelPercentLabel
            this.levelPercentLabel.Name = "levelPercentLabel";
            this.levelPercentLabel.AutoSize = true;
            this.levelPercentLabel.Anchor = AnchorStyles.Left;
            this.levelPercentLabel.Text = "Level Percent";

            // levelPercentComboBox
            this.levelPercentComboBox.Name = "levelPercentComboBox";
            this.levelPercentComboBox.Anchor = AnchorStyles.Left;
            this.levelPercentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.levelPercentComboBox.Size = new Size(140, 21);

            // percentAt100PercentLabel
            this.percentAt100PercentLabel.Name = "percentAt100PercentLabel";
            this.percentAt100PercentLabel.AutoSize = true;
            this.percentAt100PercentLabel.Anchor = AnchorStyles.Left;
            this.percentAt100PercentLabel.Text = "Level at 100%";

            // percentAt100PercentNumericUpDown
            this.percentAt100PercentNumericUpDown.Name = "percentAt100PercentNumericUpDown";
            this.percentAt100PercentNumericUpDown.Anchor = AnchorStyles.Left;
            this.percentAt100PercentNumericUpDown.DecimalPlaces = 2;
            this.percentAt100PercentNumericUpDown.Minimum = 0m;
            this.percentAt100PercentNumericUpDown.Maximum = 99999m;
            this.percentAt100PercentNumericUpDown.Size = new Size(120, 20);

            // volumeUnitsLabel
            this.volumeUnitsLabel.Name = "volumeUnitsLabel";
            this.volumeUnitsLabel.AutoSize = true;
            this.volumeUnitsLabel.Anchor = AnchorStyles.Left;
            this.volumeUnitsLabel.Text = "Volume Units";

            // volumeUnitsComboBox
            this.volumeUnitsComboBox.Name = "volumeUnitsComboBox";
            this.volumeUnitsComboBox.Anchor = AnchorStyles.Left;
            this.volumeUnitsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.volumeUnitsComboBox.Size = new Size(140, 21);

            // volumePercentLabel
            this.volumePercentLabel.Name = "volumePercentLabel";
            this.volumePercentLabel.AutoSize = true;
            this.volumePercentLabel.Anchor = AnchorStyles.Left;
            this.volumePercentLabel.Text = "Volume Percent";

            // volumePercentComboBox
            this.volumePercentComboBox.Name = "volumePercentComboBox";
            this.volumePercentComboBox.Anchor = AnchorStyles.Left;
            this.volumePercentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.volumePercentComboBox.Size = new Size(140, 21);

            // volumeAt100PercentLabel
            this.volumeAt100PercentLabel.Name = "volumeAt100PercentLabel";
            this.volumeAt100PercentLabel.AutoSize = true;
            this.volumeAt100PercentLabel.Anchor = AnchorStyles.Left;
            this.volumeAt100PercentLabel.Text = "Volume at 100%";

            // volumeAt100PercentNumericUpDown
            this.volumeAt100PercentNumericUpDown.Name = "volumeAt100PercentNumericUpDown";
            this.volumeAt100PercentNumericUpDown.Anchor = AnchorStyles.Left;
            this.volumeAt100PercentNumericUpDown.DecimalPlaces = 2;
            this.volumeAt100PercentNumericUpDown.Minimum = 0m;
            this.volumeAt100PercentNumericUpDown.Maximum = 99999m;
            this.volumeAt100PercentNumericUpDown.Size = new Size(120, 20);

            // specificGravityLabel
            this.specificGravityLabel.Name = "specificGravityLabel";
            this.specificGravityLabel.AutoSize = true;
            this.specificGravityLabel.Anchor = AnchorStyles.Left;
            this.specificGravityLabel.Text = "Specific Gravity";

            // specificGravityNumericUpDown
            this.specificGravityNumericUpDown.Name = "specificGravityNumericUpDown";
            this.specificGravityNumericUpDown.Anchor = AnchorStyles.Left;
            this.specificGravityNumericUpDown.DecimalPlaces = 4;
            this.specificGravityNumericUpDown.Minimum = 0.1m;
            this.specificGravityNumericUpDown.Maximum = 9.9999m;
            this.specificGravityNumericUpDown.Size = new Size(120, 20);
            this.specificGravityNumericUpDown.Increment = 0.0001m;

            // sensorLocationLabel
            this.sensorLocationLabel.Name = "sensorLocationLabel";
            this.sensorLocationLabel.AutoSize = true;
            this.sensorLocationLabel.Anchor = AnchorStyles.Left;
            this.sensorLocationLabel.Text = "Sensor Location";

            // sensorLocationNumericUpDown
            this.sensorLocationNumericUpDown.Name = "sensorLocationNumericUpDown";
            this.sensorLocationNumericUpDown.Anchor = AnchorStyles.Left;
            this.sensorLocationNumericUpDown.DecimalPlaces = 2;
            this.sensorLocationNumericUpDown.Minimum = -9999m;
            this.sensorLocationNumericUpDown.Maximum = 99999m;
            this.sensorLocationNumericUpDown.Size = new Size(120, 20);

            // sensorLocationUnitsLabel
            this.sensorLocationUnitsLabel.Name = "sensorLocationUnitsLabel";
            this.sensorLocationUnitsLabel.AutoSize = true;
            this.sensorLocationUnitsLabel.Anchor = AnchorStyles.Left;
            this.sensorLocationUnitsLabel.Text = "";

            // tankShapeLabel
            this.tankShapeLabel.Name = "tankShapeLabel";
            this.tankShapeLabel.AutoSize = true;
            this.tankShapeLabel.Anchor = AnchorStyles.Left;
            this.tankShapeLabel.Text = "Tank Shape";

            // tankShapeComboBox
            this.tankShapeComboBox.Name = "tankShapeComboBox";
            this.tankShapeComboBox.Anchor = AnchorStyles.Left;
            this.tankShapeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tankShapeComboBox.Size = new Size(140, 21);

            // diameterLabel
            this.diameterLabel.Name = "diameterLabel";
            this.diameterLabel.AutoSize = true;
            this.diameterLabel.Anchor = AnchorStyles.Left;
            this.diameterLabel.Text = "Diameter";

            // diameterNumericUpDown
            this.diameterNumericUpDown.Name = "diameterNumericUpDown";
            this.diameterNumericUpDown.Anchor = AnchorStyles.Left;
            this.diameterNumericUpDown.DecimalPlaces = 2;
            this.diameterNumericUpDown.Minimum = 0m;
            this.diameterNumericUpDown.Maximum = 99999m;
            this.diameterNumericUpDown.Size = new Size(120, 20);

            // diameterUnitsLabel
            this.diameterUnitsLabel.Name = "diameterUnitsLabel";
            this.diameterUnitsLabel.AutoSize = true;
            this.diameterUnitsLabel.Anchor = AnchorStyles.Left;
            this.diameterUnitsLabel.Text = "";

            // lengthLabel
            this.lengthLabel.Name = "lengthLabel";
            this.lengthLabel.AutoSize = true;
            this.lengthLabel.Anchor = AnchorStyles.Left;
            this.lengthLabel.Text = "Length";

            // lengthNumericUpDown
            this.lengthNumericUpDown.Name = "lengthNumericUpDown";
            this.lengthNumericUpDown.Anchor = AnchorStyles.Left;
            this.lengthNumericUpDown.DecimalPlaces = 2;
            this.lengthNumericUpDown.Minimum = 0m;
            this.lengthNumericUpDown.Maximum = 99999m;
            this.lengthNumericUpDown.Size = new Size(120, 20);

            // lengthUnitsLabel
            this.lengthUnitsLabel.Name = "lengthUnitsLabel";
            this.lengthUnitsLabel.AutoSize = true;
            this.lengthUnitsLabel.Anchor = AnchorStyles.Left;
            this.lengthUnitsLabel.Text = "";

            // widthLabel
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.AutoSize = true;
            this.widthLabel.Anchor = AnchorStyles.Left;
            this.widthLabel.Text = "Width";

            // widthNumericUpDown
            this.widthNumericUpDown.Name = "widthNumericUpDown";
            this.widthNumericUpDown.Anchor = AnchorStyles.Left;
            this.widthNumericUpDown.DecimalPlaces = 2;
            this.widthNumericUpDown.Minimum = 0m;
            this.widthNumericUpDown.Maximum = 99999m;
            this.widthNumericUpDown.Size = new Size(120, 20);

            // widthUnitsLabel
            this.widthUnitsLabel.Name = "widthUnitsLabel";
            this.widthUnitsLabel.AutoSize = true;
            this.widthUnitsLabel.Anchor = AnchorStyles.Left;
            this.widthUnitsLabel.Text = "";

            // numberOfCustomPointsLabel
            this.numberOfCustomPointsLabel.Name = "numberOfCustomPointsLabel";
            this.numberOfCustomPointsLabel.AutoSize = true;
            this.numberOfCustomPointsLabel.Anchor = AnchorStyles.Left;
            this.numberOfCustomPointsLabel.Text = "Custom Points";

            // numberOfCustomPointsComboBox
            this.numberOfCustomPointsComboBox.Name = "numberOfCustomPointsComboBox";
            this.numberOfCustomPointsComboBox.Anchor = AnchorStyles.Left;
            this.numberOfCustomPointsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.numberOfCustomPointsComboBox.Size = new Size(140, 21);

            // customLevel1Label
            this.customLevel1Label.Name = "customLevel1Label";
            this.customLevel1Label.AutoSize = true;
            this.customLevel1Label.Anchor = AnchorStyles.Left;
            this.customLevel1Label.Text = "Custom Level 1";

            // customLevel1NumericUpDown
            this.customLevel1NumericUpDown.Name = "customLevel1NumericUpDown";
            this.customLevel1NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel1NumericUpDown.DecimalPlaces = 2;
            this.customLevel1NumericUpDown.Minimum = -9999m;
            this.customLevel1NumericUpDown.Maximum = 99999m;
            this.customLevel1NumericUpDown.Size = new Size(120, 20);

            // customLevel1UnitLabel
            this.customLevel1UnitLabel.Name = "customLevel1UnitLabel";
            this.customLevel1UnitLabel.AutoSize = true;
            this.customLevel1UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel1UnitLabel.Text = "";

            // customVolume1Label
            this.customVolume1Label.Name = "customVolume1Label";
            this.customVolume1Label.AutoSize = true;
            this.customVolume1Label.Anchor = AnchorStyles.Left;
            this.customVolume1Label.Text = "Custom Volume 1";

            // customVolume1NumericUpDown
            this.customVolume1NumericUpDown.Name = "customVolume1NumericUpDown";
            this.customVolume1NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume1NumericUpDown.DecimalPlaces = 2;
            this.customVolume1NumericUpDown.Minimum = -9999m;
            this.customVolume1NumericUpDown.Maximum = 99999m;
            this.customVolume1NumericUpDown.Size = new Size(120, 20);

            // customVolume1UnitLabel
            this.customVolume1UnitLabel.Name = "customVolume1UnitLabel";
            this.customVolume1UnitLabel.AutoSize = true;
            this.customVolume1UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume1UnitLabel.Text = "";

            // customLevel2Label
            this.customLevel2Label.Name = "customLevel2Label";
            this.customLevel2Label.AutoSize = true;
            this.customLevel2Label.Anchor = AnchorStyles.Left;
            this.customLevel2Label.Text = "Custom Level 2";

            // customLevel2NumericUpDown
            this.customLevel2NumericUpDown.Name = "customLevel2NumericUpDown";
            this.customLevel2NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel2NumericUpDown.DecimalPlaces = 2;
            this.customLevel2NumericUpDown.Minimum = -9999m;
            this.customLevel2NumericUpDown.Maximum = 99999m;
            this.customLevel2NumericUpDown.Size = new Size(120, 20);

            // customLevel2UnitLabel
            this.customLevel2UnitLabel.Name = "customLevel2UnitLabel";
            this.customLevel2UnitLabel.AutoSize = true;
            this.customLevel2UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel2UnitLabel.Text = "";

            // customVolume2Label
            this.customVolume2Label.Name = "customVolume2Label";
            this.customVolume2Label.AutoSize = true;
            this.customVolume2Label.Anchor = AnchorStyles.Left;
            this.customVolume2Label.Text = "Custom Volume 2";

            // customVolume2NumericUpDown
            this.customVolume2NumericUpDown.Name = "customVolume2NumericUpDown";
            this.customVolume2NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume2NumericUpDown.DecimalPlaces = 2;
            this.customVolume2NumericUpDown.Minimum = -9999m;
            this.customVolume2NumericUpDown.Maximum = 99999m;
            this.customVolume2NumericUpDown.Size = new Size(120, 20);

            // customVolume2UnitLabel
            this.customVolume2UnitLabel.Name = "customVolume2UnitLabel";
            this.customVolume2UnitLabel.AutoSize = true;
            this.customVolume2UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume2UnitLabel.Text = "";

            // customLevel3Label
            this.customLevel3Label.Name = "customLevel3Label";
            this.customLevel3Label.AutoSize = true;
            this.customLevel3Label.Anchor = AnchorStyles.Left;
            this.customLevel3Label.Text = "Custom Level 3";

            // customLevel3NumericUpDown
            this.customLevel3NumericUpDown.Name = "customLevel3NumericUpDown";
            this.customLevel3NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel3NumericUpDown.DecimalPlaces = 2;
            this.customLevel3NumericUpDown.Minimum = -9999m;
            this.customLevel3NumericUpDown.Maximum = 99999m;
            this.customLevel3NumericUpDown.Size = new Size(120, 20);

            // customLevel3UnitLabel
            this.customLevel3UnitLabel.Name = "customLevel3UnitLabel";
            this.customLevel3UnitLabel.AutoSize = true;
            this.customLevel3UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel3UnitLabel.Text = "";

            // customVolume3Label
            this.customVolume3Label.Name = "customVolume3Label";
            this.customVolume3Label.AutoSize = true;
            this.customVolume3Label.Anchor = AnchorStyles.Left;
            this.customVolume3Label.Text = "Custom Volume 3";

            // customVolume3NumericUpDown
            this.customVolume3NumericUpDown.Name = "customVolume3NumericUpDown";
            this.customVolume3NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume3NumericUpDown.DecimalPlaces = 2;
            this.customVolume3NumericUpDown.Minimum = -9999m;
            this.customVolume3NumericUpDown.Maximum = 99999m;
            this.customVolume3NumericUpDown.Size = new Size(120, 20);

            // customVolume3UnitLabel
            this.customVolume3UnitLabel.Name = "customVolume3UnitLabel";
            this.customVolume3UnitLabel.AutoSize = true;
            this.customVolume3UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume3UnitLabel.Text = "";

            // customLevel4Label
            this.customLevel4Label.Name = "customLevel4Label";
            this.customLevel4Label.AutoSize = true;
            this.customLevel4Label.Anchor = AnchorStyles.Left;
            this.customLevel4Label.Text = "Custom Level 4";

            // customLevel4NumericUpDown
            this.customLevel4NumericUpDown.Name = "customLevel4NumericUpDown";
            this.customLevel4NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel4NumericUpDown.DecimalPlaces = 2;
            this.customLevel4NumericUpDown.Minimum = -9999m;
            this.customLevel4NumericUpDown.Maximum = 99999m;
            this.customLevel4NumericUpDown.Size = new Size(120, 20);

            // customLevel4UnitLabel
            this.customLevel4UnitLabel.Name = "customLevel4UnitLabel";
            this.customLevel4UnitLabel.AutoSize = true;
            this.customLevel4UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel4UnitLabel.Text = "";

            // customVolume4Label
            this.customVolume4Label.Name = "customVolume4Label";
            this.customVolume4Label.AutoSize = true;
            this.customVolume4Label.Anchor = AnchorStyles.Left;
            this.customVolume4Label.Text = "Custom Volume 4";

            // customVolume4NumericUpDown
            this.customVolume4NumericUpDown.Name = "customVolume4NumericUpDown";
            this.customVolume4NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume4NumericUpDown.DecimalPlaces = 2;
            this.customVolume4NumericUpDown.Minimum = -9999m;
            this.customVolume4NumericUpDown.Maximum = 99999m;
            this.customVolume4NumericUpDown.Size = new Size(120, 20);

            // customVolume4UnitLabel
            this.customVolume4UnitLabel.Name = "customVolume4UnitLabel";
            this.customVolume4UnitLabel.AutoSize = true;
            this.customVolume4UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume4UnitLabel.Text = "";

            // customLevel5Label
            this.customLevel5Label.Name = "customLevel5Label";
            this.customLevel5Label.AutoSize = true;
            this.customLevel5Label.Anchor = AnchorStyles.Left;
            this.customLevel5Label.Text = "Custom Level 5";

            // customLevel5NumericUpDown
            this.customLevel5NumericUpDown.Name = "customLevel5NumericUpDown";
            this.customLevel5NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel5NumericUpDown.DecimalPlaces = 2;
            this.customLevel5NumericUpDown.Minimum = -9999m;
            this.customLevel5NumericUpDown.Maximum = 99999m;
            this.customLevel5NumericUpDown.Size = new Size(120, 20);

            // customLevel5UnitLabel
            this.customLevel5UnitLabel.Name = "customLevel5UnitLabel";
            this.customLevel5UnitLabel.AutoSize = true;
            this.customLevel5UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel5UnitLabel.Text = "";

            // customVolume5Label
            this.customVolume5Label.Name = "customVolume5Label";
            this.customVolume5Label.AutoSize = true;
            this.customVolume5Label.Anchor = AnchorStyles.Left;
            this.customVolume5Label.Text = "Custom Volume 5";

            // customVolume5NumericUpDown
            this.customVolume5NumericUpDown.Name = "customVolume5NumericUpDown";
            this.customVolume5NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume5NumericUpDown.DecimalPlaces = 2;
            this.customVolume5NumericUpDown.Minimum = -9999m;
            this.customVolume5NumericUpDown.Maximum = 99999m;
            this.customVolume5NumericUpDown.Size = new Size(120, 20);

            // customVolume5UnitLabel
            this.customVolume5UnitLabel.Name = "customVolume5UnitLabel";
            this.customVolume5UnitLabel.AutoSize = true;
            this.customVolume5UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume5UnitLabel.Text = "";

            // customLevel6Label
            this.customLevel6Label.Name = "customLevel6Label";
            this.customLevel6Label.AutoSize = true;
            this.customLevel6Label.Anchor = AnchorStyles.Left;
            this.customLevel6Label.Text = "Custom Level 6";

            // customLevel6NumericUpDown
            this.customLevel6NumericUpDown.Name = "customLevel6NumericUpDown";
            this.customLevel6NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel6NumericUpDown.DecimalPlaces = 2;
            this.customLevel6NumericUpDown.Minimum = -9999m;
            this.customLevel6NumericUpDown.Maximum = 99999m;
            this.customLevel6NumericUpDown.Size = new Size(120, 20);

            // customLevel6UnitLabel
            this.customLevel6UnitLabel.Name = "customLevel6UnitLabel";
            this.customLevel6UnitLabel.AutoSize = true;
            this.customLevel6UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel6UnitLabel.Text = "";

            // customVolume6Label
            this.customVolume6Label.Name = "customVolume6Label";
            this.customVolume6Label.AutoSize = true;
            this.customVolume6Label.Anchor = AnchorStyles.Left;
            this.customVolume6Label.Text = "Custom Volume 6";

            // customVolume6NumericUpDown
            this.customVolume6NumericUpDown.Name = "customVolume6NumericUpDown";
            this.customVolume6NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume6NumericUpDown.DecimalPlaces = 2;
            this.customVolume6NumericUpDown.Minimum = -9999m;
            this.customVolume6NumericUpDown.Maximum = 99999m;
            this.customVolume6NumericUpDown.Size = new Size(120, 20);

            // customVolume6UnitLabel
            this.customVolume6UnitLabel.Name = "customVolume6UnitLabel";
            this.customVolume6UnitLabel.AutoSize = true;
            this.customVolume6UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume6UnitLabel.Text = "";

            // customLevel7Label
            this.customLevel7Label.Name = "customLevel7Label";
            this.customLevel7Label.AutoSize = true;
            this.customLevel7Label.Anchor = AnchorStyles.Left;
            this.customLevel7Label.Text = "Custom Level 7";

            // customLevel7NumericUpDown
            this.customLevel7NumericUpDown.Name = "customLevel7NumericUpDown";
            this.customLevel7NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel7NumericUpDown.DecimalPlaces = 2;
            this.customLevel7NumericUpDown.Minimum = -9999m;
            this.customLevel7NumericUpDown.Maximum = 99999m;
            this.customLevel7NumericUpDown.Size = new Size(120, 20);

            // customLevel7UnitLabel
            this.customLevel7UnitLabel.Name = "customLevel7UnitLabel";
            this.customLevel7UnitLabel.AutoSize = true;
            this.customLevel7UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel7UnitLabel.Text = "";

            // customVolume7Label
            this.customVolume7Label.Name = "customVolume7Label";
            this.customVolume7Label.AutoSize = true;
            this.customVolume7Label.Anchor = AnchorStyles.Left;
            this.customVolume7Label.Text = "Custom Volume 7";

            // customVolume7NumericUpDown
            this.customVolume7NumericUpDown.Name = "customVolume7NumericUpDown";
            this.customVolume7NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume7NumericUpDown.DecimalPlaces = 2;
            this.customVolume7NumericUpDown.Minimum = -9999m;
            this.customVolume7NumericUpDown.Maximum = 99999m;
            this.customVolume7NumericUpDown.Size = new Size(120, 20);

            // customVolume7UnitLabel
            this.customVolume7UnitLabel.Name = "customVolume7UnitLabel";
            this.customVolume7UnitLabel.AutoSize = true;
            this.customVolume7UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume7UnitLabel.Text = "";

            // customLevel8Label
            this.customLevel8Label.Name = "customLevel8Label";
            this.customLevel8Label.AutoSize = true;
            this.customLevel8Label.Anchor = AnchorStyles.Left;
            this.customLevel8Label.Text = "Custom Level 8";

            // customLevel8NumericUpDown
            this.customLevel8NumericUpDown.Name = "customLevel8NumericUpDown";
            this.customLevel8NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel8NumericUpDown.DecimalPlaces = 2;
            this.customLevel8NumericUpDown.Minimum = -9999m;
            this.customLevel8NumericUpDown.Maximum = 99999m;
            this.customLevel8NumericUpDown.Size = new Size(120, 20);

            // customLevel8UnitLabel
            this.customLevel8UnitLabel.Name = "customLevel8UnitLabel";
            this.customLevel8UnitLabel.AutoSize = true;
            this.customLevel8UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel8UnitLabel.Text = "";

            // customVolume8Label
            this.customVolume8Label.Name = "customVolume8Label";
            this.customVolume8Label.AutoSize = true;
            this.customVolume8Label.Anchor = AnchorStyles.Left;
            this.customVolume8Label.Text = "Custom Volume 8";

            // customVolume8NumericUpDown
            this.customVolume8NumericUpDown.Name = "customVolume8NumericUpDown";
            this.customVolume8NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume8NumericUpDown.DecimalPlaces = 2;
            this.customVolume8NumericUpDown.Minimum = -9999m;
            this.customVolume8NumericUpDown.Maximum = 99999m;
            this.customVolume8NumericUpDown.Size = new Size(120, 20);

            // customVolume8UnitLabel
            this.customVolume8UnitLabel.Name = "customVolume8UnitLabel";
            this.customVolume8UnitLabel.AutoSize = true;
            this.customVolume8UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume8UnitLabel.Text = "";

            // customLevel9Label
            this.customLevel9Label.Name = "customLevel9Label";
            this.customLevel9Label.AutoSize = true;
            this.customLevel9Label.Anchor = AnchorStyles.Left;
            this.customLevel9Label.Text = "Custom Level 9";

            // customLevel9NumericUpDown
            this.customLevel9NumericUpDown.Name = "customLevel9NumericUpDown";
            this.customLevel9NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel9NumericUpDown.DecimalPlaces = 2;
            this.customLevel9NumericUpDown.Minimum = -9999m;
            this.customLevel9NumericUpDown.Maximum = 99999m;
            this.customLevel9NumericUpDown.Size = new Size(120, 20);

            // customLevel9UnitLabel
            this.customLevel9UnitLabel.Name = "customLevel9UnitLabel";
            this.customLevel9UnitLabel.AutoSize = true;
            this.customLevel9UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel9UnitLabel.Text = "";

            // customVolume9Label
            this.customVolume9Label.Name = "customVolume9Label";
            this.customVolume9Label.AutoSize = true;
            this.customVolume9Label.Anchor = AnchorStyles.Left;
            this.customVolume9Label.Text = "Custom Volume 9";

            // customVolume9NumericUpDown
            this.customVolume9NumericUpDown.Name = "customVolume9NumericUpDown";
            this.customVolume9NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume9NumericUpDown.DecimalPlaces = 2;
            this.customVolume9NumericUpDown.Minimum = -9999m;
            this.customVolume9NumericUpDown.Maximum = 99999m;
            this.customVolume9NumericUpDown.Size = new Size(120, 20);

            // customVolume9UnitLabel
            this.customVolume9UnitLabel.Name = "customVolume9UnitLabel";
            this.customVolume9UnitLabel.AutoSize = true;
            this.customVolume9UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume9UnitLabel.Text = "";

            // customLevel10Label
            this.customLevel10Label.Name = "customLevel10Label";
            this.customLevel10Label.AutoSize = true;
            this.customLevel10Label.Anchor = AnchorStyles.Left;
            this.customLevel10Label.Text = "Custom Level 10";

            // customLevel10NumericUpDown
            this.customLevel10NumericUpDown.Name = "customLevel10NumericUpDown";
            this.customLevel10NumericUpDown.Anchor = AnchorStyles.Left;
            this.customLevel10NumericUpDown.DecimalPlaces = 2;
            this.customLevel10NumericUpDown.Minimum = -9999m;
            this.customLevel10NumericUpDown.Maximum = 99999m;
            this.customLevel10NumericUpDown.Size = new Size(120, 20);

            // customLevel10UnitLabel
            this.customLevel10UnitLabel.Name = "customLevel10UnitLabel";
            this.customLevel10UnitLabel.AutoSize = true;
            this.customLevel10UnitLabel.Anchor = AnchorStyles.Left;
            this.customLevel10UnitLabel.Text = "";

            // customVolume10Label
            this.customVolume10Label.Name = "customVolume10Label";
            this.customVolume10Label.AutoSize = true;
            this.customVolume10Label.Anchor = AnchorStyles.Left;
            this.customVolume10Label.Text = "Custom Volume 10";

            // customVolume10NumericUpDown
            this.customVolume10NumericUpDown.Name = "customVolume10NumericUpDown";
            this.customVolume10NumericUpDown.Anchor = AnchorStyles.Left;
            this.customVolume10NumericUpDown.DecimalPlaces = 2;
            this.customVolume10NumericUpDown.Minimum = -9999m;
            this.customVolume10NumericUpDown.Maximum = 99999m;
            this.customVolume10NumericUpDown.Size = new Size(120, 20);

            // customVolume10UnitLabel
            this.customVolume10UnitLabel.Name = "customVolume10UnitLabel";
            this.customVolume10UnitLabel.AutoSize = true;
            this.customVolume10UnitLabel.Anchor = AnchorStyles.Left;
            this.customVolume10UnitLabel.Text = "";

            // loop1_SourceLabel
            this.loop1_SourceLabel.Name = "loop1_SourceLabel";
            this.loop1_SourceLabel.AutoSize = true;
            this.loop1_SourceLabel.Anchor = AnchorStyles.Left;
            this.loop1_SourceLabel.Text = "Source";

            // loop1_comboBoxSource
            this.loop1_comboBoxSource.Name = "loop1_comboBoxSource";
            this.loop1_comboBoxSource.Anchor = AnchorStyles.Left;
            this.loop1_comboBoxSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loop1_comboBoxSource.Size = new Size(140, 21);

            // loop1_4maSetPointLabel
            this.loop1_4maSetPointLabel.Name = "loop1_4maSetPointLabel";
            this.loop1_4maSetPointLabel.AutoSize = true;
            this.loop1_4maSetPointLabel.Anchor = AnchorStyles.Left;
            this.loop1_4maSetPointLabel.Text = "4 mA Set Point";

            // loop1_4maSetPointNumericUpDown
            this.loop1_4maSetPointNumericUpDown.Name = "loop1_4maSetPointNumericUpDown";
            this.loop1_4maSetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop1_4maSetPointNumericUpDown.DecimalPlaces = 2;
            this.loop1_4maSetPointNumericUpDown.Minimum = -9999m;
            this.loop1_4maSetPointNumericUpDown.Maximum = 99999m;
            this.loop1_4maSetPointNumericUpDown.Size = new Size(120, 20);

            // loop1_4maSetPointUnitsLabel
            this.loop1_4maSetPointUnitsLabel.Name = "loop1_4maSetPointUnitsLabel";
            this.loop1_4maSetPointUnitsLabel.AutoSize = true;
            this.loop1_4maSetPointUnitsLabel.Anchor = AnchorStyles.Left;
            this.loop1_4maSetPointUnitsLabel.Text = "";

            // loop1_20maSetPointLabel
            this.loop1_20maSetPointLabel.Name = "loop1_20maSetPointLabel";
            this.loop1_20maSetPointLabel.AutoSize = true;
            this.loop1_20maSetPointLabel.Anchor = AnchorStyles.Left;
            this.loop1_20maSetPointLabel.Text = "20 mA Set Point";

            // loop1_20maSetPointNumericUpDown
            this.loop1_20maSetPointNumericUpDown.Name = "loop1_20maSetPointNumericUpDown";
            this.loop1_20maSetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop1_20maSetPointNumericUpDown.DecimalPlaces = 2;
            this.loop1_20maSetPointNumericUpDown.Minimum = -9999m;
            this.loop1_20maSetPointNumericUpDown.Maximum = 99999m;
            this.loop1_20maSetPointNumericUpDown.Size = new Size(120, 20);

            // loop1_20maSetPointUnitsLabel
            this.loop1_20maSetPointUnitsLabel.Name = "loop1_20maSetPointUnitsLabel";
            this.loop1_20maSetPointUnitsLabel.AutoSize = true;
            this.loop1_20maSetPointUnitsLabel.Anchor = AnchorStyles.Left;
            this.loop1_20maSetPointUnitsLabel.Text = "";

            // loop1_ErrorValueLabel
            this.loop1_ErrorValueLabel.Name = "loop1_ErrorValueLabel";
            this.loop1_ErrorValueLabel.AutoSize = true;
            this.loop1_ErrorValueLabel.Anchor = AnchorStyles.Left;
            this.loop1_ErrorValueLabel.Text = "Error Value";

            // loop1_ErrorValueComboBox
            this.loop1_ErrorValueComboBox.Name = "loop1_ErrorValueComboBox";
            this.loop1_ErrorValueComboBox.Anchor = AnchorStyles.Left;
            this.loop1_ErrorValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loop1_ErrorValueComboBox.Size = new Size(140, 21);

            // loop1_Adjust4mALabel
            this.loop1_Adjust4mALabel.Name = "loop1_Adjust4mALabel";
            this.loop1_Adjust4mALabel.AutoSize = true;
            this.loop1_Adjust4mALabel.Anchor = AnchorStyles.Left;
            this.loop1_Adjust4mALabel.Text = "Adjust 4 mA";

            // loop1_Adjust4mANumericUpDown
            this.loop1_Adjust4mANumericUpDown.Name = "loop1_Adjust4mANumericUpDown";
            this.loop1_Adjust4mANumericUpDown.Anchor = AnchorStyles.Left;
            this.loop1_Adjust4mANumericUpDown.DecimalPlaces = 2;
            this.loop1_Adjust4mANumericUpDown.Minimum = 3.8m;
            this.loop1_Adjust4mANumericUpDown.Maximum = 5m;
            this.loop1_Adjust4mANumericUpDown.Size = new Size(120, 20);
            this.loop1_Adjust4mANumericUpDown.Increment = 0.01m;

            // loop1_Adjust20mALabel
            this.loop1_Adjust20mALabel.Name = "loop1_Adjust20mALabel";
            this.loop1_Adjust20mALabel.AutoSize = true;
            this.loop1_Adjust20mALabel.Anchor = AnchorStyles.Left;
            this.loop1_Adjust20mALabel.Text = "Adjust 20 mA";

            // loop1_Adjust20mANumericUpDown
            this.loop1_Adjust20mANumericUpDown.Name = "loop1_Adjust20mANumericUpDown";
            this.loop1_Adjust20mANumericUpDown.Anchor = AnchorStyles.Left;
            this.loop1_Adjust20mANumericUpDown.DecimalPlaces = 2;
            this.loop1_Adjust20mANumericUpDown.Minimum = 19m;
            this.loop1_Adjust20mANumericUpDown.Maximum = 21m;
            this.loop1_Adjust20mANumericUpDown.Size = new Size(120, 20);
            this.loop1_Adjust20mANumericUpDown.Increment = 0.01m;

            // loop2_SourceLabel
            this.loop2_SourceLabel.Name = "loop2_SourceLabel";
            this.loop2_SourceLabel.AutoSize = true;
            this.loop2_SourceLabel.Anchor = AnchorStyles.Left;
            this.loop2_SourceLabel.Text = "Source";

            // loop2_comboBoxSource
            this.loop2_comboBoxSource.Name = "loop2_comboBoxSource";
            this.loop2_comboBoxSource.Anchor = AnchorStyles.Left;
            this.loop2_comboBoxSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loop2_comboBoxSource.Size = new Size(140, 21);

            // loop2_4maSetPointLabel
            this.loop2_4maSetPointLabel.Name = "loop2_4maSetPointLabel";
            this.loop2_4maSetPointLabel.AutoSize = true;
            this.loop2_4maSetPointLabel.Anchor = AnchorStyles.Left;
            this.loop2_4maSetPointLabel.Text = "4 mA Set Point";

            // loop2_4maSetPointNumericUpDown
            this.loop2_4maSetPointNumericUpDown.Name = "loop2_4maSetPointNumericUpDown";
            this.loop2_4maSetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop2_4maSetPointNumericUpDown.DecimalPlaces = 2;
            this.loop2_4maSetPointNumericUpDown.Minimum = -9999m;
            this.loop2_4maSetPointNumericUpDown.Maximum = 99999m;
            this.loop2_4maSetPointNumericUpDown.Size = new Size(120, 20);

            // loop2_4maSetPointUnitsLabel
            this.loop2_4maSetPointUnitsLabel.Name = "loop2_4maSetPointUnitsLabel";
            this.loop2_4maSetPointUnitsLabel.AutoSize = true;
            this.loop2_4maSetPointUnitsLabel.Anchor = AnchorStyles.Left;
            this.loop2_4maSetPointUnitsLabel.Text = "";

            // loop2_20maSetPointLabel
            this.loop2_20maSetPointLabel.Name = "loop2_20maSetPointLabel";
            this.loop2_20maSetPointLabel.AutoSize = true;
            this.loop2_20maSetPointLabel.Anchor = AnchorStyles.Left;
            this.loop2_20maSetPointLabel.Text = "20 mA Set Point";

            // loop2_20maSetPointNumericUpDown
            this.loop2_20maSetPointNumericUpDown.Name = "loop2_20maSetPointNumericUpDown";
            this.loop2_20maSetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop2_20maSetPointNumericUpDown.DecimalPlaces = 2;
            this.loop2_20maSetPointNumericUpDown.Minimum = -9999m;
            this.loop2_20maSetPointNumericUpDown.Maximum = 99999m;
            this.loop2_20maSetPointNumericUpDown.Size = new Size(120, 20);

            // loop2_20maSetPointUnitsLabel
            this.loop2_20maSetPointUnitsLabel.Name = "loop2_20maSetPointUnitsLabel";
            this.loop2_20maSetPointUnitsLabel.AutoSize = true;
            this.loop2_20maSetPointUnitsLabel.Anchor = AnchorStyles.Left;
            this.loop2_20maSetPointUnitsLabel.Text = "";

            // loop2_ErrorValueLabel
            this.loop2_ErrorValueLabel.Name = "loop2_ErrorValueLabel";
            this.loop2_ErrorValueLabel.AutoSize = true;
            this.loop2_ErrorValueLabel.Anchor = AnchorStyles.Left;
            this.loop2_ErrorValueLabel.Text = "Error Value";

            // loop2_ErrorValueComboBox
            this.loop2_ErrorValueComboBox.Name = "loop2_ErrorValueComboBox";
            this.loop2_ErrorValueComboBox.Anchor = AnchorStyles.Left;
            this.loop2_ErrorValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loop2_ErrorValueComboBox.Size = new Size(140, 21);

            // loop2_Adjust4mALabel
            this.loop2_Adjust4mALabel.Name = "loop2_Adjust4mALabel";
            this.loop2_Adjust4mALabel.AutoSize = true;
            this.loop2_Adjust4mALabel.Anchor = AnchorStyles.Left;
            this.loop2_Adjust4mALabel.Text = "Adjust 4 mA";

            // loop2_Adjust4mANumericUpDown
            this.loop2_Adjust4mANumericUpDown.Name = "loop2_Adjust4mANumericUpDown";
            this.loop2_Adjust4mANumericUpDown.Anchor = AnchorStyles.Left;
            this.loop2_Adjust4mANumericUpDown.DecimalPlaces = 2;
            this.loop2_Adjust4mANumericUpDown.Minimum = 3.8m;
            this.loop2_Adjust4mANumericUpDown.Maximum = 5m;
            this.loop2_Adjust4mANumericUpDown.Size = new Size(120, 20);
            this.loop2_Adjust4mANumericUpDown.Increment = 0.01m;

            // loop2_Adjust20mALabel
            this.loop2_Adjust20mALabel.Name = "loop2_Adjust20mALabel";
            this.loop2_Adjust20mALabel.AutoSize = true;
            this.loop2_Adjust20mALabel.Anchor = AnchorStyles.Left;
            this.loop2_Adjust20mALabel.Text = "Adjust 20 mA";

            // loop2_Adjust20mANumericUpDown
            this.loop2_Adjust20mANumericUpDown.Name = "loop2_Adjust20mANumericUpDown";
            this.loop2_Adjust20mANumericUpDown.Anchor = AnchorStyles.Left;
            this.loop2_Adjust20mANumericUpDown.DecimalPlaces = 2;
            this.loop2_Adjust20mANumericUpDown.Minimum = 19m;
            this.loop2_Adjust20mANumericUpDown.Maximum = 21m;
            this.loop2_Adjust20mANumericUpDown.Size = new Size(120, 20);
            this.loop2_Adjust20mANumericUpDown.Increment = 0.01m;

            // loop3_SourceLabel
            this.loop3_SourceLabel.Name = "loop3_SourceLabel";
            this.loop3_SourceLabel.AutoSize = true;
            this.loop3_SourceLabel.Anchor = AnchorStyles.Left;
            this.loop3_SourceLabel.Text = "Source";

            // loop3_comboBoxSource
            this.loop3_comboBoxSource.Name = "loop3_comboBoxSource";
            this.loop3_comboBoxSource.Anchor = AnchorStyles.Left;
            this.loop3_comboBoxSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loop3_comboBoxSource.Size = new Size(140, 21);

            // loop3_4maSetPointLabel
            this.loop3_4maSetPointLabel.Name = "loop3_4maSetPointLabel";
            this.loop3_4maSetPointLabel.AutoSize = true;
            this.loop3_4maSetPointLabel.Anchor = AnchorStyles.Left;
            this.loop3_4maSetPointLabel.Text = "4 mA Set Point";

            // loop3_4maSetPointNumericUpDown
            this.loop3_4maSetPointNumericUpDown.Name = "loop3_4maSetPointNumericUpDown";
            this.loop3_4maSetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop3_4maSetPointNumericUpDown.DecimalPlaces = 2;
            this.loop3_4maSetPointNumericUpDown.Minimum = -9999m;
            this.loop3_4maSetPointNumericUpDown.Maximum = 99999m;
            this.loop3_4maSetPointNumericUpDown.Size = new Size(120, 20);

            // loop3_4maSetPointUnitsLabel
            this.loop3_4maSetPointUnitsLabel.Name = "loop3_4maSetPointUnitsLabel";
            this.loop3_4maSetPointUnitsLabel.AutoSize = true;
            this.loop3_4maSetPointUnitsLabel.Anchor = AnchorStyles.Left;
            this.loop3_4maSetPointUnitsLabel.Text = "";

            // loop3_20maSetPointLabel
            this.loop3_20maSetPointLabel.Name = "loop3_20maSetPointLabel";
            this.loop3_20maSetPointLabel.AutoSize = true;
            this.loop3_20maSetPointLabel.Anchor = AnchorStyles.Left;
            this.loop3_20maSetPointLabel.Text = "20 mA Set Point";

            // loop3_20maSetPointNumericUpDown
            this.loop3_20maSetPointNumericUpDown.Name = "loop3_20maSetPointNumericUpDown";
            this.loop3_20maSetPointNumericUpDown.Anchor = AnchorStyles.Left;
            this.loop3_20maSetPointNumericUpDown.DecimalPlaces = 2;
            this.loop3_20maSetPointNumericUpDown.Minimum = -9999m;
            this.loop3_20maSetPointNumericUpDown.Maximum = 99999m;
            this.loop3_20maSetPointNumericUpDown.Size = new Size(120, 20);

            // loop3_20maSetPointUnitsLabel
            this.loop3_20maSetPointUnitsLabel.Name = "loop3_20maSetPointUnitsLabel";
            this.loop3_20maSetPointUnitsLabel.AutoSize = true;
            this.loop3_20maSetPointUnitsLabel.Anchor = AnchorStyles.Left;
            this.loop3_20maSetPointUnitsLabel.Text = "";

            // loop3_ErrorValueLabel
            this.loop3_ErrorValueLabel.Name = "loop3_ErrorValueLabel";
            this.loop3_ErrorValueLabel.AutoSize = true;
            this.loop3_ErrorValueLabel.Anchor = AnchorStyles.Left;
            this.loop3_ErrorValueLabel.Text = "Error Value";

            // loop3_ErrorValueComboBox
            this.loop3_ErrorValueComboBox.Name = "loop3_ErrorValueComboBox";
            this.loop3_ErrorValueComboBox.Anchor = AnchorStyles.Left;
            this.loop3_ErrorValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.loop3_ErrorValueComboBox.Size = new Size(140, 21);

            // loop3_Adjust4mALabel
            this.loop3_Adjust4mALabel.Name = "loop3_Adjust4mALabel";
            this.loop3_Adjust4mALabel.AutoSize = true;
            this.loop3_Adjust4mALabel.Anchor = AnchorStyles.Left;
            this.loop3_Adjust4mALabel.Text = "Adjust 4 mA";

            // loop3_Adjust4mANumericUpDown
            this.loop3_Adjust4mANumericUpDown.Name = "loop3_Adjust4mANumericUpDown";
            this.loop3_Adjust4mANumericUpDown.Anchor = AnchorStyles.Left;
            this.loop3_Adjust4mANumericUpDown.DecimalPlaces = 2;
            this.loop3_Adjust4mANumericUpDown.Minimum = 3.8m;
            this.loop3_Adjust4mANumericUpDown.Maximum = 5m;
            this.loop3_Adjust4mANumericUpDown.Size = new Size(120, 20);
            this.loop3_Adjust4mANumericUpDown.Increment = 0.01m;

            // loop3_Adjust20mALabel
            this.loop3_Adjust20mALabel.Name = "loop3_Adjust20mALabel";
            this.loop3_Adjust20mALabel.AutoSize = true;
            this.loop3_Adjust20mALabel.Anchor = AnchorStyles.Left;
            this.loop3_Adjust20mALabel.Text = "Adjust 20 mA";

            // loop3_Adjust20mANumericUpDown
            this.loop3_Adjust20mANumericUpDown.Name = "loop3_Adjust20mANumericUpDown";
            this.loop3_Adjust20mANumericUpDown.Anchor = AnchorStyles.Left;
            this.loop3_Adjust20mANumericUpDown.DecimalPlaces = 2;
            this.loop3_Adjust20mANumericUpDown.Minimum = 19m;
            this.loop3_Adjust20mANumericUpDown.Maximum = 21m;
            this.loop3_Adjust20mANumericUpDown.Size = new Size(120, 20);
            this.loop3_Adjust20mANumericUpDown.Increment = 0.01m;

            // contrastNumberLabel
            this.contrastNumberLabel.Name = "contrastNumberLabel";
            this.contrastNumberLabel.AutoSize = true;
            this.contrastNumberLabel.Anchor = AnchorStyles.Left;
            this.contrastNumberLabel.Text = "Contrast";

            // contrastNumberTrackBar
            this.contrastNumberTrackBar.Name = "contrastNumberTrackBar";
            this.contrastNumberTrackBar.Maximum = 4;
            this.contrastNumberTrackBar.Size = new Size(140, 45);

            // backlightModeLabel
            this.backlightModeLabel.Name = "backlightModeLabel";
            this.backlightModeLabel.AutoSize = true;
            this.backlightModeLabel.Anchor = AnchorStyles.Left;
            this.backlightModeLabel.Text = "Backlight";

            // backlightModeComboBox
            this.backlightModeComboBox.Name = "backlightModeComboBox";
            this.backlightModeComboBox.Anchor = AnchorStyles.Left;
            this.backlightModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.backlightModeComboBox.Size = new Size(140, 21);

            // barGraphMinimumLabel
            this.barGraphMinimumLabel.Name = "barGraphMinimumLabel";
            this.barGraphMinimumLabel.AutoSize = true;
            this.barGraphMinimumLabel.Anchor = AnchorStyles.Left;
            this.barGraphMinimumLabel.Text = "Bar Graph Minimum";

            // barGraphMinimumNumericUpDown
            this.barGraphMinimumNumericUpDown.Name = "barGraphMinimumNumericUpDown";
            this.barGraphMinimumNumericUpDown.Anchor = AnchorStyles.Left;
            this.barGraphMinimumNumericUpDown.DecimalPlaces = 2;
            this.barGraphMinimumNumericUpDown.Minimum = -9999m;
            this.barGraphMinimumNumericUpDown.Maximum = 99999m;
            this.barGraphMinimumNumericUpDown.Size = new Size(120, 20);

            // barGraphMinimumUnitsLabel
            this.barGraphMinimumUnitsLabel.Name = "barGraphMinimumUnitsLabel";
            this.barGraphMinimumUnitsLabel.AutoSize = true;
            this.barGraphMinimumUnitsLabel.Anchor = AnchorStyles.Left;
            this.barGraphMinimumUnitsLabel.Text = "";

            // barGraphMaximumLabel
            this.barGraphMaximumLabel.Name = "barGraphMaximumLabel";
            this.barGraphMaximumLabel.AutoSize = true;
            this.barGraphMaximumLabel.Anchor = AnchorStyles.Left;
            this.barGraphMaximumLabel.Text = "Bar Graph Maximum";

            // barGraphMaximumNumericUpDown
            this.barGraphMaximumNumericUpDown.Name = "barGraphMaximumNumericUpDown";
            this.barGraphMaximumNumericUpDown.Anchor = AnchorStyles.Left;
            this.barGraphMaximumNumericUpDown.DecimalPlaces = 2;
            this.barGraphMaximumNumericUpDown.Minimum = -9999m;
            this.barGraphMaximumNumericUpDown.Maximum = 99999m;
            this.barGraphMaximumNumericUpDown.Size = new Size(120, 20);

            // barGraphMaximumUnitsLabel
            this.barGraphMaximumUnitsLabel.Name = "barGraphMaximumUnitsLabel";
            this.barGraphMaximumUnitsLabel.AutoSize = true;
            this.barGraphMaximumUnitsLabel.Anchor = AnchorStyles.Left;
            this.barGraphMaximumUnitsLabel.Text = "";

            // primaryDecimalPointLabel
            this.primaryDecimalPointLabel.Name = "primaryDecimalPointLabel";
            this.primaryDecimalPointLabel.AutoSize = true;
            this.primaryDecimalPointLabel.Anchor = AnchorStyles.Left;
            this.primaryDecimalPointLabel.Text = "Primary Decimal Point";

            // primaryDecimalPointComboBox
            this.primaryDecimalPointComboBox.Name = "primaryDecimalPointComboBox";
            this.primaryDecimalPointComboBox.Anchor = AnchorStyles.Left;
            this.primaryDecimalPointComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.primaryDecimalPointComboBox.Size = new Size(140, 21);

            // secondaryDecimalPointLabel
            this.secondaryDecimalPointLabel.Name = "secondaryDecimalPointLabel";
            this.secondaryDecimalPointLabel.AutoSize = true;
            this.secondaryDecimalPointLabel.Anchor = AnchorStyles.Left;
            this.secondaryDecimalPointLabel.Text = "Secondary Decimal Point";

            // secondaryDecimalPointComboBox
            this.secondaryDecimalPointComboBox.Name = "secondaryDecimalPointComboBox";
            this.secondaryDecimalPointComboBox.Anchor = AnchorStyles.Left;
            this.secondaryDecimalPointComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.secondaryDecimalPointComboBox.Size = new Size(140, 21);

            // passwordTypeLabel
            this.passwordTypeLabel.Name = "passwordTypeLabel";
            this.passwordTypeLabel.AutoSize = true;
            this.passwordTypeLabel.Anchor = AnchorStyles.Left;
            this.passwordTypeLabel.Text = "Password Type";

            // passwordTypeComboBox
            this.passwordTypeComboBox.Name = "passwordTypeComboBox";
            this.passwordTypeComboBox.Anchor = AnchorStyles.Left;
            this.passwordTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.passwordTypeComboBox.Size = new Size(140, 21);

            // securityCodeNumberLabel
            this.securityCodeNumberLabel.Name = "securityCodeNumberLabel";
            this.securityCodeNumberLabel.AutoSize = true;
            this.securityCodeNumberLabel.Anchor = AnchorStyles.Left;
            this.securityCodeNumberLabel.Text = "Security Code";

            // securityCodeNumberMaskedTextBox
            this.securityCodeNumberMaskedTextBox.Name = "securityCodeNumberMaskedTextBox";
            this.securityCodeNumberMaskedTextBox.Anchor = AnchorStyles.Left;
            this.securityCodeNumberMaskedTextBox.Size = new Size(140, 20);
            this.securityCodeNumberMaskedTextBox.Mask = "0000";

            // memoLabel
            this.memoLabel.Name = "memoLabel";
            this.memoLabel.AutoSize = true;
            this.memoLabel.Anchor = AnchorStyles.Left;
            this.memoLabel.Text = "Memo";

            // memoTextBox
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.Anchor = AnchorStyles.Left;
            this.memoTextBox.Size = new Size(140, 20);

            // modbusAddressLabel
            this.modbusAddressLabel.Name = "modbusAddressLabel";
            this.modbusAddressLabel.AutoSize = true;
            this.modbusAddressLabel.Anchor = AnchorStyles.Left;
            this.modbusAddressLabel.Text = "Address";

            // modbusAddressNumericUpDown
            this.modbusAddressNumericUpDown.Name = "modbusAddressNumericUpDown";
            this.modbusAddressNumericUpDown.Anchor = AnchorStyles.Left;
            this.modbusAddressNumericUpDown.Minimum = 1m;
            this.modbusAddressNumericUpDown.Maximum = 247m;
            this.modbusAddressNumericUpDown.Value = 1m;
            this.modbusAddressNumericUpDown.Size = new Size(120, 20);

            // modbusModeLabel
            this.modbusModeLabel.Name = "modbusModeLabel";
            this.modbusModeLabel.AutoSize = true;
            this.modbusModeLabel.Anchor = AnchorStyles.Left;
            this.modbusModeLabel.Text = "Mode";

            // modbusModeComboBox
            this.modbusModeComboBox.Name = "modbusModeComboBox";
            this.modbusModeComboBox.Anchor = AnchorStyles.Left;
            this.modbusModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.modbusModeComboBox.Size = new Size(140, 21);

            // modbusBaudRateLabel
            this.modbusBaudRateLabel.Name = "modbusBaudRateLabel";
            this.modbusBaudRateLabel.AutoSize = true;
            this.modbusBaudRateLabel.Anchor = AnchorStyles.Left;
            this.modbusBaudRateLabel.Text = "Baud Rate";

            // modbusBaudRateComboBox
            this.modbusBaudRateComboBox.Name = "modbusBaudRateComboBox";
            this.modbusBaudRateComboBox.Anchor = AnchorStyles.Left;
            this.modbusBaudRateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.modbusBaudRateComboBox.Size = new Size(140, 21);

            // modbusParityLabel
            this.modbusParityLabel.Name = "modbusParityLabel";
            this.modbusParityLabel.AutoSize = true;
            this.modbusParityLabel.Anchor = AnchorStyles.Left;
            this.modbusParityLabel.Text = "Parity";

            // modbusParityComboBox
            this.modbusParityComboBox.Name = "modbusParityComboBox";
            this.modbusParityComboBox.Anchor = AnchorStyles.Left;
            this.modbusParityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.modbusParityComboBox.Size = new Size(140, 21);

            // modbusEndianLabel
            this.modbusEndianLabel.Name = "modbusEndianLabel";
            this.modbusEndianLabel.AutoSize = true;
            this.modbusEndianLabel.Anchor = AnchorStyles.Left;
            this.modbusEndianLabel.Text = "Endian";

            // modbusEndianComboBox
            this.modbusEndianComboBox.Name = "modbusEndianComboBox";
            this.modbusEndianComboBox.Anchor = AnchorStyles.Left;
            this.modbusEndianComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.modbusEndianComboBox.Size = new Size(140, 21);

            // modbusTerminationResistorLabel
            this.modbusTerminationResistorLabel.Name = "modbusTerminationResistorLabel";
            this.modbusTerminationResistorLabel.AutoSize = true;
            this.modbusTerminationResistorLabel.Anchor = AnchorStyles.Left;
            this.modbusTerminationResistorLabel.Text = "Termination Resistor";

            // modbusTerminationResistorComboBox
            this.modbusTerminationResistorComboBox.Name = "modbusTerminationResistorComboBox";
            this.modbusTerminationResistorComboBox.Anchor = AnchorStyles.Left;
            this.modbusTerminationResistorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.modbusTerminationResistorComboBox.Size = new Size(140, 21);

            // InfoSerialNumberLabel
            this.InfoSerialNumberLabel.Name = "InfoSerialNumberLabel";
            this.InfoSerialNumberLabel.AutoSize = true;
            this.InfoSerialNumberLabel.Anchor = AnchorStyles.Left;
            this.InfoSerialNumberLabel.Text = "Serial Number";

            // InfoSerialNumberTextBox
            this.InfoSerialNumberTextBox.Name = "InfoSerialNumberTextBox";
            this.InfoSerialNumberTextBox.Anchor = AnchorStyles.Left;
            this.InfoSerialNumberTextBox.Size = new Size(140, 20);
            this.InfoSerialNumberTextBox.ReadOnly = true;

            // InfoSourceNumberLabel
            this.InfoSourceNumberLabel.Name = "InfoSourceNumberLabel";
            this.InfoSourceNumberLabel.AutoSize = true;
            this.InfoSourceNumberLabel.Anchor = AnchorStyles.Left;
            this.InfoSourceNumberLabel.Text = "Model Number";

            // InfoSourceNumberTextBox
            this.InfoSourceNumberTextBox.Name = "InfoSourceNumberTextBox";
            this.InfoSourceNumberTextBox.Anchor = AnchorStyles.Left;
            this.InfoSourceNumberTextBox.Size = new Size(140, 20);
            this.InfoSourceNumberTextBox.ReadOnly = true;

            // InfoGenerationLabel
            this.InfoGenerationLabel.Name = "InfoGenerationLabel";
            this.InfoGenerationLabel.AutoSize = true;
            this.InfoGenerationLabel.Anchor = AnchorStyles.Left;
            this.InfoGenerationLabel.Text = "Generation";

            // InfoGenerationTextBox
            this.InfoGenerationTextBox.Name = "InfoGenerationTextBox";
            this.InfoGenerationTextBox.Anchor = AnchorStyles.Left;
            this.InfoGenerationTextBox.Size = new Size(140, 20);
            this.InfoGenerationTextBox.ReadOnly = true;

            // bindings
            this.customLabelTextBox.DataBindings.Add(new Binding("Text", this.levelInstrumentBindingSource, "CustomLabel", true));
            this.averageComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "Average", true));
            this.mainMeasurementUnitComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "MainMeasurementUnit", true));
            this.levelUnitsComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "LevelUnits", true));
            this.levelPercentComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "LevelPercent", true));
            this.percentAt100PercentNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Level100Percent", true));
            this.volumeUnitsComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "VolumeUnits", true));
            this.volumePercentComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "VolumePercent", true));
            this.volumeAt100PercentNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Volume100Percent", true));
            this.specificGravityNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "SpecificGravity", true));
            this.sensorLocationNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "SensorOffset", true));
            this.tankShapeComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "TankShape", true));
            this.diameterNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Diameter", true));
            this.lengthNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Length", true));
            this.widthNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Width", true));
            this.numberOfCustomPointsComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "NumberOfCustomPoints", true));
            this.customLevel1NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel1", true));
            this.customVolume1NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume1", true));
            this.customLevel2NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel2", true));
            this.customVolume2NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume2", true));
            this.customLevel3NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel3", true));
            this.customVolume3NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume3", true));
            this.customLevel4NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel4", true));
            this.customVolume4NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume4", true));
            this.customLevel5NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel5", true));
            this.customVolume5NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume5", true));
            this.customLevel6NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel6", true));
            this.customVolume6NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume6", true));
            this.customLevel7NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel7", true));
            this.customVolume7NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume7", true));
            this.customLevel8NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel8", true));
            this.customVolume8NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume8", true));
            this.customLevel9NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel9", true));
            this.customVolume9NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume9", true));
            this.customLevel10NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomLevel10", true));
            this.customVolume10NumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "CustomVolume10", true));
            this.loop1_comboBoxSource.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "Loop1Source", true));
            this.loop1_4maSetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop4maSetPoint", true));
            this.loop1_20maSetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop20maSetPoint", true));
            this.loop1_ErrorValueComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "LoopErrorValue", true));
            this.loop1_Adjust4mANumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Adjust4mA", true));
            this.loop1_Adjust20mANumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Adjust20mA", true));
            this.loop2_comboBoxSource.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "Loop2Source", true));
            this.loop2_4maSetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop2_4mASetpoint", true));
            this.loop2_20maSetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop2_20mASetpoint", true));
            this.loop2_ErrorValueComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "Loop2ErrorValue", true));
            this.loop2_Adjust4mANumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop2Adjust4mA", true));
            this.loop2_Adjust20mANumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop2Adjust20mA", true));
            this.loop3_comboBoxSource.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "Loop3Source", true));
            this.loop3_4maSetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop3_4mASetpoint", true));
            this.loop3_20maSetPointNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop3_20mASetpoint", true));
            this.loop3_ErrorValueComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "Loop3ErrorValue", true));
            this.loop3_Adjust4mANumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop3Adjust4mA", true));
            this.loop3_Adjust20mANumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "Loop3Adjust20mA", true));
            this.contrastNumberTrackBar.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "ContrastNumber", true));
            this.backlightModeComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "BacklightMode", true));
            this.barGraphMinimumNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "BarGraphMinimum", true));
            this.barGraphMaximumNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "BarGraphMaximum", true));
            this.primaryDecimalPointComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "PrimaryDecimalPoint", true));
            this.secondaryDecimalPointComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "SecondaryDecimalPoint", true));
            this.passwordTypeComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "PasswordType", true));
            this.securityCodeNumberMaskedTextBox.DataBindings.Add(new Binding("Text", this.levelInstrumentBindingSource, "SecurityCodeNumber", true));
            this.memoTextBox.DataBindings.Add(new Binding("Text", this.levelInstrumentBindingSource, "Memo", true));
            this.modbusAddressNumericUpDown.DataBindings.Add(new Binding("Value", this.levelInstrumentBindingSource, "ModbusAddress", true));
            this.modbusModeComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "ModbusMode", true));
            this.modbusBaudRateComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "ModbusBaudRate", true));
            this.modbusParityComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "ModbusParity", true));
            this.modbusEndianComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "ModbusEndian", true));
            this.modbusTerminationResistorComboBox.DataBindings.Add(new Binding("SelectedValue", this.levelInstrumentBindingSource, "ModbusTerminationResistor", true));
            this.InfoSerialNumberTextBox.DataBindings.Add(new Binding("Text", this.levelInstrumentBindingSource, "SerialNumber", true, DataSourceUpdateMode.Never));
            this.InfoSourceNumberTextBox.DataBindings.Add(new Binding("Text", this.levelInstrumentBindingSource, "ModelNumber", true, DataSourceUpdateMode.Never));
            this.InfoGenerationTextBox.DataBindings.Add(new Binding("Text", this.levelInstrumentBindingSource, "Generation", true, DataSourceUpdateMode.Never));

            // calibrationTableLayoutPanel
            this.calibrationTableLayoutPanel.AutoScroll = true;
            this.calibrationTableLayoutPanel.ColumnCount = 3;
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.calibrationTableLayoutPanel.Dock = DockStyle.Fill;
            this.calibrationTableLayoutPanel.Name = "calibrationTableLayoutPanel";
            this.calibrationTableLayoutPanel.RowCount = 3;
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.Controls.Add(this.resetCalibrationLabel, 0, 1);
            this.calibrationTableLayoutPanel.Controls.Add(this.comboBoxResetCalibration, 1, 1);
            this.calibrationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // inputTableLayoutPanel
            this.inputTableLayoutPanel.AutoScroll = true;
            this.inputTableLayoutPanel.ColumnCount = 3;
            this.inputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.inputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.inputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.inputTableLayoutPanel.Dock = DockStyle.Fill;
            this.inputTableLayoutPanel.Name = "inputTableLayoutPanel";
            this.inputTableLayoutPanel.RowCount = 38;
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLabelLabel, 0, 1);
            this.inputTableLayoutPanel.Controls.Add(this.customLabelTextBox, 1, 1);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.averageLabel, 0, 2);
            this.inputTableLayoutPanel.Controls.Add(this.averageComboBox, 1, 2);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.mainMeasurementUnitLabel, 0, 3);
            this.inputTableLayoutPanel.Controls.Add(this.mainMeasurementUnitComboBox, 1, 3);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.levelUnitsLabel, 0, 4);
            this.inputTableLayoutPanel.Controls.Add(this.levelUnitsComboBox, 1, 4);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.levelPercentLabel, 0, 5);
            this.inputTableLayoutPanel.Controls.Add(this.levelPercentComboBox, 1, 5);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.percentAt100PercentLabel, 0, 6);
            this.inputTableLayoutPanel.Controls.Add(this.percentAt100PercentNumericUpDown, 1, 6);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.volumeUnitsLabel, 0, 7);
            this.inputTableLayoutPanel.Controls.Add(this.volumeUnitsComboBox, 1, 7);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.volumePercentLabel, 0, 8);
            this.inputTableLayoutPanel.Controls.Add(this.volumePercentComboBox, 1, 8);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.volumeAt100PercentLabel, 0, 9);
            this.inputTableLayoutPanel.Controls.Add(this.volumeAt100PercentNumericUpDown, 1, 9);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.specificGravityLabel, 0, 10);
            this.inputTableLayoutPanel.Controls.Add(this.specificGravityNumericUpDown, 1, 10);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.sensorLocationLabel, 0, 11);
            this.inputTableLayoutPanel.Controls.Add(this.sensorLocationNumericUpDown, 1, 11);
            this.inputTableLayoutPanel.Controls.Add(this.sensorLocationUnitsLabel, 2, 11);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.tankShapeLabel, 0, 12);
            this.inputTableLayoutPanel.Controls.Add(this.tankShapeComboBox, 1, 12);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.diameterLabel, 0, 13);
            this.inputTableLayoutPanel.Controls.Add(this.diameterNumericUpDown, 1, 13);
            this.inputTableLayoutPanel.Controls.Add(this.diameterUnitsLabel, 2, 13);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.lengthLabel, 0, 14);
            this.inputTableLayoutPanel.Controls.Add(this.lengthNumericUpDown, 1, 14);
            this.inputTableLayoutPanel.Controls.Add(this.lengthUnitsLabel, 2, 14);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.widthLabel, 0, 15);
            this.inputTableLayoutPanel.Controls.Add(this.widthNumericUpDown, 1, 15);
            this.inputTableLayoutPanel.Controls.Add(this.widthUnitsLabel, 2, 15);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.numberOfCustomPointsLabel, 0, 16);
            this.inputTableLayoutPanel.Controls.Add(this.numberOfCustomPointsComboBox, 1, 16);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel1Label, 0, 17);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel1NumericUpDown, 1, 17);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel1UnitLabel, 2, 17);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume1Label, 0, 18);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume1NumericUpDown, 1, 18);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume1UnitLabel, 2, 18);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel2Label, 0, 19);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel2NumericUpDown, 1, 19);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel2UnitLabel, 2, 19);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume2Label, 0, 20);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume2NumericUpDown, 1, 20);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume2UnitLabel, 2, 20);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel3Label, 0, 21);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel3NumericUpDown, 1, 21);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel3UnitLabel, 2, 21);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume3Label, 0, 22);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume3NumericUpDown, 1, 22);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume3UnitLabel, 2, 22);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel4Label, 0, 23);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel4NumericUpDown, 1, 23);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel4UnitLabel, 2, 23);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume4Label, 0, 24);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume4NumericUpDown, 1, 24);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume4UnitLabel, 2, 24);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel5Label, 0, 25);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel5NumericUpDown, 1, 25);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel5UnitLabel, 2, 25);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume5Label, 0, 26);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume5NumericUpDown, 1, 26);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume5UnitLabel, 2, 26);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel6Label, 0, 27);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel6NumericUpDown, 1, 27);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel6UnitLabel, 2, 27);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume6Label, 0, 28);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume6NumericUpDown, 1, 28);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume6UnitLabel, 2, 28);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel7Label, 0, 29);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel7NumericUpDown, 1, 29);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel7UnitLabel, 2, 29);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume7Label, 0, 30);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume7NumericUpDown, 1, 30);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume7UnitLabel, 2, 30);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel8Label, 0, 31);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel8NumericUpDown, 1, 31);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel8UnitLabel, 2, 31);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume8Label, 0, 32);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume8NumericUpDown, 1, 32);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume8UnitLabel, 2, 32);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel9Label, 0, 33);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel9NumericUpDown, 1, 33);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel9UnitLabel, 2, 33);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume9Label, 0, 34);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume9NumericUpDown, 1, 34);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume9UnitLabel, 2, 34);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customLevel10Label, 0, 35);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel10NumericUpDown, 1, 35);
            this.inputTableLayoutPanel.Controls.Add(this.customLevel10UnitLabel, 2, 35);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.inputTableLayoutPanel.Controls.Add(this.customVolume10Label, 0, 36);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume10NumericUpDown, 1, 36);
            this.inputTableLayoutPanel.Controls.Add(this.customVolume10UnitLabel, 2, 36);
            this.inputTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // loopTableLayoutPanel
            this.loopTableLayoutPanel.AutoScroll = true;
            this.loopTableLayoutPanel.ColumnCount = 3;
            this.loopTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Dock = DockStyle.Fill;
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            this.loopTableLayoutPanel.RowCount = 8;
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.Controls.Add(this.loop1_SourceLabel, 0, 1);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_comboBoxSource, 1, 1);
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.Controls.Add(this.loop1_4maSetPointLabel, 0, 2);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_4maSetPointNumericUpDown, 1, 2);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_4maSetPointUnitsLabel, 2, 2);
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.Controls.Add(this.loop1_20maSetPointLabel, 0, 3);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_20maSetPointNumericUpDown, 1, 3);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_20maSetPointUnitsLabel, 2, 3);
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.Controls.Add(this.loop1_ErrorValueLabel, 0, 4);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_ErrorValueComboBox, 1, 4);
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.Controls.Add(this.loop1_Adjust4mALabel, 0, 5);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_Adjust4mANumericUpDown, 1, 5);
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.Controls.Add(this.loop1_Adjust20mALabel, 0, 6);
            this.loopTableLayoutPanel.Controls.Add(this.loop1_Adjust20mANumericUpDown, 1, 6);
            this.loopTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // tableLayoutPanel1
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.loop2_SourceLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.loop2_comboBoxSource, 1, 1);
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.loop2_4maSetPointLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.loop2_4maSetPointNumericUpDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.loop2_4maSetPointUnitsLabel, 2, 2);
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.loop2_20maSetPointLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.loop2_20maSetPointNumericUpDown, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.loop2_20maSetPointUnitsLabel, 2, 3);
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.loop2_ErrorValueLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.loop2_ErrorValueComboBox, 1, 4);
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.loop2_Adjust4mALabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.loop2_Adjust4mANumericUpDown, 1, 5);
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.loop2_Adjust20mALabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.loop2_Adjust20mANumericUpDown, 1, 6);
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // tableLayoutPanel2
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.loop3_SourceLabel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.loop3_comboBoxSource, 1, 1);
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.loop3_4maSetPointLabel, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.loop3_4maSetPointNumericUpDown, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.loop3_4maSetPointUnitsLabel, 2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.loop3_20maSetPointLabel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.loop3_20maSetPointNumericUpDown, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.loop3_20maSetPointUnitsLabel, 2, 3);
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.loop3_ErrorValueLabel, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.loop3_ErrorValueComboBox, 1, 4);
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.loop3_Adjust4mALabel, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.loop3_Adjust4mANumericUpDown, 1, 5);
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.loop3_Adjust20mALabel, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.loop3_Adjust20mANumericUpDown, 1, 6);
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // optionsTableLayoutPanel
            this.optionsTableLayoutPanel.AutoScroll = true;
            this.optionsTableLayoutPanel.ColumnCount = 3;
            this.optionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.optionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.optionsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.optionsTableLayoutPanel.Dock = DockStyle.Fill;
            this.optionsTableLayoutPanel.Name = "optionsTableLayoutPanel";
            this.optionsTableLayoutPanel.RowCount = 11;
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.contrastNumberLabel, 0, 1);
            this.optionsTableLayoutPanel.Controls.Add(this.contrastNumberTrackBar, 1, 1);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.backlightModeLabel, 0, 2);
            this.optionsTableLayoutPanel.Controls.Add(this.backlightModeComboBox, 1, 2);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.barGraphMinimumLabel, 0, 3);
            this.optionsTableLayoutPanel.Controls.Add(this.barGraphMinimumNumericUpDown, 1, 3);
            this.optionsTableLayoutPanel.Controls.Add(this.barGraphMinimumUnitsLabel, 2, 3);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.barGraphMaximumLabel, 0, 4);
            this.optionsTableLayoutPanel.Controls.Add(this.barGraphMaximumNumericUpDown, 1, 4);
            this.optionsTableLayoutPanel.Controls.Add(this.barGraphMaximumUnitsLabel, 2, 4);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.primaryDecimalPointLabel, 0, 5);
            this.optionsTableLayoutPanel.Controls.Add(this.primaryDecimalPointComboBox, 1, 5);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.secondaryDecimalPointLabel, 0, 6);
            this.optionsTableLayoutPanel.Controls.Add(this.secondaryDecimalPointComboBox, 1, 6);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.passwordTypeLabel, 0, 7);
            this.optionsTableLayoutPanel.Controls.Add(this.passwordTypeComboBox, 1, 7);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.securityCodeNumberLabel, 0, 8);
            this.optionsTableLayoutPanel.Controls.Add(this.securityCodeNumberMaskedTextBox, 1, 8);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.optionsTableLayoutPanel.Controls.Add(this.memoLabel, 0, 9);
            this.optionsTableLayoutPanel.Controls.Add(this.memoTextBox, 1, 9);
            this.optionsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // tableLayoutPanel3
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 8;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Controls.Add(this.modbusAddressLabel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.modbusAddressNumericUpDown, 1, 1);
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Controls.Add(this.modbusModeLabel, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.modbusModeComboBox, 1, 2);
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Controls.Add(this.modbusBaudRateLabel, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.modbusBaudRateComboBox, 1, 3);
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Controls.Add(this.modbusParityLabel, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.modbusParityComboBox, 1, 4);
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Controls.Add(this.modbusEndianLabel, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.modbusEndianComboBox, 1, 5);
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Controls.Add(this.modbusTerminationResistorLabel, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.modbusTerminationResistorComboBox, 1, 6);
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // informationTableLayoutPanel
            this.informationTableLayoutPanel.AutoScroll = true;
            this.informationTableLayoutPanel.ColumnCount = 3;
            this.informationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Dock = DockStyle.Fill;
            this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
            this.informationTableLayoutPanel.RowCount = 5;
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.Controls.Add(this.InfoSerialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Controls.Add(this.InfoSerialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.Controls.Add(this.InfoSourceNumberLabel, 0, 2);
            this.informationTableLayoutPanel.Controls.Add(this.InfoSourceNumberTextBox, 1, 2);
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.Controls.Add(this.InfoGenerationLabel, 0, 3);
            this.informationTableLayoutPanel.Controls.Add(this.InfoGenerationTextBox, 1, 3);
            this.informationTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // tabPageLoop1
            this.tabPageLoop1.Controls.Add(this.loopTableLayoutPanel);
            this.tabPageLoop1.Name = "tabPageLoop1";
            this.tabPageLoop1.Padding = new Padding(3);
            this.tabPageLoop1.TabIndex = 0;
            this.tabPageLoop1.Text = "Loop 1";
            this.tabPageLoop1.UseVisualStyleBackColor = true;

            // tabPageLoop2
            this.tabPageLoop2.Controls.Add(this.tableLayoutPanel1);
            this.tabPageLoop2.Name = "tabPageLoop2";
            this.tabPageLoop2.Padding = new Padding(3);
            this.tabPageLoop2.TabIndex = 1;
            this.tabPageLoop2.Text = "Loop 2";
            this.tabPageLoop2.UseVisualStyleBackColor = true;

            // tabPageLoop3
            this.tabPageLoop3.Controls.Add(this.tableLayoutPanel2);
            this.tabPageLoop3.Name = "tabPageLoop3";
            this.tabPageLoop3.Padding = new Padding(3);
            this.tabPageLoop3.TabIndex = 2;
            this.tabPageLoop3.Text = "Loop 3";
            this.tabPageLoop3.UseVisualStyleBackColor = true;

            // tabPage7
            this.tabPage7.Controls.Add(this.optionsTableLayoutPanel);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Options";
            this.tabPage7.UseVisualStyleBackColor = true;

            // tabPage8
            this.tabPage8.Controls.Add(this.tableLayoutPanel3);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "Modbus";
            this.tabPage8.UseVisualStyleBackColor = true;

            // tabControlLoops
            this.tabControlLoops.Controls.Add(this.tabPageLoop1);
            this.tabControlLoops.Controls.Add(this.tabPageLoop2);
            this.tabControlLoops.Controls.Add(this.tabPageLoop3);
            this.tabControlLoops.Dock = DockStyle.Fill;
            this.tabControlLoops.Name = "tabControlLoops";
            this.tabControlLoops.SelectedIndex = 0;

            // tabControl2
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;

            // main tabs (built by T9900Base)
            this.tabPage1.Controls.Add(this.calibrationTableLayoutPanel);
            this.tabPage2.Controls.Add(this.inputTableLayoutPanel);
            this.tabPage3.Controls.Add(this.tabControlLoops);
            this.tabPage5.Controls.Add(this.tabControl2);
            this.tabPage6.Controls.Add(this.informationTableLayoutPanel);

            // handlers the constructor does not attach
            this.tankShapeComboBox.SelectedIndexChanged += new System.EventHandler(this.tankShapeComboBox_SelectedIndexChanged);
            this.numberOfCustomPointsComboBox.SelectedIndexChanged += new System.EventHandler(this.numberOfCustomPointsComboBox_SelectedIndexChanged);
            this.levelUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.levelUnitsComboBox_SelectedIndexChanged);
            this.levelPercentComboBox.SelectedIndexChanged += new System.EventHandler(this.levelPercentComboBox_SelectedIndexChanged);
            this.volumeUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.volumeUnitsComboBox_SelectedIndexChanged);
            this.volumePercentComboBox.SelectedIndexChanged += new System.EventHandler(this.volumePercentComboBox_SelectedIndexChanged);
            this.mainMeasurementUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.mainMeasurementUnitComboBox_SelectedIndexChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

            // LevelInstrumentGUI
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "LevelInstrumentGUI";
            this.Load += new System.EventHandler(this.LevelInstrumentGUI_Load);
            ((ISupportInitialize)(this.levelInstrumentBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
