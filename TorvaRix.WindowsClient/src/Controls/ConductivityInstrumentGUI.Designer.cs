namespace TorvaRix.WindowsClient.Controls
{
	partial class ConductivityInstrumentGUI
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.BindingSource conductivityInstrumentBindingSource;
		private System.Windows.Forms.TableLayoutPanel calibrationTableLayoutPanel;
		private System.Windows.Forms.Label resetCalibrationLabel;
		private System.Windows.Forms.Label resetTemperatureCalibrationLabel;

		private System.Windows.Forms.TableLayoutPanel inputTableLayoutPanel;
		private System.Windows.Forms.NumericUpDown temperatureCompensationPercentNumericUpDown;
		private System.Windows.Forms.ComboBox temperatureCompensationComboBox;
		private System.Windows.Forms.ComboBox conductivityUnitsComboBox;
		private System.Windows.Forms.NumericUpDown customCellConstantNumericUpDown;
		private System.Windows.Forms.ComboBox cellConstantComboBox;
		private System.Windows.Forms.ComboBox averageComboBox;
		private System.Windows.Forms.ComboBox temperatureUnitsComboBox;
		private System.Windows.Forms.TextBox customLabelTextBox;
		private System.Windows.Forms.ComboBox comboBoxResetCalibration;
		private System.Windows.Forms.ComboBox comboBoxResetTemperatureCalibration;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label customLabelLabel;
		private System.Windows.Forms.Label temperatureUnitsLabel;
		private System.Windows.Forms.Label averageLabel;
		private System.Windows.Forms.Label cellConstantLabel;
		private System.Windows.Forms.Label customCellConstantLabel;
		private System.Windows.Forms.Label conductivityUnitsLabel;
		private System.Windows.Forms.Label temperatureCompensationLabel;
		private System.Windows.Forms.Label temperatureCompensationPercentLabel;
		private System.Windows.Forms.ErrorProvider errorProvider1;

		protected internal System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
		private System.Windows.Forms.Label InfoSerialNumberLabel;
		private System.Windows.Forms.Label InfoSourceNumberLabel;
		private System.Windows.Forms.Label InfoGenerationLabel;
		protected internal System.Windows.Forms.TextBox InfoSerialNumberTextBox;
		protected internal System.Windows.Forms.TextBox InfoSourceNumberTextBox;
		protected internal System.Windows.Forms.TextBox InfoGenerationTextBox;

		private System.Windows.Forms.TabControl tabControlLoops;
        private System.Windows.Forms.TabPage tabPageLoop1;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.Label loop1Adjust20mALabel;
        private System.Windows.Forms.NumericUpDown loop1Adjust20mANumericUpDown;
        private System.Windows.Forms.NumericUpDown loop1Adjust4mANumericUpDown;
        private System.Windows.Forms.ComboBox loop1ErrorValueComboBox;
        private System.Windows.Forms.NumericUpDown loop1_20maSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown loop1_4maSetPointNumericUpDown;
        private System.Windows.Forms.ComboBox loop1ModeComboBox;
        private System.Windows.Forms.Label loop1Adjust4mALabel;
        private System.Windows.Forms.Label loop1_ErrorValueLabel;
        private System.Windows.Forms.Label loop1_20maSetPointLabel;
        private System.Windows.Forms.Label loop1_4maSetPointLabel;
        private System.Windows.Forms.Label loop1ModeLabel;
        private System.Windows.Forms.Label loop1_20maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop1_4maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop1SourceLabel;
        private System.Windows.Forms.ComboBox loop1comboBoxSource;
        private System.Windows.Forms.TabPage tabPageLoop2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label loop2Adjust20mALabel;
        private System.Windows.Forms.NumericUpDown loop2Adjust20mANumericUpDown;
        private System.Windows.Forms.NumericUpDown loop2Adjust4mANumericUpDown;
        private System.Windows.Forms.ComboBox loop2ErrorValueComboBox;
        private System.Windows.Forms.NumericUpDown loop2_20maSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown loop2_4maSetPointNumericUpDown;
        private System.Windows.Forms.ComboBox loop2ModeComboBox;
        private System.Windows.Forms.Label loop2Adjust4mALabel;
        private System.Windows.Forms.Label loop2_ErrorValueLabel;
        private System.Windows.Forms.Label loop2_20maSetPointLabel;
        private System.Windows.Forms.Label loop2_4maSetPointLabel;
        private System.Windows.Forms.Label loop2ModeLabel;
        private System.Windows.Forms.Label loop2_20maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop2_4maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop2SourceLabel;
        private System.Windows.Forms.ComboBox loop2comboBoxSource;
        private System.Windows.Forms.TabPage tabPageLoop3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label loop3Adjust20mALabel;
        private System.Windows.Forms.NumericUpDown loop3Adjust20mANumericUpDown;
        private System.Windows.Forms.NumericUpDown loop3Adjust4mANumericUpDown;
        private System.Windows.Forms.ComboBox loop3ErrorValueComboBox;
        private System.Windows.Forms.NumericUpDown loop3_20maSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown loop3_4maSetPointNumericUpDown;
        private System.Windows.Forms.ComboBox loop3ModeComboBox;
        private System.Windows.Forms.Label loop3Adjust4mALabel;
        private System.Windows.Forms.Label loop3_ErrorValueLabel;
        private System.Windows.Forms.Label loop3_20maSetPointLabel;
        private System.Windows.Forms.Label loop3_4maSetPointLabel;
        private System.Windows.Forms.Label loop3ModeLabel;
        private System.Windows.Forms.Label loop3_20maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop3_4maSetPointUnitsLabel;
        private System.Windows.Forms.Label loop3SourceLabel;
        private System.Windows.Forms.ComboBox loop3comboBoxSource;

		private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TableLayoutPanel optionsTableLayoutPanel;
        private System.Windows.Forms.TextBox memoTextBox;
        private System.Windows.Forms.ComboBox passwordTypeComboBox;
        private System.Windows.Forms.ComboBox secondaryDecimalPointComboBox;
        private System.Windows.Forms.ComboBox primaryDecimalPointComboBox;
        private System.Windows.Forms.ComboBox autorangeSelectionComboBox;
        private System.Windows.Forms.NumericUpDown barGraphMaximumNumericUpDown;
        private System.Windows.Forms.NumericUpDown barGraphMinimumNumericUpDown;
        private System.Windows.Forms.ComboBox backlightModeComboBox;
        private System.Windows.Forms.TrackBar contrastNumberTrackBar;
        private System.Windows.Forms.Label barGraphMinimumUnitsLabel;
        private System.Windows.Forms.Label barGraphMaximumUnitsLabel;
        private System.Windows.Forms.Label contrastNumberLabel;
        private System.Windows.Forms.Label backlightModeLabel;
        private System.Windows.Forms.Label barGraphMinimumLabel;
        private System.Windows.Forms.Label barGraphMaximumLabel;
        private System.Windows.Forms.Label autorangeSelectionLabel;
        private System.Windows.Forms.Label primaryDecimalPointLabel;
        private System.Windows.Forms.Label secondaryDecimalPointLabel;
        private System.Windows.Forms.Label passwordTypeLabel;
        private System.Windows.Forms.Label securityCodeNumberLabel;
        private System.Windows.Forms.Label memoLabel;
        private System.Windows.Forms.MaskedTextBox securityCodeNumberMaskedTextBox;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox modbusModeComboBox;
        private System.Windows.Forms.NumericUpDown modbusAddressNumericUpDown;
        private System.Windows.Forms.ComboBox modbusTerminationResistorComboBox;
        private System.Windows.Forms.ComboBox modbusEndianComboBox;
        private System.Windows.Forms.ComboBox modbusParityComboBox;
        private System.Windows.Forms.ComboBox modbusBaudRateComboBox;
        private System.Windows.Forms.Label modbusTerminationResistorLabel;
        private System.Windows.Forms.Label modbusEndianLabel;
        private System.Windows.Forms.Label modbusParityLabel;
        private System.Windows.Forms.Label modbusBaudRateLabel;
        private System.Windows.Forms.Label modbusModeLabel;
        private System.Windows.Forms.Label modbusAddressLabel;

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.calibrationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.resetCalibrationLabel = new System.Windows.Forms.Label();
			this.resetTemperatureCalibrationLabel = new System.Windows.Forms.Label();
			this.comboBoxResetCalibration = new System.Windows.Forms.ComboBox();
			this.comboBoxResetTemperatureCalibration = new System.Windows.Forms.ComboBox();
			this.inputTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.temperatureCompensationPercentNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.conductivityInstrumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.temperatureCompensationComboBox = new System.Windows.Forms.ComboBox();
			this.conductivityUnitsComboBox = new System.Windows.Forms.ComboBox();
			this.customCellConstantNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.cellConstantComboBox = new System.Windows.Forms.ComboBox();
			this.averageComboBox = new System.Windows.Forms.ComboBox();
			this.temperatureUnitsComboBox = new System.Windows.Forms.ComboBox();
			this.customLabelTextBox = new System.Windows.Forms.TextBox();
			this.customLabelLabel = new System.Windows.Forms.Label();
			this.temperatureUnitsLabel = new System.Windows.Forms.Label();
			this.averageLabel = new System.Windows.Forms.Label();
			this.cellConstantLabel = new System.Windows.Forms.Label();
			this.customCellConstantLabel = new System.Windows.Forms.Label();
			this.conductivityUnitsLabel = new System.Windows.Forms.Label();
			this.temperatureCompensationLabel = new System.Windows.Forms.Label();
			this.temperatureCompensationPercentLabel = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.informationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.InfoSerialNumberLabel = new System.Windows.Forms.Label();
			this.InfoSourceNumberLabel = new System.Windows.Forms.Label();
			this.InfoGenerationLabel = new System.Windows.Forms.Label();
			this.InfoSerialNumberTextBox = new System.Windows.Forms.TextBox();
			this.InfoSourceNumberTextBox = new System.Windows.Forms.TextBox();
			this.InfoGenerationTextBox = new System.Windows.Forms.TextBox();
			this.tabControlLoops = new System.Windows.Forms.TabControl();
			this.tabPageLoop1 = new System.Windows.Forms.TabPage();
			this.loopTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.loop1Adjust20mALabel = new System.Windows.Forms.Label();
			this.loop1Adjust20mANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop1Adjust4mANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop1ErrorValueComboBox = new System.Windows.Forms.ComboBox();
			this.loop1_20maSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop1_4maSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop1ModeComboBox = new System.Windows.Forms.ComboBox();
			this.loop1Adjust4mALabel = new System.Windows.Forms.Label();
			this.loop1_ErrorValueLabel = new System.Windows.Forms.Label();
			this.loop1_20maSetPointLabel = new System.Windows.Forms.Label();
			this.loop1_4maSetPointLabel = new System.Windows.Forms.Label();
			this.loop1ModeLabel = new System.Windows.Forms.Label();
			this.loop1_20maSetPointUnitsLabel = new System.Windows.Forms.Label();
			this.loop1_4maSetPointUnitsLabel = new System.Windows.Forms.Label();
			this.loop1SourceLabel = new System.Windows.Forms.Label();
			this.loop1comboBoxSource = new System.Windows.Forms.ComboBox();
			this.tabPageLoop2 = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.loop2Adjust20mALabel = new System.Windows.Forms.Label();
			this.loop2Adjust20mANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop2Adjust4mANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop2ErrorValueComboBox = new System.Windows.Forms.ComboBox();
			this.loop2_20maSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop2_4maSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop2ModeComboBox = new System.Windows.Forms.ComboBox();
			this.loop2Adjust4mALabel = new System.Windows.Forms.Label();
			this.loop2_ErrorValueLabel = new System.Windows.Forms.Label();
			this.loop2_20maSetPointLabel = new System.Windows.Forms.Label();
			this.loop2_4maSetPointLabel = new System.Windows.Forms.Label();
			this.loop2ModeLabel = new System.Windows.Forms.Label();
			this.loop2_20maSetPointUnitsLabel = new System.Windows.Forms.Label();
			this.loop2_4maSetPointUnitsLabel = new System.Windows.Forms.Label();
			this.loop2SourceLabel = new System.Windows.Forms.Label();
			this.loop2comboBoxSource = new System.Windows.Forms.ComboBox();
			this.tabPageLoop3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.loop3Adjust20mALabel = new System.Windows.Forms.Label();
			this.loop3Adjust20mANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop3Adjust4mANumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop3ErrorValueComboBox = new System.Windows.Forms.ComboBox();
			this.loop3_20maSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop3_4maSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.loop3ModeComboBox = new System.Windows.Forms.ComboBox();
			this.loop3Adjust4mALabel = new System.Windows.Forms.Label();
			this.loop3_ErrorValueLabel = new System.Windows.Forms.Label();
			this.loop3_20maSetPointLabel = new System.Windows.Forms.Label();
			this.loop3_4maSetPointLabel = new System.Windows.Forms.Label();
			this.loop3ModeLabel = new System.Windows.Forms.Label();
			this.loop3_20maSetPointUnitsLabel = new System.Windows.Forms.Label();
			this.loop3_4maSetPointUnitsLabel = new System.Windows.Forms.Label();
			this.loop3SourceLabel = new System.Windows.Forms.Label();
			this.loop3comboBoxSource = new System.Windows.Forms.ComboBox();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.optionsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.memoTextBox = new System.Windows.Forms.TextBox();
			this.passwordTypeComboBox = new System.Windows.Forms.ComboBox();
			this.secondaryDecimalPointComboBox = new System.Windows.Forms.ComboBox();
			this.primaryDecimalPointComboBox = new System.Windows.Forms.ComboBox();
			this.autorangeSelectionComboBox = new System.Windows.Forms.ComboBox();
			this.barGraphMaximumNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.barGraphMinimumNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.backlightModeComboBox = new System.Windows.Forms.ComboBox();
			this.contrastNumberTrackBar = new System.Windows.Forms.TrackBar();
			this.barGraphMinimumUnitsLabel = new System.Windows.Forms.Label();
			this.barGraphMaximumUnitsLabel = new System.Windows.Forms.Label();
			this.contrastNumberLabel = new System.Windows.Forms.Label();
			this.backlightModeLabel = new System.Windows.Forms.Label();
			this.barGraphMinimumLabel = new System.Windows.Forms.Label();
			this.barGraphMaximumLabel = new System.Windows.Forms.Label();
			this.autorangeSelectionLabel = new System.Windows.Forms.Label();
			this.primaryDecimalPointLabel = new System.Windows.Forms.Label();
			this.secondaryDecimalPointLabel = new System.Windows.Forms.Label();
			this.passwordTypeLabel = new System.Windows.Forms.Label();
			this.securityCodeNumberLabel = new System.Windows.Forms.Label();
			this.memoLabel = new System.Windows.Forms.Label();
			this.securityCodeNumberMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.modbusTerminationResistorComboBox = new System.Windows.Forms.ComboBox();
			this.modbusEndianComboBox = new System.Windows.Forms.ComboBox();
			this.modbusParityComboBox = new System.Windows.Forms.ComboBox();
			this.modbusBaudRateComboBox = new System.Windows.Forms.ComboBox();
			this.modbusModeComboBox = new System.Windows.Forms.ComboBox();
			this.modbusAddressNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.modbusTerminationResistorLabel = new System.Windows.Forms.Label();
			this.modbusEndianLabel = new System.Windows.Forms.Label();
			this.modbusParityLabel = new System.Windows.Forms.Label();
			this.modbusBaudRateLabel = new System.Windows.Forms.Label();
			this.modbusModeLabel = new System.Windows.Forms.Label();
			this.modbusAddressLabel = new System.Windows.Forms.Label();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.calibrationTableLayoutPanel.SuspendLayout();
			this.inputTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.temperatureCompensationPercentNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.conductivityInstrumentBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customCellConstantNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.informationTableLayoutPanel.SuspendLayout();
			this.tabControlLoops.SuspendLayout();
			this.tabPageLoop1.SuspendLayout();
			this.loopTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loop1Adjust20mANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop1Adjust4mANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop1_20maSetPointNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop1_4maSetPointNumericUpDown)).BeginInit();
			this.tabPageLoop2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loop2Adjust20mANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop2Adjust4mANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop2_20maSetPointNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop2_4maSetPointNumericUpDown)).BeginInit();
			this.tabPageLoop3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loop3Adjust20mANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop3Adjust4mANumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop3_20maSetPointNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loop3_4maSetPointNumericUpDown)).BeginInit();
			this.tabControl2.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.optionsTableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barGraphMaximumNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barGraphMinimumNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contrastNumberTrackBar)).BeginInit();
			this.tabPage8.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.modbusAddressNumericUpDown)).BeginInit();
			this.SuspendLayout();
			this.tabPage2.Controls.Add(this.inputTableLayoutPanel);
			this.tabPage3.Controls.Add(this.tabControlLoops);
			this.tabPage5.Controls.Add(this.tabControl2);
			this.tabPage1.Controls.Add(this.calibrationTableLayoutPanel);
			this.tabPage6.Controls.Add(this.informationTableLayoutPanel);
			this.calibrationTableLayoutPanel.ColumnCount = 3;
			this.calibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.calibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.calibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.calibrationTableLayoutPanel.Controls.Add(this.resetCalibrationLabel, 0, 1);
			this.calibrationTableLayoutPanel.Controls.Add(this.resetTemperatureCalibrationLabel, 0, 2);
			this.calibrationTableLayoutPanel.Controls.Add(this.comboBoxResetCalibration, 1, 1);
			this.calibrationTableLayoutPanel.Controls.Add(this.comboBoxResetTemperatureCalibration, 1, 2);
			this.calibrationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calibrationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.calibrationTableLayoutPanel.Name = "calibrationTableLayoutPanel";
			this.calibrationTableLayoutPanel.RowCount = 4;
			this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.calibrationTableLayoutPanel.Size = new System.Drawing.Size(700, 407);
			this.calibrationTableLayoutPanel.TabIndex = 0;
			this.resetCalibrationLabel.AutoSize = true;
			this.resetCalibrationLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.resetCalibrationLabel.Location = new System.Drawing.Point(110, 10);
			this.resetCalibrationLabel.Name = "resetCalibrationLabel";
			this.resetCalibrationLabel.Size = new System.Drawing.Size(87, 50);
			this.resetCalibrationLabel.TabIndex = 0;
			this.resetCalibrationLabel.Text = "Reset Calibration";
			this.resetCalibrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.resetTemperatureCalibrationLabel.AutoSize = true;
			this.resetTemperatureCalibrationLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.resetTemperatureCalibrationLabel.Location = new System.Drawing.Point(47, 60);
			this.resetTemperatureCalibrationLabel.Name = "resetTemperatureCalibrationLabel";
			this.resetTemperatureCalibrationLabel.Size = new System.Drawing.Size(150, 50);
			this.resetTemperatureCalibrationLabel.TabIndex = 1;
			this.resetTemperatureCalibrationLabel.Text = "Reset Temperature Calibration";
			this.resetTemperatureCalibrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.comboBoxResetCalibration.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.comboBoxResetCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxResetCalibration.FormattingEnabled = true;
			this.comboBoxResetCalibration.Location = new System.Drawing.Point(203, 24);
			this.comboBoxResetCalibration.Name = "comboBoxResetCalibration";
			this.comboBoxResetCalibration.Size = new System.Drawing.Size(121, 21);
			this.comboBoxResetCalibration.TabIndex = 0;
			this.comboBoxResetTemperatureCalibration.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.comboBoxResetTemperatureCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxResetTemperatureCalibration.FormattingEnabled = true;
			this.comboBoxResetTemperatureCalibration.Location = new System.Drawing.Point(203, 74);
			this.comboBoxResetTemperatureCalibration.Name = "comboBoxResetTemperatureCalibration";
			this.comboBoxResetTemperatureCalibration.Size = new System.Drawing.Size(121, 21);
			this.comboBoxResetTemperatureCalibration.TabIndex = 1;
			this.inputTableLayoutPanel.ColumnCount = 3;
			this.inputTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
			this.inputTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.inputTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.inputTableLayoutPanel.Controls.Add(this.temperatureCompensationPercentNumericUpDown, 1, 8);
			this.inputTableLayoutPanel.Controls.Add(this.temperatureCompensationComboBox, 1, 7);
			this.inputTableLayoutPanel.Controls.Add(this.conductivityUnitsComboBox, 1, 6);
			this.inputTableLayoutPanel.Controls.Add(this.customCellConstantNumericUpDown, 1, 5);
			this.inputTableLayoutPanel.Controls.Add(this.cellConstantComboBox, 1, 4);
			this.inputTableLayoutPanel.Controls.Add(this.averageComboBox, 1, 3);
			this.inputTableLayoutPanel.Controls.Add(this.temperatureUnitsComboBox, 1, 2);
			this.inputTableLayoutPanel.Controls.Add(this.customLabelTextBox, 1, 1);
			this.inputTableLayoutPanel.Controls.Add(this.customLabelLabel, 0, 1);
			this.inputTableLayoutPanel.Controls.Add(this.temperatureUnitsLabel, 0, 2);
			this.inputTableLayoutPanel.Controls.Add(this.averageLabel, 0, 3);
			this.inputTableLayoutPanel.Controls.Add(this.cellConstantLabel, 0, 4);
			this.inputTableLayoutPanel.Controls.Add(this.customCellConstantLabel, 0, 5);
			this.inputTableLayoutPanel.Controls.Add(this.conductivityUnitsLabel, 0, 6);
			this.inputTableLayoutPanel.Controls.Add(this.temperatureCompensationLabel, 0, 7);
			this.inputTableLayoutPanel.Controls.Add(this.temperatureCompensationPercentLabel, 0, 8);
			this.inputTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.inputTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.inputTableLayoutPanel.Name = "inputTableLayoutPanel";
			this.inputTableLayoutPanel.RowCount = 10;
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.inputTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.inputTableLayoutPanel.Size = new System.Drawing.Size(700, 407);
			this.inputTableLayoutPanel.TabIndex = 0;
			this.temperatureCompensationPercentNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.temperatureCompensationPercentNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "TemperatureCompensationPercent", true));
			this.temperatureCompensationPercentNumericUpDown.DecimalPlaces = 2;
			this.temperatureCompensationPercentNumericUpDown.Location = new System.Drawing.Point(228, 300);
			this.temperatureCompensationPercentNumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            131072});
			this.temperatureCompensationPercentNumericUpDown.Name = "temperatureCompensationPercentNumericUpDown";
			this.temperatureCompensationPercentNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.temperatureCompensationPercentNumericUpDown.TabIndex = 7;
			this.conductivityInstrumentBindingSource.DataSource = typeof(TorvaRix.Entities.T9900Instruments.ConductivityInstrument);
			this.temperatureCompensationComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.temperatureCompensationComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "TemperatureCompensation", true));
			this.temperatureCompensationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.temperatureCompensationComboBox.FormattingEnabled = true;
			this.temperatureCompensationComboBox.Location = new System.Drawing.Point(228, 259);
			this.temperatureCompensationComboBox.Name = "temperatureCompensationComboBox";
			this.temperatureCompensationComboBox.Size = new System.Drawing.Size(121, 21);
			this.temperatureCompensationComboBox.TabIndex = 6;
			this.temperatureCompensationComboBox.SelectedIndexChanged += new System.EventHandler(this.temperatureCompensationComboBox_SelectedIndexChanged);
			this.conductivityUnitsComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.conductivityUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "ConductivityUnits", true));
			this.conductivityUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.conductivityUnitsComboBox.FormattingEnabled = true;
			this.conductivityUnitsComboBox.Location = new System.Drawing.Point(228, 219);
			this.conductivityUnitsComboBox.Name = "conductivityUnitsComboBox";
			this.conductivityUnitsComboBox.Size = new System.Drawing.Size(121, 21);
			this.conductivityUnitsComboBox.TabIndex = 5;
			this.customCellConstantNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.customCellConstantNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "CustomCellConstant", true));
			this.customCellConstantNumericUpDown.DecimalPlaces = 4;
			this.customCellConstantNumericUpDown.Location = new System.Drawing.Point(228, 180);
			this.customCellConstantNumericUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            65536});
			this.customCellConstantNumericUpDown.Name = "customCellConstantNumericUpDown";
			this.customCellConstantNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.customCellConstantNumericUpDown.TabIndex = 4;
			this.cellConstantComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cellConstantComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "CellConstant", true));
			this.cellConstantComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cellConstantComboBox.FormattingEnabled = true;
			this.cellConstantComboBox.Location = new System.Drawing.Point(228, 139);
			this.cellConstantComboBox.Name = "cellConstantComboBox";
			this.cellConstantComboBox.Size = new System.Drawing.Size(121, 21);
			this.cellConstantComboBox.TabIndex = 3;
			this.cellConstantComboBox.SelectedIndexChanged += new System.EventHandler(this.cellConstantComboBox_SelectedIndexChanged);
			this.averageComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.averageComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Average", true));
			this.averageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.averageComboBox.FormattingEnabled = true;
			this.averageComboBox.Location = new System.Drawing.Point(228, 99);
			this.averageComboBox.Name = "averageComboBox";
			this.averageComboBox.Size = new System.Drawing.Size(121, 21);
			this.averageComboBox.TabIndex = 2;
			this.temperatureUnitsComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.temperatureUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "TemperatureUnits", true));
			this.temperatureUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.temperatureUnitsComboBox.FormattingEnabled = true;
			this.temperatureUnitsComboBox.Location = new System.Drawing.Point(228, 59);
			this.temperatureUnitsComboBox.Name = "temperatureUnitsComboBox";
			this.temperatureUnitsComboBox.Size = new System.Drawing.Size(121, 21);
			this.temperatureUnitsComboBox.TabIndex = 1;
			this.customLabelTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.customLabelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conductivityInstrumentBindingSource, "CustomLabel", true));
			this.customLabelTextBox.Location = new System.Drawing.Point(228, 20);
			this.customLabelTextBox.MaxLength = 13;
			this.customLabelTextBox.Name = "customLabelTextBox";
			this.customLabelTextBox.Size = new System.Drawing.Size(121, 20);
			this.customLabelTextBox.TabIndex = 0;
			this.customLabelLabel.AutoSize = true;
			this.customLabelLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.customLabelLabel.Location = new System.Drawing.Point(151, 10);
			this.customLabelLabel.Name = "customLabelLabel";
			this.customLabelLabel.Size = new System.Drawing.Size(71, 40);
			this.customLabelLabel.TabIndex = 17;
			this.customLabelLabel.Text = "Custom Label";
			this.customLabelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.temperatureUnitsLabel.AutoSize = true;
			this.temperatureUnitsLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.temperatureUnitsLabel.Location = new System.Drawing.Point(134, 50);
			this.temperatureUnitsLabel.Name = "temperatureUnitsLabel";
			this.temperatureUnitsLabel.Size = new System.Drawing.Size(88, 40);
			this.temperatureUnitsLabel.TabIndex = 18;
			this.temperatureUnitsLabel.Text = "Temerature Units";
			this.temperatureUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.averageLabel.AutoSize = true;
			this.averageLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.averageLabel.Location = new System.Drawing.Point(175, 90);
			this.averageLabel.Name = "averageLabel";
			this.averageLabel.Size = new System.Drawing.Size(47, 40);
			this.averageLabel.TabIndex = 19;
			this.averageLabel.Text = "Average";
			this.averageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cellConstantLabel.AutoSize = true;
			this.cellConstantLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.cellConstantLabel.Location = new System.Drawing.Point(153, 130);
			this.cellConstantLabel.Name = "cellConstantLabel";
			this.cellConstantLabel.Size = new System.Drawing.Size(69, 40);
			this.cellConstantLabel.TabIndex = 20;
			this.cellConstantLabel.Text = "Cell Constant";
			this.cellConstantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.customCellConstantLabel.AutoSize = true;
			this.customCellConstantLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.customCellConstantLabel.Location = new System.Drawing.Point(160, 170);
			this.customCellConstantLabel.Name = "customCellConstantLabel";
			this.customCellConstantLabel.Size = new System.Drawing.Size(62, 40);
			this.customCellConstantLabel.TabIndex = 21;
			this.customCellConstantLabel.Text = "Custom Cell";
			this.customCellConstantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.conductivityUnitsLabel.AutoSize = true;
			this.conductivityUnitsLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.conductivityUnitsLabel.Location = new System.Drawing.Point(130, 210);
			this.conductivityUnitsLabel.Name = "conductivityUnitsLabel";
			this.conductivityUnitsLabel.Size = new System.Drawing.Size(92, 40);
			this.conductivityUnitsLabel.TabIndex = 22;
			this.conductivityUnitsLabel.Text = "Conductivity Units";
			this.conductivityUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.temperatureCompensationLabel.AutoSize = true;
			this.temperatureCompensationLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.temperatureCompensationLabel.Location = new System.Drawing.Point(85, 250);
			this.temperatureCompensationLabel.Name = "temperatureCompensationLabel";
			this.temperatureCompensationLabel.Size = new System.Drawing.Size(137, 40);
			this.temperatureCompensationLabel.TabIndex = 23;
			this.temperatureCompensationLabel.Text = "Temperature Compensation";
			this.temperatureCompensationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.temperatureCompensationPercentLabel.AutoSize = true;
			this.temperatureCompensationPercentLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.temperatureCompensationPercentLabel.Location = new System.Drawing.Point(36, 290);
			this.temperatureCompensationPercentLabel.Name = "temperatureCompensationPercentLabel";
			this.temperatureCompensationPercentLabel.Size = new System.Drawing.Size(186, 40);
			this.temperatureCompensationPercentLabel.TabIndex = 24;
			this.temperatureCompensationPercentLabel.Text = "Adjust Temperature Compensation (%)";
			this.temperatureCompensationPercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.errorProvider1.ContainerControl = this;
			this.informationTableLayoutPanel.ColumnCount = 3;
			this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.informationTableLayoutPanel.Controls.Add(this.InfoSerialNumberLabel, 0, 1);
			this.informationTableLayoutPanel.Controls.Add(this.InfoSourceNumberLabel, 0, 2);
			this.informationTableLayoutPanel.Controls.Add(this.InfoGenerationLabel, 0, 3);
			this.informationTableLayoutPanel.Controls.Add(this.InfoSerialNumberTextBox, 1, 1);
			this.informationTableLayoutPanel.Controls.Add(this.InfoSourceNumberTextBox, 1, 2);
			this.informationTableLayoutPanel.Controls.Add(this.InfoGenerationTextBox, 1, 3);
			this.informationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.informationTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
			this.informationTableLayoutPanel.RowCount = 5;
			this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.informationTableLayoutPanel.Size = new System.Drawing.Size(706, 413);
			this.informationTableLayoutPanel.TabIndex = 2;
			this.InfoSerialNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.InfoSerialNumberLabel.AutoSize = true;
			this.InfoSerialNumberLabel.Location = new System.Drawing.Point(74, 23);
			this.InfoSerialNumberLabel.Name = "InfoSerialNumberLabel";
			this.InfoSerialNumberLabel.Size = new System.Drawing.Size(73, 13);
			this.InfoSerialNumberLabel.TabIndex = 0;
			this.InfoSerialNumberLabel.Text = "Serial Number";
			this.InfoSourceNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.InfoSourceNumberLabel.AutoSize = true;
			this.InfoSourceNumberLabel.Location = new System.Drawing.Point(66, 63);
			this.InfoSourceNumberLabel.Name = "InfoSourceNumberLabel";
			this.InfoSourceNumberLabel.Size = new System.Drawing.Size(81, 13);
			this.InfoSourceNumberLabel.TabIndex = 1;
			this.InfoSourceNumberLabel.Text = "Source Number";
			this.InfoGenerationLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.InfoGenerationLabel.AutoSize = true;
			this.InfoGenerationLabel.Location = new System.Drawing.Point(88, 103);
			this.InfoGenerationLabel.Name = "InfoGenerationLabel";
			this.InfoGenerationLabel.Size = new System.Drawing.Size(59, 13);
			this.InfoGenerationLabel.TabIndex = 2;
			this.InfoGenerationLabel.Text = "Generation";
			this.InfoSerialNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.InfoSerialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conductivityInstrumentBindingSource, "SerialNumber", true));
			this.InfoSerialNumberTextBox.Location = new System.Drawing.Point(153, 20);
			this.InfoSerialNumberTextBox.Name = "InfoSerialNumberTextBox";
			this.InfoSerialNumberTextBox.ReadOnly = true;
			this.InfoSerialNumberTextBox.Size = new System.Drawing.Size(100, 20);
			this.InfoSerialNumberTextBox.TabIndex = 3;
			this.InfoSourceNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.InfoSourceNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conductivityInstrumentBindingSource, "ModelNumber", true));
			this.InfoSourceNumberTextBox.Location = new System.Drawing.Point(153, 60);
			this.InfoSourceNumberTextBox.Name = "InfoSourceNumberTextBox";
			this.InfoSourceNumberTextBox.ReadOnly = true;
			this.InfoSourceNumberTextBox.Size = new System.Drawing.Size(100, 20);
			this.InfoSourceNumberTextBox.TabIndex = 4;
			this.InfoGenerationTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.InfoGenerationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conductivityInstrumentBindingSource, "Generation", true));
			this.InfoGenerationTextBox.Location = new System.Drawing.Point(153, 100);
			this.InfoGenerationTextBox.Name = "InfoGenerationTextBox";
			this.InfoGenerationTextBox.ReadOnly = true;
			this.InfoGenerationTextBox.Size = new System.Drawing.Size(100, 20);
			this.InfoGenerationTextBox.TabIndex = 5;
			this.tabControlLoops.Controls.Add(this.tabPageLoop1);
			this.tabControlLoops.Controls.Add(this.tabPageLoop2);
			this.tabControlLoops.Controls.Add(this.tabPageLoop3);
			this.tabControlLoops.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlLoops.Location = new System.Drawing.Point(0, 0);
			this.tabControlLoops.Name = "tabControlLoops";
			this.tabControlLoops.SelectedIndex = 0;
			this.tabControlLoops.Size = new System.Drawing.Size(706, 413);
			this.tabControlLoops.TabIndex = 0;
			this.tabPageLoop1.Controls.Add(this.loopTableLayoutPanel);
			this.tabPageLoop1.Location = new System.Drawing.Point(4, 22);
			this.tabPageLoop1.Name = "tabPageLoop1";
			this.tabPageLoop1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLoop1.Size = new System.Drawing.Size(698, 387);
			this.tabPageLoop1.TabIndex = 0;
			this.tabPageLoop1.Text = "Loop 1";
			this.tabPageLoop1.UseVisualStyleBackColor = true;
			this.loopTableLayoutPanel.AutoScroll = true;
			this.loopTableLayoutPanel.ColumnCount = 3;
			this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.loopTableLayoutPanel.Controls.Add(this.loop1Adjust20mALabel, 0, 7);
			this.loopTableLayoutPanel.Controls.Add(this.loop1Adjust20mANumericUpDown, 1, 7);
			this.loopTableLayoutPanel.Controls.Add(this.loop1Adjust4mANumericUpDown, 1, 6);
			this.loopTableLayoutPanel.Controls.Add(this.loop1ErrorValueComboBox, 1, 5);
			this.loopTableLayoutPanel.Controls.Add(this.loop1_20maSetPointNumericUpDown, 1, 4);
			this.loopTableLayoutPanel.Controls.Add(this.loop1_4maSetPointNumericUpDown, 1, 3);
			this.loopTableLayoutPanel.Controls.Add(this.loop1ModeComboBox, 1, 2);
			this.loopTableLayoutPanel.Controls.Add(this.loop1Adjust4mALabel, 0, 6);
			this.loopTableLayoutPanel.Controls.Add(this.loop1_ErrorValueLabel, 0, 5);
			this.loopTableLayoutPanel.Controls.Add(this.loop1_20maSetPointLabel, 0, 4);
			this.loopTableLayoutPanel.Controls.Add(this.loop1_4maSetPointLabel, 0, 3);
			this.loopTableLayoutPanel.Controls.Add(this.loop1ModeLabel, 0, 2);
			this.loopTableLayoutPanel.Controls.Add(this.loop1_20maSetPointUnitsLabel, 2, 4);
			this.loopTableLayoutPanel.Controls.Add(this.loop1_4maSetPointUnitsLabel, 2, 3);
			this.loopTableLayoutPanel.Controls.Add(this.loop1SourceLabel, 0, 1);
			this.loopTableLayoutPanel.Controls.Add(this.loop1comboBoxSource, 1, 1);
			this.loopTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loopTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
			this.loopTableLayoutPanel.RowCount = 9;
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.loopTableLayoutPanel.Size = new System.Drawing.Size(692, 381);
			this.loopTableLayoutPanel.TabIndex = 1;
			this.loop1Adjust20mALabel.AutoSize = true;
			this.loop1Adjust20mALabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop1Adjust20mALabel.Location = new System.Drawing.Point(81, 310);
			this.loop1Adjust20mALabel.Name = "loop1Adjust20mALabel";
			this.loop1Adjust20mALabel.Size = new System.Drawing.Size(66, 50);
			this.loop1Adjust20mALabel.TabIndex = 19;
			this.loop1Adjust20mALabel.Text = "Adjust 20mA";
			this.loop1Adjust20mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop1Adjust20mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop1Adjust20mANumericUpDown.Cursor = System.Windows.Forms.Cursors.Default;
			this.loop1Adjust20mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Adjust20mA", true));
			this.loop1Adjust20mANumericUpDown.DecimalPlaces = 2;
			this.loop1Adjust20mANumericUpDown.Location = new System.Drawing.Point(153, 325);
			this.loop1Adjust20mANumericUpDown.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
			this.loop1Adjust20mANumericUpDown.Minimum = new decimal(new int[] {
            19,
            0,
            0,
            0});
			this.loop1Adjust20mANumericUpDown.Name = "loop1Adjust20mANumericUpDown";
			this.loop1Adjust20mANumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop1Adjust20mANumericUpDown.TabIndex = 5;
			this.loop1Adjust20mANumericUpDown.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
			this.loop1Adjust4mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop1Adjust4mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Adjust4mA", true));
			this.loop1Adjust4mANumericUpDown.DecimalPlaces = 2;
			this.loop1Adjust4mANumericUpDown.Location = new System.Drawing.Point(153, 275);
			this.loop1Adjust4mANumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.loop1Adjust4mANumericUpDown.Minimum = new decimal(new int[] {
            38,
            0,
            0,
            65536});
			this.loop1Adjust4mANumericUpDown.Name = "loop1Adjust4mANumericUpDown";
			this.loop1Adjust4mANumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop1Adjust4mANumericUpDown.TabIndex = 4;
			this.loop1Adjust4mANumericUpDown.Value = new decimal(new int[] {
            38,
            0,
            0,
            65536});
			this.loop1ErrorValueComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop1ErrorValueComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "LoopErrorValue", true));
			this.loop1ErrorValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop1ErrorValueComboBox.FormattingEnabled = true;
			this.loop1ErrorValueComboBox.Location = new System.Drawing.Point(153, 224);
			this.loop1ErrorValueComboBox.Name = "loop1ErrorValueComboBox";
			this.loop1ErrorValueComboBox.Size = new System.Drawing.Size(121, 21);
			this.loop1ErrorValueComboBox.TabIndex = 3;
			this.loop1_20maSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop1_20maSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop20maSetPoint", true));
			this.loop1_20maSetPointNumericUpDown.DecimalPlaces = 2;
			this.loop1_20maSetPointNumericUpDown.Location = new System.Drawing.Point(153, 175);
			this.loop1_20maSetPointNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.loop1_20maSetPointNumericUpDown.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
			this.loop1_20maSetPointNumericUpDown.Name = "loop1_20maSetPointNumericUpDown";
			this.loop1_20maSetPointNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop1_20maSetPointNumericUpDown.TabIndex = 2;
			this.loop1_4maSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop1_4maSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop4maSetPoint", true));
			this.loop1_4maSetPointNumericUpDown.DecimalPlaces = 2;
			this.loop1_4maSetPointNumericUpDown.Location = new System.Drawing.Point(153, 125);
			this.loop1_4maSetPointNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.loop1_4maSetPointNumericUpDown.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
			this.loop1_4maSetPointNumericUpDown.Name = "loop1_4maSetPointNumericUpDown";
			this.loop1_4maSetPointNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop1_4maSetPointNumericUpDown.TabIndex = 1;
			this.loop1ModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop1ModeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "LoopMode", true));
			this.loop1ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop1ModeComboBox.FormattingEnabled = true;
			this.loop1ModeComboBox.Location = new System.Drawing.Point(153, 74);
			this.loop1ModeComboBox.Name = "loop1ModeComboBox";
			this.loop1ModeComboBox.Size = new System.Drawing.Size(121, 21);
			this.loop1ModeComboBox.TabIndex = 0;
			this.loop1Adjust4mALabel.AutoSize = true;
			this.loop1Adjust4mALabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop1Adjust4mALabel.Location = new System.Drawing.Point(87, 260);
			this.loop1Adjust4mALabel.Name = "loop1Adjust4mALabel";
			this.loop1Adjust4mALabel.Size = new System.Drawing.Size(60, 50);
			this.loop1Adjust4mALabel.TabIndex = 18;
			this.loop1Adjust4mALabel.Text = "Adjust 4mA";
			this.loop1Adjust4mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop1_ErrorValueLabel.AutoSize = true;
			this.loop1_ErrorValueLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop1_ErrorValueLabel.Location = new System.Drawing.Point(88, 210);
			this.loop1_ErrorValueLabel.Name = "loop1_ErrorValueLabel";
			this.loop1_ErrorValueLabel.Size = new System.Drawing.Size(59, 50);
			this.loop1_ErrorValueLabel.TabIndex = 17;
			this.loop1_ErrorValueLabel.Text = "Error Value";
			this.loop1_ErrorValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop1_20maSetPointLabel.AutoSize = true;
			this.loop1_20maSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop1_20maSetPointLabel.Location = new System.Drawing.Point(67, 160);
			this.loop1_20maSetPointLabel.Name = "loop1_20maSetPointLabel";
			this.loop1_20maSetPointLabel.Size = new System.Drawing.Size(80, 50);
			this.loop1_20maSetPointLabel.TabIndex = 16;
			this.loop1_20maSetPointLabel.Text = "20mA Set Point";
			this.loop1_20maSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop1_4maSetPointLabel.AutoSize = true;
			this.loop1_4maSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop1_4maSetPointLabel.Location = new System.Drawing.Point(73, 110);
			this.loop1_4maSetPointLabel.Name = "loop1_4maSetPointLabel";
			this.loop1_4maSetPointLabel.Size = new System.Drawing.Size(74, 50);
			this.loop1_4maSetPointLabel.TabIndex = 15;
			this.loop1_4maSetPointLabel.Text = "4mA Set Point";
			this.loop1_4maSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop1ModeLabel.AutoSize = true;
			this.loop1ModeLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop1ModeLabel.Location = new System.Drawing.Point(86, 60);
			this.loop1ModeLabel.Name = "loop1ModeLabel";
			this.loop1ModeLabel.Size = new System.Drawing.Size(61, 50);
			this.loop1ModeLabel.TabIndex = 14;
			this.loop1ModeLabel.Text = "Loop Mode";
			this.loop1ModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop1_20maSetPointUnitsLabel.AutoSize = true;
			this.loop1_20maSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.loop1_20maSetPointUnitsLabel.Location = new System.Drawing.Point(303, 160);
			this.loop1_20maSetPointUnitsLabel.Name = "loop1_20maSetPointUnitsLabel";
			this.loop1_20maSetPointUnitsLabel.Size = new System.Drawing.Size(20, 50);
			this.loop1_20maSetPointUnitsLabel.TabIndex = 13;
			this.loop1_20maSetPointUnitsLabel.Text = "uS";
			this.loop1_20maSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loop1_4maSetPointUnitsLabel.AutoSize = true;
			this.loop1_4maSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.loop1_4maSetPointUnitsLabel.Location = new System.Drawing.Point(303, 110);
			this.loop1_4maSetPointUnitsLabel.Name = "loop1_4maSetPointUnitsLabel";
			this.loop1_4maSetPointUnitsLabel.Size = new System.Drawing.Size(20, 50);
			this.loop1_4maSetPointUnitsLabel.TabIndex = 12;
			this.loop1_4maSetPointUnitsLabel.Text = "uS";
			this.loop1_4maSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loop1SourceLabel.AutoSize = true;
			this.loop1SourceLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop1SourceLabel.Location = new System.Drawing.Point(79, 10);
			this.loop1SourceLabel.Name = "loop1SourceLabel";
			this.loop1SourceLabel.Size = new System.Drawing.Size(68, 50);
			this.loop1SourceLabel.TabIndex = 20;
			this.loop1SourceLabel.Text = "Loop Source";
			this.loop1SourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop1comboBoxSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop1comboBoxSource.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Loop1Source", true));
			this.loop1comboBoxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop1comboBoxSource.FormattingEnabled = true;
			this.loop1comboBoxSource.Location = new System.Drawing.Point(153, 24);
			this.loop1comboBoxSource.Name = "loop1comboBoxSource";
			this.loop1comboBoxSource.Size = new System.Drawing.Size(121, 21);
			this.loop1comboBoxSource.TabIndex = 21;
			this.tabPageLoop2.Controls.Add(this.tableLayoutPanel1);
			this.tabPageLoop2.Location = new System.Drawing.Point(4, 22);
			this.tabPageLoop2.Name = "tabPageLoop2";
			this.tabPageLoop2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLoop2.Size = new System.Drawing.Size(698, 387);
			this.tabPageLoop2.TabIndex = 1;
			this.tabPageLoop2.Text = "Loop 2";
			this.tabPageLoop2.UseVisualStyleBackColor = true;
			this.tableLayoutPanel1.AutoScroll = true;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.loop2Adjust20mALabel, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.loop2Adjust20mANumericUpDown, 1, 7);
			this.tableLayoutPanel1.Controls.Add(this.loop2Adjust4mANumericUpDown, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.loop2ErrorValueComboBox, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.loop2_20maSetPointNumericUpDown, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.loop2_4maSetPointNumericUpDown, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.loop2ModeComboBox, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.loop2Adjust4mALabel, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.loop2_ErrorValueLabel, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.loop2_20maSetPointLabel, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.loop2_4maSetPointLabel, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.loop2ModeLabel, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.loop2_20maSetPointUnitsLabel, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.loop2_4maSetPointUnitsLabel, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.loop2SourceLabel, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.loop2comboBoxSource, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 9;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(692, 381);
			this.tableLayoutPanel1.TabIndex = 1;
			this.loop2Adjust20mALabel.AutoSize = true;
			this.loop2Adjust20mALabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop2Adjust20mALabel.Location = new System.Drawing.Point(81, 310);
			this.loop2Adjust20mALabel.Name = "loop2Adjust20mALabel";
			this.loop2Adjust20mALabel.Size = new System.Drawing.Size(66, 50);
			this.loop2Adjust20mALabel.TabIndex = 19;
			this.loop2Adjust20mALabel.Text = "Adjust 20mA";
			this.loop2Adjust20mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop2Adjust20mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop2Adjust20mANumericUpDown.Cursor = System.Windows.Forms.Cursors.Default;
			this.loop2Adjust20mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop2Adjust20mA", true));
			this.loop2Adjust20mANumericUpDown.DecimalPlaces = 2;
			this.loop2Adjust20mANumericUpDown.Location = new System.Drawing.Point(153, 325);
			this.loop2Adjust20mANumericUpDown.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
			this.loop2Adjust20mANumericUpDown.Minimum = new decimal(new int[] {
            19,
            0,
            0,
            0});
			this.loop2Adjust20mANumericUpDown.Name = "loop2Adjust20mANumericUpDown";
			this.loop2Adjust20mANumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop2Adjust20mANumericUpDown.TabIndex = 5;
			this.loop2Adjust20mANumericUpDown.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
			this.loop2Adjust4mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop2Adjust4mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop2Adjust4mA", true));
			this.loop2Adjust4mANumericUpDown.DecimalPlaces = 2;
			this.loop2Adjust4mANumericUpDown.Location = new System.Drawing.Point(153, 275);
			this.loop2Adjust4mANumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.loop2Adjust4mANumericUpDown.Minimum = new decimal(new int[] {
            38,
            0,
            0,
            65536});
			this.loop2Adjust4mANumericUpDown.Name = "loop2Adjust4mANumericUpDown";
			this.loop2Adjust4mANumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop2Adjust4mANumericUpDown.TabIndex = 4;
			this.loop2Adjust4mANumericUpDown.Value = new decimal(new int[] {
            38,
            0,
            0,
            65536});
			this.loop2ErrorValueComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop2ErrorValueComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Loop2ErrorValue", true));
			this.loop2ErrorValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop2ErrorValueComboBox.FormattingEnabled = true;
			this.loop2ErrorValueComboBox.Location = new System.Drawing.Point(153, 224);
			this.loop2ErrorValueComboBox.Name = "loop2ErrorValueComboBox";
			this.loop2ErrorValueComboBox.Size = new System.Drawing.Size(121, 21);
			this.loop2ErrorValueComboBox.TabIndex = 3;
			this.loop2_20maSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop2_20maSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop2_20mASetpoint", true));
			this.loop2_20maSetPointNumericUpDown.DecimalPlaces = 2;
			this.loop2_20maSetPointNumericUpDown.Location = new System.Drawing.Point(153, 175);
			this.loop2_20maSetPointNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.loop2_20maSetPointNumericUpDown.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
			this.loop2_20maSetPointNumericUpDown.Name = "loop2_20maSetPointNumericUpDown";
			this.loop2_20maSetPointNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop2_20maSetPointNumericUpDown.TabIndex = 2;
			this.loop2_4maSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop2_4maSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop2_4mASetpoint", true));
			this.loop2_4maSetPointNumericUpDown.DecimalPlaces = 2;
			this.loop2_4maSetPointNumericUpDown.Location = new System.Drawing.Point(153, 125);
			this.loop2_4maSetPointNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.loop2_4maSetPointNumericUpDown.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
			this.loop2_4maSetPointNumericUpDown.Name = "loop2_4maSetPointNumericUpDown";
			this.loop2_4maSetPointNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop2_4maSetPointNumericUpDown.TabIndex = 1;
			this.loop2ModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop2ModeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Loop2Mode", true));
			this.loop2ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop2ModeComboBox.FormattingEnabled = true;
			this.loop2ModeComboBox.Location = new System.Drawing.Point(153, 74);
			this.loop2ModeComboBox.Name = "loop2ModeComboBox";
			this.loop2ModeComboBox.Size = new System.Drawing.Size(121, 21);
			this.loop2ModeComboBox.TabIndex = 0;
			this.loop2Adjust4mALabel.AutoSize = true;
			this.loop2Adjust4mALabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop2Adjust4mALabel.Location = new System.Drawing.Point(87, 260);
			this.loop2Adjust4mALabel.Name = "loop2Adjust4mALabel";
			this.loop2Adjust4mALabel.Size = new System.Drawing.Size(60, 50);
			this.loop2Adjust4mALabel.TabIndex = 18;
			this.loop2Adjust4mALabel.Text = "Adjust 4mA";
			this.loop2Adjust4mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop2_ErrorValueLabel.AutoSize = true;
			this.loop2_ErrorValueLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop2_ErrorValueLabel.Location = new System.Drawing.Point(88, 210);
			this.loop2_ErrorValueLabel.Name = "loop2_ErrorValueLabel";
			this.loop2_ErrorValueLabel.Size = new System.Drawing.Size(59, 50);
			this.loop2_ErrorValueLabel.TabIndex = 17;
			this.loop2_ErrorValueLabel.Text = "Error Value";
			this.loop2_ErrorValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop2_20maSetPointLabel.AutoSize = true;
			this.loop2_20maSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop2_20maSetPointLabel.Location = new System.Drawing.Point(67, 160);
			this.loop2_20maSetPointLabel.Name = "loop2_20maSetPointLabel";
			this.loop2_20maSetPointLabel.Size = new System.Drawing.Size(80, 50);
			this.loop2_20maSetPointLabel.TabIndex = 16;
			this.loop2_20maSetPointLabel.Text = "20mA Set Point";
			this.loop2_20maSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop2_4maSetPointLabel.AutoSize = true;
			this.loop2_4maSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop2_4maSetPointLabel.Location = new System.Drawing.Point(73, 110);
			this.loop2_4maSetPointLabel.Name = "loop2_4maSetPointLabel";
			this.loop2_4maSetPointLabel.Size = new System.Drawing.Size(74, 50);
			this.loop2_4maSetPointLabel.TabIndex = 15;
			this.loop2_4maSetPointLabel.Text = "4mA Set Point";
			this.loop2_4maSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop2ModeLabel.AutoSize = true;
			this.loop2ModeLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop2ModeLabel.Location = new System.Drawing.Point(86, 60);
			this.loop2ModeLabel.Name = "loop2ModeLabel";
			this.loop2ModeLabel.Size = new System.Drawing.Size(61, 50);
			this.loop2ModeLabel.TabIndex = 14;
			this.loop2ModeLabel.Text = "Loop Mode";
			this.loop2ModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop2_20maSetPointUnitsLabel.AutoSize = true;
			this.loop2_20maSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.loop2_20maSetPointUnitsLabel.Location = new System.Drawing.Point(303, 160);
			this.loop2_20maSetPointUnitsLabel.Name = "loop2_20maSetPointUnitsLabel";
			this.loop2_20maSetPointUnitsLabel.Size = new System.Drawing.Size(20, 50);
			this.loop2_20maSetPointUnitsLabel.TabIndex = 13;
			this.loop2_20maSetPointUnitsLabel.Text = "uS";
			this.loop2_20maSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loop2_4maSetPointUnitsLabel.AutoSize = true;
			this.loop2_4maSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.loop2_4maSetPointUnitsLabel.Location = new System.Drawing.Point(303, 110);
			this.loop2_4maSetPointUnitsLabel.Name = "loop2_4maSetPointUnitsLabel";
			this.loop2_4maSetPointUnitsLabel.Size = new System.Drawing.Size(20, 50);
			this.loop2_4maSetPointUnitsLabel.TabIndex = 12;
			this.loop2_4maSetPointUnitsLabel.Text = "uS";
			this.loop2_4maSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loop2SourceLabel.AutoSize = true;
			this.loop2SourceLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop2SourceLabel.Location = new System.Drawing.Point(79, 10);
			this.loop2SourceLabel.Name = "loop2SourceLabel";
			this.loop2SourceLabel.Size = new System.Drawing.Size(68, 50);
			this.loop2SourceLabel.TabIndex = 20;
			this.loop2SourceLabel.Text = "Loop Source";
			this.loop2SourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop2comboBoxSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop2comboBoxSource.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Loop2Source", true));
			this.loop2comboBoxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop2comboBoxSource.FormattingEnabled = true;
			this.loop2comboBoxSource.Location = new System.Drawing.Point(153, 24);
			this.loop2comboBoxSource.Name = "loop2comboBoxSource";
			this.loop2comboBoxSource.Size = new System.Drawing.Size(121, 21);
			this.loop2comboBoxSource.TabIndex = 21;
			this.tabPageLoop3.Controls.Add(this.tableLayoutPanel2);
			this.tabPageLoop3.Location = new System.Drawing.Point(4, 22);
			this.tabPageLoop3.Name = "tabPageLoop3";
			this.tabPageLoop3.Size = new System.Drawing.Size(698, 387);
			this.tabPageLoop3.TabIndex = 2;
			this.tabPageLoop3.Text = "Loop 3";
			this.tabPageLoop3.UseVisualStyleBackColor = true;
			this.tableLayoutPanel2.AutoScroll = true;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.loop3Adjust20mALabel, 0, 7);
			this.tableLayoutPanel2.Controls.Add(this.loop3Adjust20mANumericUpDown, 1, 7);
			this.tableLayoutPanel2.Controls.Add(this.loop3Adjust4mANumericUpDown, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.loop3ErrorValueComboBox, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.loop3_20maSetPointNumericUpDown, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.loop3_4maSetPointNumericUpDown, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.loop3ModeComboBox, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.loop3Adjust4mALabel, 0, 6);
			this.tableLayoutPanel2.Controls.Add(this.loop3_ErrorValueLabel, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.loop3_20maSetPointLabel, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.loop3_4maSetPointLabel, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.loop3ModeLabel, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.loop3_20maSetPointUnitsLabel, 2, 4);
			this.tableLayoutPanel2.Controls.Add(this.loop3_4maSetPointUnitsLabel, 2, 3);
			this.tableLayoutPanel2.Controls.Add(this.loop3SourceLabel, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.loop3comboBoxSource, 1, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 9;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(698, 387);
			this.tableLayoutPanel2.TabIndex = 1;
			this.loop3Adjust20mALabel.AutoSize = true;
			this.loop3Adjust20mALabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop3Adjust20mALabel.Location = new System.Drawing.Point(81, 310);
			this.loop3Adjust20mALabel.Name = "loop3Adjust20mALabel";
			this.loop3Adjust20mALabel.Size = new System.Drawing.Size(66, 50);
			this.loop3Adjust20mALabel.TabIndex = 19;
			this.loop3Adjust20mALabel.Text = "Adjust 20mA";
			this.loop3Adjust20mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop3Adjust20mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop3Adjust20mANumericUpDown.Cursor = System.Windows.Forms.Cursors.Default;
			this.loop3Adjust20mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop3Adjust20mA", true));
			this.loop3Adjust20mANumericUpDown.DecimalPlaces = 2;
			this.loop3Adjust20mANumericUpDown.Location = new System.Drawing.Point(153, 325);
			this.loop3Adjust20mANumericUpDown.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
			this.loop3Adjust20mANumericUpDown.Minimum = new decimal(new int[] {
            19,
            0,
            0,
            0});
			this.loop3Adjust20mANumericUpDown.Name = "loop3Adjust20mANumericUpDown";
			this.loop3Adjust20mANumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop3Adjust20mANumericUpDown.TabIndex = 5;
			this.loop3Adjust20mANumericUpDown.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
			this.loop3Adjust4mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop3Adjust4mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop3Adjust4mA", true));
			this.loop3Adjust4mANumericUpDown.DecimalPlaces = 2;
			this.loop3Adjust4mANumericUpDown.Location = new System.Drawing.Point(153, 275);
			this.loop3Adjust4mANumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.loop3Adjust4mANumericUpDown.Minimum = new decimal(new int[] {
            38,
            0,
            0,
            65536});
			this.loop3Adjust4mANumericUpDown.Name = "loop3Adjust4mANumericUpDown";
			this.loop3Adjust4mANumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop3Adjust4mANumericUpDown.TabIndex = 4;
			this.loop3Adjust4mANumericUpDown.Value = new decimal(new int[] {
            38,
            0,
            0,
            65536});
			this.loop3ErrorValueComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop3ErrorValueComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Loop3ErrorValue", true));
			this.loop3ErrorValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop3ErrorValueComboBox.FormattingEnabled = true;
			this.loop3ErrorValueComboBox.Location = new System.Drawing.Point(153, 224);
			this.loop3ErrorValueComboBox.Name = "loop3ErrorValueComboBox";
			this.loop3ErrorValueComboBox.Size = new System.Drawing.Size(121, 21);
			this.loop3ErrorValueComboBox.TabIndex = 3;
			this.loop3_20maSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop3_20maSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop3_20mASetpoint", true));
			this.loop3_20maSetPointNumericUpDown.DecimalPlaces = 2;
			this.loop3_20maSetPointNumericUpDown.Location = new System.Drawing.Point(153, 175);
			this.loop3_20maSetPointNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.loop3_20maSetPointNumericUpDown.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
			this.loop3_20maSetPointNumericUpDown.Name = "loop3_20maSetPointNumericUpDown";
			this.loop3_20maSetPointNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop3_20maSetPointNumericUpDown.TabIndex = 2;
			this.loop3_4maSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop3_4maSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "Loop3_4mASetpoint", true));
			this.loop3_4maSetPointNumericUpDown.DecimalPlaces = 2;
			this.loop3_4maSetPointNumericUpDown.Location = new System.Drawing.Point(153, 125);
			this.loop3_4maSetPointNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.loop3_4maSetPointNumericUpDown.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
			this.loop3_4maSetPointNumericUpDown.Name = "loop3_4maSetPointNumericUpDown";
			this.loop3_4maSetPointNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.loop3_4maSetPointNumericUpDown.TabIndex = 1;
			this.loop3ModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop3ModeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Loop3Mode", true));
			this.loop3ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop3ModeComboBox.FormattingEnabled = true;
			this.loop3ModeComboBox.Location = new System.Drawing.Point(153, 74);
			this.loop3ModeComboBox.Name = "loop3ModeComboBox";
			this.loop3ModeComboBox.Size = new System.Drawing.Size(121, 21);
			this.loop3ModeComboBox.TabIndex = 0;
			this.loop3Adjust4mALabel.AutoSize = true;
			this.loop3Adjust4mALabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop3Adjust4mALabel.Location = new System.Drawing.Point(87, 260);
			this.loop3Adjust4mALabel.Name = "loop3Adjust4mALabel";
			this.loop3Adjust4mALabel.Size = new System.Drawing.Size(60, 50);
			this.loop3Adjust4mALabel.TabIndex = 18;
			this.loop3Adjust4mALabel.Text = "Adjust 4mA";
			this.loop3Adjust4mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop3_ErrorValueLabel.AutoSize = true;
			this.loop3_ErrorValueLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop3_ErrorValueLabel.Location = new System.Drawing.Point(88, 210);
			this.loop3_ErrorValueLabel.Name = "loop3_ErrorValueLabel";
			this.loop3_ErrorValueLabel.Size = new System.Drawing.Size(59, 50);
			this.loop3_ErrorValueLabel.TabIndex = 17;
			this.loop3_ErrorValueLabel.Text = "Error Value";
			this.loop3_ErrorValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop3_20maSetPointLabel.AutoSize = true;
			this.loop3_20maSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop3_20maSetPointLabel.Location = new System.Drawing.Point(67, 160);
			this.loop3_20maSetPointLabel.Name = "loop3_20maSetPointLabel";
			this.loop3_20maSetPointLabel.Size = new System.Drawing.Size(80, 50);
			this.loop3_20maSetPointLabel.TabIndex = 16;
			this.loop3_20maSetPointLabel.Text = "20mA Set Point";
			this.loop3_20maSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop3_4maSetPointLabel.AutoSize = true;
			this.loop3_4maSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop3_4maSetPointLabel.Location = new System.Drawing.Point(73, 110);
			this.loop3_4maSetPointLabel.Name = "loop3_4maSetPointLabel";
			this.loop3_4maSetPointLabel.Size = new System.Drawing.Size(74, 50);
			this.loop3_4maSetPointLabel.TabIndex = 15;
			this.loop3_4maSetPointLabel.Text = "4mA Set Point";
			this.loop3_4maSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop3ModeLabel.AutoSize = true;
			this.loop3ModeLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop3ModeLabel.Location = new System.Drawing.Point(86, 60);
			this.loop3ModeLabel.Name = "loop3ModeLabel";
			this.loop3ModeLabel.Size = new System.Drawing.Size(61, 50);
			this.loop3ModeLabel.TabIndex = 14;
			this.loop3ModeLabel.Text = "Loop Mode";
			this.loop3ModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop3_20maSetPointUnitsLabel.AutoSize = true;
			this.loop3_20maSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.loop3_20maSetPointUnitsLabel.Location = new System.Drawing.Point(303, 160);
			this.loop3_20maSetPointUnitsLabel.Name = "loop3_20maSetPointUnitsLabel";
			this.loop3_20maSetPointUnitsLabel.Size = new System.Drawing.Size(20, 50);
			this.loop3_20maSetPointUnitsLabel.TabIndex = 13;
			this.loop3_20maSetPointUnitsLabel.Text = "uS";
			this.loop3_20maSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loop3_4maSetPointUnitsLabel.AutoSize = true;
			this.loop3_4maSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.loop3_4maSetPointUnitsLabel.Location = new System.Drawing.Point(303, 110);
			this.loop3_4maSetPointUnitsLabel.Name = "loop3_4maSetPointUnitsLabel";
			this.loop3_4maSetPointUnitsLabel.Size = new System.Drawing.Size(20, 50);
			this.loop3_4maSetPointUnitsLabel.TabIndex = 12;
			this.loop3_4maSetPointUnitsLabel.Text = "uS";
			this.loop3_4maSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loop3SourceLabel.AutoSize = true;
			this.loop3SourceLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.loop3SourceLabel.Location = new System.Drawing.Point(79, 10);
			this.loop3SourceLabel.Name = "loop3SourceLabel";
			this.loop3SourceLabel.Size = new System.Drawing.Size(68, 50);
			this.loop3SourceLabel.TabIndex = 20;
			this.loop3SourceLabel.Text = "Loop Source";
			this.loop3SourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.loop3comboBoxSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.loop3comboBoxSource.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "Loop3Source", true));
			this.loop3comboBoxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.loop3comboBoxSource.FormattingEnabled = true;
			this.loop3comboBoxSource.Location = new System.Drawing.Point(153, 24);
			this.loop3comboBoxSource.Name = "loop3comboBoxSource";
			this.loop3comboBoxSource.Size = new System.Drawing.Size(121, 21);
			this.loop3comboBoxSource.TabIndex = 21;
			this.tabControl2.Controls.Add(this.tabPage7);
			this.tabControl2.Controls.Add(this.tabPage8);
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl2.Location = new System.Drawing.Point(0, 0);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(706, 413);
			this.tabControl2.TabIndex = 0;
			this.tabPage7.Controls.Add(this.optionsTableLayoutPanel);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(698, 387);
			this.tabPage7.TabIndex = 0;
			this.tabPage7.Text = "Options";
			this.tabPage7.UseVisualStyleBackColor = true;
			this.optionsTableLayoutPanel.AutoScroll = true;
			this.optionsTableLayoutPanel.ColumnCount = 3;
			this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.optionsTableLayoutPanel.Controls.Add(this.memoTextBox, 1, 10);
			this.optionsTableLayoutPanel.Controls.Add(this.passwordTypeComboBox, 1, 8);
			this.optionsTableLayoutPanel.Controls.Add(this.secondaryDecimalPointComboBox, 1, 7);
			this.optionsTableLayoutPanel.Controls.Add(this.primaryDecimalPointComboBox, 1, 6);
			this.optionsTableLayoutPanel.Controls.Add(this.autorangeSelectionComboBox, 1, 5);
			this.optionsTableLayoutPanel.Controls.Add(this.barGraphMaximumNumericUpDown, 1, 4);
			this.optionsTableLayoutPanel.Controls.Add(this.barGraphMinimumNumericUpDown, 1, 3);
			this.optionsTableLayoutPanel.Controls.Add(this.backlightModeComboBox, 1, 2);
			this.optionsTableLayoutPanel.Controls.Add(this.contrastNumberTrackBar, 1, 1);
			this.optionsTableLayoutPanel.Controls.Add(this.barGraphMinimumUnitsLabel, 2, 3);
			this.optionsTableLayoutPanel.Controls.Add(this.barGraphMaximumUnitsLabel, 2, 4);
			this.optionsTableLayoutPanel.Controls.Add(this.contrastNumberLabel, 0, 1);
			this.optionsTableLayoutPanel.Controls.Add(this.backlightModeLabel, 0, 2);
			this.optionsTableLayoutPanel.Controls.Add(this.barGraphMinimumLabel, 0, 3);
			this.optionsTableLayoutPanel.Controls.Add(this.barGraphMaximumLabel, 0, 4);
			this.optionsTableLayoutPanel.Controls.Add(this.autorangeSelectionLabel, 0, 5);
			this.optionsTableLayoutPanel.Controls.Add(this.primaryDecimalPointLabel, 0, 6);
			this.optionsTableLayoutPanel.Controls.Add(this.secondaryDecimalPointLabel, 0, 7);
			this.optionsTableLayoutPanel.Controls.Add(this.passwordTypeLabel, 0, 8);
			this.optionsTableLayoutPanel.Controls.Add(this.securityCodeNumberLabel, 0, 9);
			this.optionsTableLayoutPanel.Controls.Add(this.memoLabel, 0, 10);
			this.optionsTableLayoutPanel.Controls.Add(this.securityCodeNumberMaskedTextBox, 1, 9);
			this.optionsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.optionsTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
			this.optionsTableLayoutPanel.Name = "optionsTableLayoutPanel";
			this.optionsTableLayoutPanel.RowCount = 12;
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.optionsTableLayoutPanel.Size = new System.Drawing.Size(692, 381);
			this.optionsTableLayoutPanel.TabIndex = 1;
			this.memoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.memoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conductivityInstrumentBindingSource, "Memo", true));
			this.memoTextBox.Location = new System.Drawing.Point(203, 380);
			this.memoTextBox.MaxLength = 13;
			this.memoTextBox.Name = "memoTextBox";
			this.memoTextBox.Size = new System.Drawing.Size(120, 20);
			this.memoTextBox.TabIndex = 9;
			this.passwordTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.passwordTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "PasswordType", true));
			this.passwordTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.passwordTypeComboBox.FormattingEnabled = true;
			this.passwordTypeComboBox.Location = new System.Drawing.Point(203, 299);
			this.passwordTypeComboBox.Name = "passwordTypeComboBox";
			this.passwordTypeComboBox.Size = new System.Drawing.Size(121, 21);
			this.passwordTypeComboBox.TabIndex = 7;
			this.secondaryDecimalPointComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.secondaryDecimalPointComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "SecondaryDecimalPoint", true));
			this.secondaryDecimalPointComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.secondaryDecimalPointComboBox.FormattingEnabled = true;
			this.secondaryDecimalPointComboBox.Location = new System.Drawing.Point(203, 259);
			this.secondaryDecimalPointComboBox.Name = "secondaryDecimalPointComboBox";
			this.secondaryDecimalPointComboBox.Size = new System.Drawing.Size(121, 21);
			this.secondaryDecimalPointComboBox.TabIndex = 6;
			this.primaryDecimalPointComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.primaryDecimalPointComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "PrimaryDecimalPoint", true));
			this.primaryDecimalPointComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.primaryDecimalPointComboBox.FormattingEnabled = true;
			this.primaryDecimalPointComboBox.Location = new System.Drawing.Point(203, 219);
			this.primaryDecimalPointComboBox.Name = "primaryDecimalPointComboBox";
			this.primaryDecimalPointComboBox.Size = new System.Drawing.Size(121, 21);
			this.primaryDecimalPointComboBox.TabIndex = 5;
			this.autorangeSelectionComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.autorangeSelectionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "AutorangeSelection", true));
			this.autorangeSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.autorangeSelectionComboBox.FormattingEnabled = true;
			this.autorangeSelectionComboBox.Location = new System.Drawing.Point(203, 179);
			this.autorangeSelectionComboBox.Name = "autorangeSelectionComboBox";
			this.autorangeSelectionComboBox.Size = new System.Drawing.Size(121, 21);
			this.autorangeSelectionComboBox.TabIndex = 4;
			this.barGraphMaximumNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.barGraphMaximumNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "BarGraphMaximum", true));
			this.barGraphMaximumNumericUpDown.DecimalPlaces = 2;
			this.barGraphMaximumNumericUpDown.Location = new System.Drawing.Point(203, 140);
			this.barGraphMaximumNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.barGraphMaximumNumericUpDown.Name = "barGraphMaximumNumericUpDown";
			this.barGraphMaximumNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.barGraphMaximumNumericUpDown.TabIndex = 3;
			this.barGraphMinimumNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.barGraphMinimumNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "BarGraphMinimum", true));
			this.barGraphMinimumNumericUpDown.DecimalPlaces = 2;
			this.barGraphMinimumNumericUpDown.Location = new System.Drawing.Point(203, 100);
			this.barGraphMinimumNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.barGraphMinimumNumericUpDown.Name = "barGraphMinimumNumericUpDown";
			this.barGraphMinimumNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.barGraphMinimumNumericUpDown.TabIndex = 2;
			this.backlightModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.backlightModeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "BacklightMode", true));
			this.backlightModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.backlightModeComboBox.FormattingEnabled = true;
			this.backlightModeComboBox.Location = new System.Drawing.Point(203, 59);
			this.backlightModeComboBox.Name = "backlightModeComboBox";
			this.backlightModeComboBox.Size = new System.Drawing.Size(121, 21);
			this.backlightModeComboBox.TabIndex = 1;
			this.contrastNumberTrackBar.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "ContrastNumber", true));
			this.contrastNumberTrackBar.Location = new System.Drawing.Point(203, 13);
			this.contrastNumberTrackBar.Maximum = 4;
			this.contrastNumberTrackBar.Name = "contrastNumberTrackBar";
			this.contrastNumberTrackBar.Size = new System.Drawing.Size(120, 34);
			this.contrastNumberTrackBar.TabIndex = 0;
			this.barGraphMinimumUnitsLabel.AutoSize = true;
			this.barGraphMinimumUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.barGraphMinimumUnitsLabel.Location = new System.Drawing.Point(353, 90);
			this.barGraphMinimumUnitsLabel.Name = "barGraphMinimumUnitsLabel";
			this.barGraphMinimumUnitsLabel.Size = new System.Drawing.Size(20, 40);
			this.barGraphMinimumUnitsLabel.TabIndex = 22;
			this.barGraphMinimumUnitsLabel.Text = "uS";
			this.barGraphMinimumUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.barGraphMaximumUnitsLabel.AutoSize = true;
			this.barGraphMaximumUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.barGraphMaximumUnitsLabel.Location = new System.Drawing.Point(353, 130);
			this.barGraphMaximumUnitsLabel.Name = "barGraphMaximumUnitsLabel";
			this.barGraphMaximumUnitsLabel.Size = new System.Drawing.Size(20, 40);
			this.barGraphMaximumUnitsLabel.TabIndex = 23;
			this.barGraphMaximumUnitsLabel.Text = "uS";
			this.barGraphMaximumUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.contrastNumberLabel.AutoSize = true;
			this.contrastNumberLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.contrastNumberLabel.Location = new System.Drawing.Point(127, 10);
			this.contrastNumberLabel.Name = "contrastNumberLabel";
			this.contrastNumberLabel.Size = new System.Drawing.Size(70, 40);
			this.contrastNumberLabel.TabIndex = 24;
			this.contrastNumberLabel.Text = "LCD Contrast";
			this.contrastNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.backlightModeLabel.AutoSize = true;
			this.backlightModeLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.backlightModeLabel.Location = new System.Drawing.Point(122, 50);
			this.backlightModeLabel.Name = "backlightModeLabel";
			this.backlightModeLabel.Size = new System.Drawing.Size(75, 40);
			this.backlightModeLabel.TabIndex = 25;
			this.backlightModeLabel.Text = "LCD Backlight";
			this.backlightModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.barGraphMinimumLabel.AutoSize = true;
			this.barGraphMinimumLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.barGraphMinimumLabel.Location = new System.Drawing.Point(111, 90);
			this.barGraphMinimumLabel.Name = "barGraphMinimumLabel";
			this.barGraphMinimumLabel.Size = new System.Drawing.Size(86, 40);
			this.barGraphMinimumLabel.TabIndex = 26;
			this.barGraphMinimumLabel.Text = "Set Bar Minimum";
			this.barGraphMinimumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.barGraphMaximumLabel.AutoSize = true;
			this.barGraphMaximumLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.barGraphMaximumLabel.Location = new System.Drawing.Point(108, 130);
			this.barGraphMaximumLabel.Name = "barGraphMaximumLabel";
			this.barGraphMaximumLabel.Size = new System.Drawing.Size(89, 40);
			this.barGraphMaximumLabel.TabIndex = 27;
			this.barGraphMaximumLabel.Text = "Set Bar Maximum";
			this.barGraphMaximumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.autorangeSelectionLabel.AutoSize = true;
			this.autorangeSelectionLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.autorangeSelectionLabel.Location = new System.Drawing.Point(133, 170);
			this.autorangeSelectionLabel.Name = "autorangeSelectionLabel";
			this.autorangeSelectionLabel.Size = new System.Drawing.Size(64, 40);
			this.autorangeSelectionLabel.TabIndex = 28;
			this.autorangeSelectionLabel.Text = "Auto Range";
			this.autorangeSelectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.primaryDecimalPointLabel.AutoSize = true;
			this.primaryDecimalPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.primaryDecimalPointLabel.Location = new System.Drawing.Point(39, 210);
			this.primaryDecimalPointLabel.Name = "primaryDecimalPointLabel";
			this.primaryDecimalPointLabel.Size = new System.Drawing.Size(158, 40);
			this.primaryDecimalPointLabel.TabIndex = 29;
			this.primaryDecimalPointLabel.Text = "Conductivity/Resistivity Decimal";
			this.primaryDecimalPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.secondaryDecimalPointLabel.AutoSize = true;
			this.secondaryDecimalPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.secondaryDecimalPointLabel.Location = new System.Drawing.Point(71, 250);
			this.secondaryDecimalPointLabel.Name = "secondaryDecimalPointLabel";
			this.secondaryDecimalPointLabel.Size = new System.Drawing.Size(126, 40);
			this.secondaryDecimalPointLabel.TabIndex = 30;
			this.secondaryDecimalPointLabel.Text = "Secondary Decimal Point";
			this.secondaryDecimalPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.passwordTypeLabel.AutoSize = true;
			this.passwordTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.passwordTypeLabel.Location = new System.Drawing.Point(117, 290);
			this.passwordTypeLabel.Name = "passwordTypeLabel";
			this.passwordTypeLabel.Size = new System.Drawing.Size(80, 40);
			this.passwordTypeLabel.TabIndex = 31;
			this.passwordTypeLabel.Text = "Password Type";
			this.passwordTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.securityCodeNumberLabel.AutoSize = true;
			this.securityCodeNumberLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.securityCodeNumberLabel.Location = new System.Drawing.Point(165, 330);
			this.securityCodeNumberLabel.Name = "securityCodeNumberLabel";
			this.securityCodeNumberLabel.Size = new System.Drawing.Size(32, 40);
			this.securityCodeNumberLabel.TabIndex = 32;
			this.securityCodeNumberLabel.Text = "Code";
			this.securityCodeNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.memoLabel.AutoSize = true;
			this.memoLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.memoLabel.Location = new System.Drawing.Point(161, 370);
			this.memoLabel.Name = "memoLabel";
			this.memoLabel.Size = new System.Drawing.Size(36, 40);
			this.memoLabel.TabIndex = 33;
			this.memoLabel.Text = "Memo";
			this.memoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.securityCodeNumberMaskedTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.securityCodeNumberMaskedTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.conductivityInstrumentBindingSource, "SecurityCodeNumber", true));
			this.securityCodeNumberMaskedTextBox.Location = new System.Drawing.Point(203, 340);
			this.securityCodeNumberMaskedTextBox.Mask = "0000";
			this.securityCodeNumberMaskedTextBox.Name = "securityCodeNumberMaskedTextBox";
			this.securityCodeNumberMaskedTextBox.Size = new System.Drawing.Size(121, 20);
			this.securityCodeNumberMaskedTextBox.TabIndex = 8;
			this.tabPage8.Controls.Add(this.tableLayoutPanel3);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(698, 387);
			this.tabPage8.TabIndex = 1;
			this.tabPage8.Text = "Modbus";
			this.tabPage8.UseVisualStyleBackColor = true;
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.modbusTerminationResistorLabel, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.modbusTerminationResistorComboBox, 1, 6);
			this.tableLayoutPanel3.Controls.Add(this.modbusEndianLabel, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.modbusEndianComboBox, 1, 5);
			this.tableLayoutPanel3.Controls.Add(this.modbusParityLabel, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.modbusParityComboBox, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.modbusBaudRateLabel, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.modbusBaudRateComboBox, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.modbusModeLabel, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.modbusModeComboBox, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.modbusAddressLabel, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.modbusAddressNumericUpDown, 1, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 8;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(692, 381);
			this.tableLayoutPanel3.TabIndex = 0;
			this.modbusTerminationResistorLabel.AutoSize = true;
			this.modbusTerminationResistorLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.modbusTerminationResistorLabel.Location = new System.Drawing.Point(91, 210);
			this.modbusTerminationResistorLabel.Name = "modbusTerminationResistorLabel";
			this.modbusTerminationResistorLabel.Size = new System.Drawing.Size(106, 40);
			this.modbusTerminationResistorLabel.TabIndex = 10;
			this.modbusTerminationResistorLabel.Text = "Termination Resistor:";
			this.modbusTerminationResistorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.modbusTerminationResistorComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.modbusTerminationResistorComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "ModbusTerminationResistor", true));
			this.modbusTerminationResistorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modbusTerminationResistorComboBox.FormattingEnabled = true;
			this.modbusTerminationResistorComboBox.Location = new System.Drawing.Point(203, 219);
			this.modbusTerminationResistorComboBox.Name = "modbusTerminationResistorComboBox";
			this.modbusTerminationResistorComboBox.Size = new System.Drawing.Size(121, 21);
			this.modbusTerminationResistorComboBox.TabIndex = 11;
			this.modbusEndianLabel.AutoSize = true;
			this.modbusEndianLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.modbusEndianLabel.Location = new System.Drawing.Point(154, 170);
			this.modbusEndianLabel.Name = "modbusEndianLabel";
			this.modbusEndianLabel.Size = new System.Drawing.Size(43, 40);
			this.modbusEndianLabel.TabIndex = 8;
			this.modbusEndianLabel.Text = "Endian:";
			this.modbusEndianLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.modbusEndianComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.modbusEndianComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "ModbusEndian", true));
			this.modbusEndianComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modbusEndianComboBox.FormattingEnabled = true;
			this.modbusEndianComboBox.Location = new System.Drawing.Point(203, 179);
			this.modbusEndianComboBox.Name = "modbusEndianComboBox";
			this.modbusEndianComboBox.Size = new System.Drawing.Size(121, 21);
			this.modbusEndianComboBox.TabIndex = 9;
			this.modbusParityLabel.AutoSize = true;
			this.modbusParityLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.modbusParityLabel.Location = new System.Drawing.Point(161, 130);
			this.modbusParityLabel.Name = "modbusParityLabel";
			this.modbusParityLabel.Size = new System.Drawing.Size(36, 40);
			this.modbusParityLabel.TabIndex = 6;
			this.modbusParityLabel.Text = "Parity:";
			this.modbusParityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.modbusParityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.modbusParityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "ModbusParity", true));
			this.modbusParityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modbusParityComboBox.FormattingEnabled = true;
			this.modbusParityComboBox.Location = new System.Drawing.Point(203, 139);
			this.modbusParityComboBox.Name = "modbusParityComboBox";
			this.modbusParityComboBox.Size = new System.Drawing.Size(121, 21);
			this.modbusParityComboBox.TabIndex = 7;
			this.modbusBaudRateLabel.AutoSize = true;
			this.modbusBaudRateLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.modbusBaudRateLabel.Location = new System.Drawing.Point(136, 90);
			this.modbusBaudRateLabel.Name = "modbusBaudRateLabel";
			this.modbusBaudRateLabel.Size = new System.Drawing.Size(61, 40);
			this.modbusBaudRateLabel.TabIndex = 4;
			this.modbusBaudRateLabel.Text = "Baud Rate:";
			this.modbusBaudRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.modbusBaudRateComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.modbusBaudRateComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "ModbusBaudRate", true));
			this.modbusBaudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modbusBaudRateComboBox.FormattingEnabled = true;
			this.modbusBaudRateComboBox.Location = new System.Drawing.Point(203, 99);
			this.modbusBaudRateComboBox.Name = "modbusBaudRateComboBox";
			this.modbusBaudRateComboBox.Size = new System.Drawing.Size(121, 21);
			this.modbusBaudRateComboBox.TabIndex = 5;
			this.modbusModeLabel.AutoSize = true;
			this.modbusModeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.modbusModeLabel.Location = new System.Drawing.Point(3, 50);
			this.modbusModeLabel.Name = "modbusModeLabel";
			this.modbusModeLabel.Size = new System.Drawing.Size(194, 40);
			this.modbusModeLabel.TabIndex = 2;
			this.modbusModeLabel.Text = "Modbus Mode:";
			this.modbusModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.modbusModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.modbusModeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conductivityInstrumentBindingSource, "ModbusMode", true));
			this.modbusModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.modbusModeComboBox.FormattingEnabled = true;
			this.modbusModeComboBox.Location = new System.Drawing.Point(203, 59);
			this.modbusModeComboBox.Name = "modbusModeComboBox";
			this.modbusModeComboBox.Size = new System.Drawing.Size(121, 21);
			this.modbusModeComboBox.TabIndex = 3;
			this.modbusAddressLabel.AutoSize = true;
			this.modbusAddressLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.modbusAddressLabel.Location = new System.Drawing.Point(108, 10);
			this.modbusAddressLabel.Name = "modbusAddressLabel";
			this.modbusAddressLabel.Size = new System.Drawing.Size(89, 40);
			this.modbusAddressLabel.TabIndex = 0;
			this.modbusAddressLabel.Text = "Modbus Address:";
			this.modbusAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.modbusAddressNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.modbusAddressNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.conductivityInstrumentBindingSource, "ModbusAddress", true));
			this.modbusAddressNumericUpDown.Location = new System.Drawing.Point(203, 20);
			this.modbusAddressNumericUpDown.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
			this.modbusAddressNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.modbusAddressNumericUpDown.Name = "modbusAddressNumericUpDown";
			this.modbusAddressNumericUpDown.Size = new System.Drawing.Size(120, 20);
			this.modbusAddressNumericUpDown.TabIndex = 1;
			this.modbusAddressNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "ConductivityInstrumentGUI";
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.calibrationTableLayoutPanel.ResumeLayout(false);
			this.calibrationTableLayoutPanel.PerformLayout();
			this.inputTableLayoutPanel.ResumeLayout(false);
			this.inputTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.temperatureCompensationPercentNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.conductivityInstrumentBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customCellConstantNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.informationTableLayoutPanel.ResumeLayout(false);
			this.informationTableLayoutPanel.PerformLayout();
			this.tabControlLoops.ResumeLayout(false);
			this.tabPageLoop1.ResumeLayout(false);
			this.loopTableLayoutPanel.ResumeLayout(false);
			this.loopTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.loop1Adjust20mANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop1Adjust4mANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop1_20maSetPointNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop1_4maSetPointNumericUpDown)).EndInit();
			this.tabPageLoop2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.loop2Adjust20mANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop2Adjust4mANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop2_20maSetPointNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop2_4maSetPointNumericUpDown)).EndInit();
			this.tabPageLoop3.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.loop3Adjust20mANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop3Adjust4mANumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop3_20maSetPointNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loop3_4maSetPointNumericUpDown)).EndInit();
			this.tabControl2.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.optionsTableLayoutPanel.ResumeLayout(false);
			this.optionsTableLayoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.barGraphMaximumNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barGraphMinimumNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contrastNumberTrackBar)).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.modbusAddressNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
