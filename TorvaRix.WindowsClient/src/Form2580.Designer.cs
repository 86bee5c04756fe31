namespace TorvaRix.WindowsClient
{
    partial class Form2580
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.s2580BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabUserControl1 = new TorvaRix.WindowsClient.TabUserControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.applicationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.flowUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.flowUnitsLabel = new System.Windows.Forms.Label();
            this.referenceFlowUnitsLabel = new System.Windows.Forms.Label();
            this.referenceFlowNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sensitivityUnitsLabel = new System.Windows.Forms.Label();
            this.sensitivityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.averagingLabel = new System.Windows.Forms.Label();
            this.averagingComboBox = new System.Windows.Forms.ComboBox();
            this.labelKfatorPulses = new System.Windows.Forms.Label();
            this.kFactorTextBox = new System.Windows.Forms.TextBox();
            this.kfactorLabel = new System.Windows.Forms.Label();
            this.temperatureUnitsLabel = new System.Windows.Forms.Label();
            this.temperatureUnitsComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.totalizerUnitscomboBox = new System.Windows.Forms.ComboBox();
            this.sensitivityLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownSensitivityReference = new System.Windows.Forms.NumericUpDown();
            this.labelSensitivityReferenceUnitsLabel = new System.Windows.Forms.Label();
            this.lowFlowCutOffLabel = new System.Windows.Forms.Label();
            this.lowFlowCutOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lowFlowCutOffUnitsLabel = new System.Windows.Forms.Label();
            this.reverseFlowLabel = new System.Windows.Forms.Label();
            this.reverseFlowComboBox = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.loopTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mA4SetPointLabel = new System.Windows.Forms.Label();
            this.mA20SetPointLabel = new System.Windows.Forms.Label();
            this.errorCurrentLabel = new System.Windows.Forms.Label();
            this.mA4AdjustLabel = new System.Windows.Forms.Label();
            this.mA20AdjustLabel = new System.Windows.Forms.Label();
            this.mA4SetPointUnitsLabel = new System.Windows.Forms.Label();
            this.mA20SetPointUnitsLabel = new System.Windows.Forms.Label();
            this.mA4AdjustUnitsLabel = new System.Windows.Forms.Label();
            this.mA20AdjustUnitsLabel = new System.Windows.Forms.Label();
            this.ma4SetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mA20SetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.errorCurrent36mARadioButton = new System.Windows.Forms.RadioButton();
            this.errorCurrentNoneRadioButton = new System.Windows.Forms.RadioButton();
            this.errorCurrent22mARadioButton = new System.Windows.Forms.RadioButton();
            this.mA4AdjustButton = new System.Windows.Forms.Button();
            this.mA20AdjustButton = new System.Windows.Forms.Button();
            this.adjust4mATextBox = new System.Windows.Forms.TextBox();
            this.adjust20mATextBox = new System.Windows.Forms.TextBox();
            this.outputModeLabel = new System.Windows.Forms.Label();
            this.outputModeComboBox = new System.Windows.Forms.ComboBox();
            this.labelCurrentOutputMode = new System.Windows.Forms.Label();
            this.labelFreqS3LMode = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonCurrentOutputModeActive = new System.Windows.Forms.RadioButton();
            this.radioButtonCurrentOutputModePassive = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonFreqS3LOutputModeFrequency = new System.Windows.Forms.RadioButton();
            this.radioButtonFreqS3LOutputModeS3L = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.informationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sensorSerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.sensorPartNumberTextBox = new System.Windows.Forms.TextBox();
            this.sensorSerialNumberLabel = new System.Windows.Forms.Label();
            this.sensorPartNumber = new System.Windows.Forms.Label();
            this.bodySizeTextBox = new System.Windows.Forms.TextBox();
            this.bodySizeLabel = new System.Windows.Forms.Label();
            this.bodyMaterialLabel = new System.Windows.Forms.Label();
            this.bodyMaterialTextBox = new System.Windows.Forms.TextBox();
            this.sensorOrderNumberLabel = new System.Windows.Forms.Label();
            this.sensorOrderNumberTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPermamentTotalizer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxResttableTotalizer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonResetTotalizer = new System.Windows.Forms.Button();
            this.bluetoothDataLabel = new System.Windows.Forms.Label();
            this.deviceTagLabel = new System.Windows.Forms.Label();
            this.deviceTagTextBox = new System.Windows.Forms.TextBox();
            this.devicePasskeyLabel = new System.Windows.Forms.Label();
            this.devicePasskeyTextBox = new System.Windows.Forms.TextBox();
            this.cancelBluetoothSettingsButton = new System.Windows.Forms.Button();
            this.saveBluetoothSettingsButton = new System.Windows.Forms.Button();
            this.textBoxCalFactor = new System.Windows.Forms.TextBox();
            this.textBoxZeroOffset = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.monitorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.s2580Logger1 = new TorvaRix.WindowsClient.Logger.S2580Logger();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.calibrationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.calibrationRateButton = new System.Windows.Forms.Button();
            this.calibrationVolumetricButton = new System.Windows.Forms.Button();
            this.calibrationZeroFlowButton = new System.Windows.Forms.Button();
            this.resetCalibrationFlowButton = new System.Windows.Forms.Button();
            this.resetCalibrationZeroButton = new System.Windows.Forms.Button();
            this.calibrationRateLabel = new System.Windows.Forms.Label();
            this.calibrationVolumetricLabel = new System.Windows.Forms.Label();
            this.calibrationZerpFlowLabel = new System.Windows.Forms.Label();
            this.resetCalibrationFlowLabel = new System.Windows.Forms.Label();
            this.resetZeroFlowLabel = new System.Windows.Forms.Label();
            this.calibrationLabel = new System.Windows.Forms.Label();
            this.resetCalibrationLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.s2580BindingSource)).BeginInit();
            this.tabUserControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.applicationTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceFlowNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSensitivityReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowFlowCutOffNumericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.loopTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ma4SetPointNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mA20SetPointNumericUpDown)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.informationTableLayoutPanel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.monitorTableLayoutPanel.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.calibrationTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // s2580BindingSource
            // 
            this.s2580BindingSource.DataSource = typeof(TorvaRix.Entities.S2580);
            // 
            // tabUserControl1
            // 
            this.tabUserControl1.Controls.Add(this.tabPage1);
            this.tabUserControl1.Controls.Add(this.tabPage2);
            this.tabUserControl1.Controls.Add(this.tabPage3);
            this.tabUserControl1.Controls.Add(this.tabPage4);
            this.tabUserControl1.Controls.Add(this.tabPage6);
            this.tabUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUserControl1.Location = new System.Drawing.Point(0, 0);
            this.tabUserControl1.Name = "tabUserControl1";
            this.tabUserControl1.SelectedIndex = 0;
            this.tabUserControl1.Size = new System.Drawing.Size(800, 544);
            this.tabUserControl1.TabIndex = 1;
            this.tabUserControl1.SelectedIndexChanged += new System.EventHandler(this.tabUserControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.applicationTableLayoutPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 518);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Application";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // applicationTableLayoutPanel
            // 
            this.applicationTableLayoutPanel.ColumnCount = 6;
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Controls.Add(this.flowUnitsComboBox, 1, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.flowUnitsLabel, 0, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.referenceFlowUnitsLabel, 4, 6);
            this.applicationTableLayoutPanel.Controls.Add(this.referenceFlowNumericUpDown, 3, 6);
            this.applicationTableLayoutPanel.Controls.Add(this.sensitivityUnitsLabel, 2, 6);
            this.applicationTableLayoutPanel.Controls.Add(this.sensitivityNumericUpDown, 1, 6);
            this.applicationTableLayoutPanel.Controls.Add(this.averagingLabel, 0, 5);
            this.applicationTableLayoutPanel.Controls.Add(this.averagingComboBox, 1, 5);
            this.applicationTableLayoutPanel.Controls.Add(this.labelKfatorPulses, 2, 4);
            this.applicationTableLayoutPanel.Controls.Add(this.kFactorTextBox, 1, 4);
            this.applicationTableLayoutPanel.Controls.Add(this.kfactorLabel, 0, 4);
            this.applicationTableLayoutPanel.Controls.Add(this.temperatureUnitsLabel, 0, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.temperatureUnitsComboBox, 1, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.label6, 0, 2);
            this.applicationTableLayoutPanel.Controls.Add(this.totalizerUnitscomboBox, 1, 2);
            this.applicationTableLayoutPanel.Controls.Add(this.sensitivityLabel, 0, 6);
            this.applicationTableLayoutPanel.Controls.Add(this.label7, 0, 10);
            this.applicationTableLayoutPanel.Controls.Add(this.numericUpDownSensitivityReference, 1, 10);
            this.applicationTableLayoutPanel.Controls.Add(this.labelSensitivityReferenceUnitsLabel, 2, 10);
            this.applicationTableLayoutPanel.Controls.Add(this.lowFlowCutOffLabel, 0, 7);
            this.applicationTableLayoutPanel.Controls.Add(this.lowFlowCutOffNumericUpDown, 1, 7);
            this.applicationTableLayoutPanel.Controls.Add(this.lowFlowCutOffUnitsLabel, 2, 7);
            this.applicationTableLayoutPanel.Controls.Add(this.reverseFlowLabel, 0, 8);
            this.applicationTableLayoutPanel.Controls.Add(this.reverseFlowComboBox, 1, 8);
            this.applicationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applicationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.applicationTableLayoutPanel.Name = "applicationTableLayoutPanel";
            this.applicationTableLayoutPanel.RowCount = 13;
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
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Size = new System.Drawing.Size(786, 512);
            this.applicationTableLayoutPanel.TabIndex = 4;
            // 
            // flowUnitsComboBox
            // 
            this.flowUnitsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.flowUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2580BindingSource, "FlowUnits", true));
            this.flowUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flowUnitsComboBox.FormattingEnabled = true;
            this.flowUnitsComboBox.Location = new System.Drawing.Point(153, 19);
            this.flowUnitsComboBox.Name = "flowUnitsComboBox";
            this.flowUnitsComboBox.Size = new System.Drawing.Size(144, 21);
            this.flowUnitsComboBox.TabIndex = 1;
            this.flowUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.flowUnitsComboBox_SelectedIndexChanged);
            // 
            // flowUnitsLabel
            // 
            this.flowUnitsLabel.AutoSize = true;
            this.flowUnitsLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowUnitsLabel.Location = new System.Drawing.Point(91, 10);
            this.flowUnitsLabel.Name = "flowUnitsLabel";
            this.flowUnitsLabel.Size = new System.Drawing.Size(56, 40);
            this.flowUnitsLabel.TabIndex = 2;
            this.flowUnitsLabel.Text = "Flow Units";
            this.flowUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // referenceFlowUnitsLabel
            // 
            this.referenceFlowUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.referenceFlowUnitsLabel.AutoSize = true;
            this.referenceFlowUnitsLabel.Location = new System.Drawing.Point(482, 223);
            this.referenceFlowUnitsLabel.Name = "referenceFlowUnitsLabel";
            this.referenceFlowUnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.referenceFlowUnitsLabel.TabIndex = 28;
            this.referenceFlowUnitsLabel.Text = "lpm";
            this.referenceFlowUnitsLabel.Visible = false;
            // 
            // referenceFlowNumericUpDown
            // 
            this.referenceFlowNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.referenceFlowNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2580BindingSource, "SensitivityReference", true));
            this.referenceFlowNumericUpDown.DecimalPlaces = 4;
            this.referenceFlowNumericUpDown.Location = new System.Drawing.Point(332, 220);
            this.referenceFlowNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.referenceFlowNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
            this.referenceFlowNumericUpDown.Name = "referenceFlowNumericUpDown";
            this.referenceFlowNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.referenceFlowNumericUpDown.TabIndex = 27;
            this.referenceFlowNumericUpDown.Visible = false;
            // 
            // sensitivityUnitsLabel
            // 
            this.sensitivityUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sensitivityUnitsLabel.AutoSize = true;
            this.sensitivityUnitsLabel.Location = new System.Drawing.Point(303, 223);
            this.sensitivityUnitsLabel.Name = "sensitivityUnitsLabel";
            this.sensitivityUnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.sensitivityUnitsLabel.TabIndex = 21;
            this.sensitivityUnitsLabel.Text = "lpm";
            // 
            // sensitivityNumericUpDown
            // 
            this.sensitivityNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sensitivityNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2580BindingSource, "Sensitivity", true));
            this.sensitivityNumericUpDown.DecimalPlaces = 9;
            this.sensitivityNumericUpDown.Location = new System.Drawing.Point(153, 220);
            this.sensitivityNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.sensitivityNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
            this.sensitivityNumericUpDown.Name = "sensitivityNumericUpDown";
            this.sensitivityNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.sensitivityNumericUpDown.TabIndex = 23;
            // 
            // averagingLabel
            // 
            this.averagingLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.averagingLabel.AutoSize = true;
            this.averagingLabel.Location = new System.Drawing.Point(92, 183);
            this.averagingLabel.Name = "averagingLabel";
            this.averagingLabel.Size = new System.Drawing.Size(55, 13);
            this.averagingLabel.TabIndex = 14;
            this.averagingLabel.Text = "Averaging";
            // 
            // averagingComboBox
            // 
            this.averagingComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.averagingComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2580BindingSource, "Averaging", true));
            this.averagingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.averagingComboBox.FormattingEnabled = true;
            this.averagingComboBox.Location = new System.Drawing.Point(153, 179);
            this.averagingComboBox.Name = "averagingComboBox";
            this.averagingComboBox.Size = new System.Drawing.Size(144, 21);
            this.averagingComboBox.TabIndex = 4;
            // 
            // labelKfatorPulses
            // 
            this.labelKfatorPulses.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelKfatorPulses.AutoSize = true;
            this.labelKfatorPulses.Location = new System.Drawing.Point(303, 143);
            this.labelKfatorPulses.Name = "labelKfatorPulses";
            this.labelKfatorPulses.Size = new System.Drawing.Size(23, 13);
            this.labelKfatorPulses.TabIndex = 21;
            this.labelKfatorPulses.Text = "lpm";
            // 
            // kFactorTextBox
            // 
            this.kFactorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.kFactorTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "KFactor", true));
            this.kFactorTextBox.Location = new System.Drawing.Point(153, 140);
            this.kFactorTextBox.Name = "kFactorTextBox";
            this.kFactorTextBox.ReadOnly = true;
            this.kFactorTextBox.Size = new System.Drawing.Size(144, 20);
            this.kFactorTextBox.TabIndex = 5;
            // 
            // kfactorLabel
            // 
            this.kfactorLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.kfactorLabel.AutoSize = true;
            this.kfactorLabel.Location = new System.Drawing.Point(100, 143);
            this.kfactorLabel.Name = "kfactorLabel";
            this.kfactorLabel.Size = new System.Drawing.Size(47, 13);
            this.kfactorLabel.TabIndex = 13;
            this.kfactorLabel.Text = "K-Factor";
            // 
            // temperatureUnitsLabel
            // 
            this.temperatureUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.temperatureUnitsLabel.AutoSize = true;
            this.temperatureUnitsLabel.Location = new System.Drawing.Point(53, 103);
            this.temperatureUnitsLabel.Name = "temperatureUnitsLabel";
            this.temperatureUnitsLabel.Size = new System.Drawing.Size(94, 13);
            this.temperatureUnitsLabel.TabIndex = 12;
            this.temperatureUnitsLabel.Text = "Temperature Units";
            // 
            // temperatureUnitsComboBox
            // 
            this.temperatureUnitsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.temperatureUnitsComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2580BindingSource, "TemperatureUnits", true));
            this.temperatureUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.temperatureUnitsComboBox.FormattingEnabled = true;
            this.temperatureUnitsComboBox.Location = new System.Drawing.Point(153, 99);
            this.temperatureUnitsComboBox.Name = "temperatureUnitsComboBox";
            this.temperatureUnitsComboBox.Size = new System.Drawing.Size(144, 21);
            this.temperatureUnitsComboBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(73, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Totalizer Units";
            // 
            // totalizerUnitscomboBox
            // 
            this.totalizerUnitscomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.totalizerUnitscomboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2580BindingSource, "TotalizerUnits", true));
            this.totalizerUnitscomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.totalizerUnitscomboBox.FormattingEnabled = true;
            this.totalizerUnitscomboBox.Location = new System.Drawing.Point(153, 59);
            this.totalizerUnitscomboBox.Name = "totalizerUnitscomboBox";
            this.totalizerUnitscomboBox.Size = new System.Drawing.Size(144, 21);
            this.totalizerUnitscomboBox.TabIndex = 3;
            this.totalizerUnitscomboBox.SelectedIndexChanged += new System.EventHandler(this.totalizerUnitscomboBox_SelectedIndexChanged);
            // 
            // sensitivityLabel
            // 
            this.sensitivityLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sensitivityLabel.AutoSize = true;
            this.sensitivityLabel.Location = new System.Drawing.Point(93, 223);
            this.sensitivityLabel.Name = "sensitivityLabel";
            this.sensitivityLabel.Size = new System.Drawing.Size(54, 13);
            this.sensitivityLabel.TabIndex = 15;
            this.sensitivityLabel.Text = "Sensitivity";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 383);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Sensitivity Reference";
            this.label7.Visible = false;
            // 
            // numericUpDownSensitivityReference
            // 
            this.numericUpDownSensitivityReference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSensitivityReference.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2580BindingSource, "SensitivityReference", true));
            this.numericUpDownSensitivityReference.DecimalPlaces = 9;
            this.numericUpDownSensitivityReference.Location = new System.Drawing.Point(153, 380);
            this.numericUpDownSensitivityReference.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.numericUpDownSensitivityReference.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
            this.numericUpDownSensitivityReference.Name = "numericUpDownSensitivityReference";
            this.numericUpDownSensitivityReference.Size = new System.Drawing.Size(144, 20);
            this.numericUpDownSensitivityReference.TabIndex = 23;
            this.numericUpDownSensitivityReference.Visible = false;
            // 
            // labelSensitivityReferenceUnitsLabel
            // 
            this.labelSensitivityReferenceUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSensitivityReferenceUnitsLabel.AutoSize = true;
            this.labelSensitivityReferenceUnitsLabel.Location = new System.Drawing.Point(303, 383);
            this.labelSensitivityReferenceUnitsLabel.Name = "labelSensitivityReferenceUnitsLabel";
            this.labelSensitivityReferenceUnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.labelSensitivityReferenceUnitsLabel.TabIndex = 21;
            this.labelSensitivityReferenceUnitsLabel.Text = "lpm";
            this.labelSensitivityReferenceUnitsLabel.Visible = false;
            // 
            // lowFlowCutOffLabel
            // 
            this.lowFlowCutOffLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lowFlowCutOffLabel.AutoSize = true;
            this.lowFlowCutOffLabel.Location = new System.Drawing.Point(59, 263);
            this.lowFlowCutOffLabel.Name = "lowFlowCutOffLabel";
            this.lowFlowCutOffLabel.Size = new System.Drawing.Size(88, 13);
            this.lowFlowCutOffLabel.TabIndex = 16;
            this.lowFlowCutOffLabel.Text = "Low Flow Cut Off";
            // 
            // lowFlowCutOffNumericUpDown
            // 
            this.lowFlowCutOffNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lowFlowCutOffNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2580BindingSource, "LowFlowCutOFf", true));
            this.lowFlowCutOffNumericUpDown.DecimalPlaces = 9;
            this.lowFlowCutOffNumericUpDown.Location = new System.Drawing.Point(153, 260);
            this.lowFlowCutOffNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.lowFlowCutOffNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
            this.lowFlowCutOffNumericUpDown.Name = "lowFlowCutOffNumericUpDown";
            this.lowFlowCutOffNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.lowFlowCutOffNumericUpDown.TabIndex = 24;
            // 
            // lowFlowCutOffUnitsLabel
            // 
            this.lowFlowCutOffUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lowFlowCutOffUnitsLabel.AutoSize = true;
            this.lowFlowCutOffUnitsLabel.Location = new System.Drawing.Point(303, 263);
            this.lowFlowCutOffUnitsLabel.Name = "lowFlowCutOffUnitsLabel";
            this.lowFlowCutOffUnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.lowFlowCutOffUnitsLabel.TabIndex = 22;
            this.lowFlowCutOffUnitsLabel.Text = "lpm";
            // 
            // reverseFlowLabel
            // 
            this.reverseFlowLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.reverseFlowLabel.AutoSize = true;
            this.reverseFlowLabel.Location = new System.Drawing.Point(78, 303);
            this.reverseFlowLabel.Name = "reverseFlowLabel";
            this.reverseFlowLabel.Size = new System.Drawing.Size(69, 13);
            this.reverseFlowLabel.TabIndex = 25;
            this.reverseFlowLabel.Text = "Positive Flow";
            // 
            // reverseFlowComboBox
            // 
            this.reverseFlowComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.reverseFlowComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2580BindingSource, "ReverseFlow", true));
            this.reverseFlowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reverseFlowComboBox.FormattingEnabled = true;
            this.reverseFlowComboBox.Location = new System.Drawing.Point(153, 299);
            this.reverseFlowComboBox.Name = "reverseFlowComboBox";
            this.reverseFlowComboBox.Size = new System.Drawing.Size(144, 21);
            this.reverseFlowComboBox.TabIndex = 26;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.loopTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 518);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Loop";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // loopTableLayoutPanel
            // 
            this.loopTableLayoutPanel.ColumnCount = 5;
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Controls.Add(this.mA4SetPointLabel, 0, 1);
            this.loopTableLayoutPanel.Controls.Add(this.mA20SetPointLabel, 0, 2);
            this.loopTableLayoutPanel.Controls.Add(this.errorCurrentLabel, 0, 3);
            this.loopTableLayoutPanel.Controls.Add(this.mA4AdjustLabel, 0, 4);
            this.loopTableLayoutPanel.Controls.Add(this.mA20AdjustLabel, 0, 5);
            this.loopTableLayoutPanel.Controls.Add(this.mA4SetPointUnitsLabel, 3, 1);
            this.loopTableLayoutPanel.Controls.Add(this.mA20SetPointUnitsLabel, 3, 2);
            this.loopTableLayoutPanel.Controls.Add(this.mA4AdjustUnitsLabel, 3, 4);
            this.loopTableLayoutPanel.Controls.Add(this.mA20AdjustUnitsLabel, 3, 5);
            this.loopTableLayoutPanel.Controls.Add(this.ma4SetPointNumericUpDown, 1, 1);
            this.loopTableLayoutPanel.Controls.Add(this.mA20SetPointNumericUpDown, 1, 2);
            this.loopTableLayoutPanel.Controls.Add(this.errorCurrent36mARadioButton, 1, 3);
            this.loopTableLayoutPanel.Controls.Add(this.errorCurrentNoneRadioButton, 3, 3);
            this.loopTableLayoutPanel.Controls.Add(this.errorCurrent22mARadioButton, 2, 3);
            this.loopTableLayoutPanel.Controls.Add(this.mA4AdjustButton, 4, 4);
            this.loopTableLayoutPanel.Controls.Add(this.mA20AdjustButton, 4, 5);
            this.loopTableLayoutPanel.Controls.Add(this.adjust4mATextBox, 1, 4);
            this.loopTableLayoutPanel.Controls.Add(this.adjust20mATextBox, 1, 5);
            this.loopTableLayoutPanel.Controls.Add(this.outputModeLabel, 0, 8);
            this.loopTableLayoutPanel.Controls.Add(this.outputModeComboBox, 1, 8);
            this.loopTableLayoutPanel.Controls.Add(this.labelCurrentOutputMode, 0, 6);
            this.loopTableLayoutPanel.Controls.Add(this.labelFreqS3LMode, 0, 7);
            this.loopTableLayoutPanel.Controls.Add(this.panel1, 0, 0);
            this.loopTableLayoutPanel.Controls.Add(this.panel2, 1, 6);
            this.loopTableLayoutPanel.Controls.Add(this.panel3, 1, 7);
            this.loopTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loopTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            this.loopTableLayoutPanel.RowCount = 9;
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Size = new System.Drawing.Size(786, 512);
            this.loopTableLayoutPanel.TabIndex = 0;
            // 
            // mA4SetPointLabel
            // 
            this.mA4SetPointLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mA4SetPointLabel.AutoSize = true;
            this.mA4SetPointLabel.Location = new System.Drawing.Point(95, 23);
            this.mA4SetPointLabel.Name = "mA4SetPointLabel";
            this.mA4SetPointLabel.Size = new System.Drawing.Size(74, 13);
            this.mA4SetPointLabel.TabIndex = 0;
            this.mA4SetPointLabel.Text = "4mA Set Point";
            // 
            // mA20SetPointLabel
            // 
            this.mA20SetPointLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mA20SetPointLabel.AutoSize = true;
            this.mA20SetPointLabel.Location = new System.Drawing.Point(89, 63);
            this.mA20SetPointLabel.Name = "mA20SetPointLabel";
            this.mA20SetPointLabel.Size = new System.Drawing.Size(80, 13);
            this.mA20SetPointLabel.TabIndex = 1;
            this.mA20SetPointLabel.Text = "20mA Set Point";
            // 
            // errorCurrentLabel
            // 
            this.errorCurrentLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.errorCurrentLabel.AutoSize = true;
            this.errorCurrentLabel.Location = new System.Drawing.Point(103, 103);
            this.errorCurrentLabel.Name = "errorCurrentLabel";
            this.errorCurrentLabel.Size = new System.Drawing.Size(66, 13);
            this.errorCurrentLabel.TabIndex = 2;
            this.errorCurrentLabel.Text = "Error Current";
            // 
            // mA4AdjustLabel
            // 
            this.mA4AdjustLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mA4AdjustLabel.AutoSize = true;
            this.mA4AdjustLabel.Location = new System.Drawing.Point(109, 143);
            this.mA4AdjustLabel.Name = "mA4AdjustLabel";
            this.mA4AdjustLabel.Size = new System.Drawing.Size(60, 13);
            this.mA4AdjustLabel.TabIndex = 3;
            this.mA4AdjustLabel.Text = "4mA Adjust";
            // 
            // mA20AdjustLabel
            // 
            this.mA20AdjustLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.mA20AdjustLabel.AutoSize = true;
            this.mA20AdjustLabel.Location = new System.Drawing.Point(103, 183);
            this.mA20AdjustLabel.Name = "mA20AdjustLabel";
            this.mA20AdjustLabel.Size = new System.Drawing.Size(66, 13);
            this.mA20AdjustLabel.TabIndex = 4;
            this.mA20AdjustLabel.Text = "20mA Adjust";
            // 
            // mA4SetPointUnitsLabel
            // 
            this.mA4SetPointUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mA4SetPointUnitsLabel.AutoSize = true;
            this.mA4SetPointUnitsLabel.Location = new System.Drawing.Point(328, 23);
            this.mA4SetPointUnitsLabel.Name = "mA4SetPointUnitsLabel";
            this.mA4SetPointUnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.mA4SetPointUnitsLabel.TabIndex = 10;
            this.mA4SetPointUnitsLabel.Text = "lpm";
            // 
            // mA20SetPointUnitsLabel
            // 
            this.mA20SetPointUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mA20SetPointUnitsLabel.AutoSize = true;
            this.mA20SetPointUnitsLabel.Location = new System.Drawing.Point(328, 63);
            this.mA20SetPointUnitsLabel.Name = "mA20SetPointUnitsLabel";
            this.mA20SetPointUnitsLabel.Size = new System.Drawing.Size(23, 13);
            this.mA20SetPointUnitsLabel.TabIndex = 11;
            this.mA20SetPointUnitsLabel.Text = "lpm";
            // 
            // mA4AdjustUnitsLabel
            // 
            this.mA4AdjustUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mA4AdjustUnitsLabel.AutoSize = true;
            this.mA4AdjustUnitsLabel.Location = new System.Drawing.Point(328, 143);
            this.mA4AdjustUnitsLabel.Name = "mA4AdjustUnitsLabel";
            this.mA4AdjustUnitsLabel.Size = new System.Drawing.Size(22, 13);
            this.mA4AdjustUnitsLabel.TabIndex = 12;
            this.mA4AdjustUnitsLabel.Text = "mA";
            // 
            // mA20AdjustUnitsLabel
            // 
            this.mA20AdjustUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mA20AdjustUnitsLabel.AutoSize = true;
            this.mA20AdjustUnitsLabel.Location = new System.Drawing.Point(328, 183);
            this.mA20AdjustUnitsLabel.Name = "mA20AdjustUnitsLabel";
            this.mA20AdjustUnitsLabel.Size = new System.Drawing.Size(22, 13);
            this.mA20AdjustUnitsLabel.TabIndex = 13;
            this.mA20AdjustUnitsLabel.Text = "mA";
            // 
            // ma4SetPointNumericUpDown
            // 
            this.ma4SetPointNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.loopTableLayoutPanel.SetColumnSpan(this.ma4SetPointNumericUpDown, 2);
            this.ma4SetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2580BindingSource, "SetPoint4mA", true));
            this.ma4SetPointNumericUpDown.DecimalPlaces = 9;
            this.ma4SetPointNumericUpDown.Location = new System.Drawing.Point(175, 20);
            this.ma4SetPointNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.ma4SetPointNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
            this.ma4SetPointNumericUpDown.Name = "ma4SetPointNumericUpDown";
            this.ma4SetPointNumericUpDown.Size = new System.Drawing.Size(147, 20);
            this.ma4SetPointNumericUpDown.TabIndex = 14;
            // 
            // mA20SetPointNumericUpDown
            // 
            this.mA20SetPointNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.loopTableLayoutPanel.SetColumnSpan(this.mA20SetPointNumericUpDown, 2);
            this.mA20SetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2580BindingSource, "SetPoint20mA", true));
            this.mA20SetPointNumericUpDown.DecimalPlaces = 9;
            this.mA20SetPointNumericUpDown.Location = new System.Drawing.Point(175, 60);
            this.mA20SetPointNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            this.mA20SetPointNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
            this.mA20SetPointNumericUpDown.Name = "mA20SetPointNumericUpDown";
            this.mA20SetPointNumericUpDown.Size = new System.Drawing.Size(147, 20);
            this.mA20SetPointNumericUpDown.TabIndex = 15;
            // 
            // errorCurrent36mARadioButton
            // 
            this.errorCurrent36mARadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.errorCurrent36mARadioButton.AutoSize = true;
            this.errorCurrent36mARadioButton.Location = new System.Drawing.Point(175, 101);
            this.errorCurrent36mARadioButton.Name = "errorCurrent36mARadioButton";
            this.errorCurrent36mARadioButton.Size = new System.Drawing.Size(75, 17);
            this.errorCurrent36mARadioButton.TabIndex = 20;
            this.errorCurrent36mARadioButton.TabStop = true;
            this.errorCurrent36mARadioButton.Text = "3.6 mA";
            this.errorCurrent36mARadioButton.UseVisualStyleBackColor = true;
            // 
            // errorCurrentNoneRadioButton
            // 
            this.errorCurrentNoneRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.errorCurrentNoneRadioButton.AutoSize = true;
            this.errorCurrentNoneRadioButton.Location = new System.Drawing.Point(328, 101);
            this.errorCurrentNoneRadioButton.Name = "errorCurrentNoneRadioButton";
            this.errorCurrentNoneRadioButton.Size = new System.Drawing.Size(54, 17);
            this.errorCurrentNoneRadioButton.TabIndex = 19;
            this.errorCurrentNoneRadioButton.TabStop = true;
            this.errorCurrentNoneRadioButton.Text = "None";
            this.errorCurrentNoneRadioButton.UseVisualStyleBackColor = true;
            // 
            // errorCurrent22mARadioButton
            // 
            this.errorCurrent22mARadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.errorCurrent22mARadioButton.AutoSize = true;
            this.errorCurrent22mARadioButton.Location = new System.Drawing.Point(256, 101);
            this.errorCurrent22mARadioButton.Name = "errorCurrent22mARadioButton";
            this.errorCurrent22mARadioButton.Size = new System.Drawing.Size(66, 17);
            this.errorCurrent22mARadioButton.TabIndex = 18;
            this.errorCurrent22mARadioButton.TabStop = true;
            this.errorCurrent22mARadioButton.Text = "22mA";
            this.errorCurrent22mARadioButton.UseVisualStyleBackColor = true;
            // 
            // mA4AdjustButton
            // 
            this.mA4AdjustButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mA4AdjustButton.Location = new System.Drawing.Point(388, 138);
            this.mA4AdjustButton.Name = "mA4AdjustButton";
            this.mA4AdjustButton.Size = new System.Drawing.Size(100, 23);
            this.mA4AdjustButton.TabIndex = 23;
            this.mA4AdjustButton.Tag = "4mA";
            this.mA4AdjustButton.Text = "4 mA Adjust";
            this.mA4AdjustButton.UseVisualStyleBackColor = true;
            this.mA4AdjustButton.Click += new System.EventHandler(this.adjustButton_ClickHandler);
            // 
            // mA20AdjustButton
            // 
            this.mA20AdjustButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mA20AdjustButton.Location = new System.Drawing.Point(388, 178);
            this.mA20AdjustButton.Name = "mA20AdjustButton";
            this.mA20AdjustButton.Size = new System.Drawing.Size(100, 23);
            this.mA20AdjustButton.TabIndex = 24;
            this.mA20AdjustButton.Tag = "20mA";
            this.mA20AdjustButton.Text = "20 mA Adjust";
            this.mA20AdjustButton.UseVisualStyleBackColor = true;
            this.mA20AdjustButton.Click += new System.EventHandler(this.adjustButton_ClickHandler);
            // 
            // adjust4mATextBox
            // 
            this.adjust4mATextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.loopTableLayoutPanel.SetColumnSpan(this.adjust4mATextBox, 2);
            this.adjust4mATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "Adjust4mA", true));
            this.adjust4mATextBox.Location = new System.Drawing.Point(175, 140);
            this.adjust4mATextBox.Name = "adjust4mATextBox";
            this.adjust4mATextBox.ReadOnly = true;
            this.adjust4mATextBox.Size = new System.Drawing.Size(147, 20);
            this.adjust4mATextBox.TabIndex = 25;
            // 
            // adjust20mATextBox
            // 
            this.adjust20mATextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.loopTableLayoutPanel.SetColumnSpan(this.adjust20mATextBox, 2);
            this.adjust20mATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "Adjust20mA", true));
            this.adjust20mATextBox.Location = new System.Drawing.Point(175, 180);
            this.adjust20mATextBox.Name = "adjust20mATextBox";
            this.adjust20mATextBox.ReadOnly = true;
            this.adjust20mATextBox.Size = new System.Drawing.Size(147, 20);
            this.adjust20mATextBox.TabIndex = 26;
            // 
            // outputModeLabel
            // 
            this.outputModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.outputModeLabel.AutoSize = true;
            this.outputModeLabel.Location = new System.Drawing.Point(100, 394);
            this.outputModeLabel.Name = "outputModeLabel";
            this.outputModeLabel.Size = new System.Drawing.Size(69, 13);
            this.outputModeLabel.TabIndex = 21;
            this.outputModeLabel.Text = "Output Mode";
            this.outputModeLabel.Visible = false;
            // 
            // outputModeComboBox
            // 
            this.outputModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.loopTableLayoutPanel.SetColumnSpan(this.outputModeComboBox, 3);
            this.outputModeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2580BindingSource, "OutputMode", true));
            this.outputModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputModeComboBox.Enabled = false;
            this.outputModeComboBox.FormattingEnabled = true;
            this.outputModeComboBox.Location = new System.Drawing.Point(175, 390);
            this.outputModeComboBox.Name = "outputModeComboBox";
            this.outputModeComboBox.Size = new System.Drawing.Size(200, 21);
            this.outputModeComboBox.TabIndex = 22;
            this.outputModeComboBox.Visible = false;
            // 
            // labelCurrentOutputMode
            // 
            this.labelCurrentOutputMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelCurrentOutputMode.AutoSize = true;
            this.labelCurrentOutputMode.Location = new System.Drawing.Point(63, 223);
            this.labelCurrentOutputMode.Name = "labelCurrentOutputMode";
            this.labelCurrentOutputMode.Size = new System.Drawing.Size(106, 13);
            this.labelCurrentOutputMode.TabIndex = 21;
            this.labelCurrentOutputMode.Text = "Current Output Mode";
            // 
            // labelFreqS3LMode
            // 
            this.labelFreqS3LMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelFreqS3LMode.AutoSize = true;
            this.labelFreqS3LMode.Location = new System.Drawing.Point(17, 263);
            this.labelFreqS3LMode.Name = "labelFreqS3LMode";
            this.labelFreqS3LMode.Size = new System.Drawing.Size(152, 13);
            this.labelFreqS3LMode.TabIndex = 21;
            this.labelFreqS3LMode.Text = "Frequency / S3L Output Mode";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(166, 4);
            this.panel1.TabIndex = 27;
            // 
            // panel2
            // 
            this.loopTableLayoutPanel.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.radioButtonCurrentOutputModeActive);
            this.panel2.Controls.Add(this.radioButtonCurrentOutputModePassive);
            this.panel2.Location = new System.Drawing.Point(175, 213);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 34);
            this.panel2.TabIndex = 28;
            // 
            // radioButtonCurrentOutputModeActive
            // 
            this.radioButtonCurrentOutputModeActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonCurrentOutputModeActive.AutoSize = true;
            this.radioButtonCurrentOutputModeActive.Location = new System.Drawing.Point(0, 8);
            this.radioButtonCurrentOutputModeActive.Name = "radioButtonCurrentOutputModeActive";
            this.radioButtonCurrentOutputModeActive.Size = new System.Drawing.Size(55, 17);
            this.radioButtonCurrentOutputModeActive.TabIndex = 20;
            this.radioButtonCurrentOutputModeActive.TabStop = true;
            this.radioButtonCurrentOutputModeActive.Text = "Active";
            this.radioButtonCurrentOutputModeActive.UseVisualStyleBackColor = true;
            // 
            // radioButtonCurrentOutputModePassive
            // 
            this.radioButtonCurrentOutputModePassive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonCurrentOutputModePassive.AutoSize = true;
            this.radioButtonCurrentOutputModePassive.Location = new System.Drawing.Point(81, 6);
            this.radioButtonCurrentOutputModePassive.Name = "radioButtonCurrentOutputModePassive";
            this.radioButtonCurrentOutputModePassive.Size = new System.Drawing.Size(62, 17);
            this.radioButtonCurrentOutputModePassive.TabIndex = 20;
            this.radioButtonCurrentOutputModePassive.TabStop = true;
            this.radioButtonCurrentOutputModePassive.Text = "Passive";
            this.radioButtonCurrentOutputModePassive.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.loopTableLayoutPanel.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this.radioButtonFreqS3LOutputModeFrequency);
            this.panel3.Controls.Add(this.radioButtonFreqS3LOutputModeS3L);
            this.panel3.Location = new System.Drawing.Point(175, 253);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(147, 34);
            this.panel3.TabIndex = 29;
            // 
            // radioButtonFreqS3LOutputModeFrequency
            // 
            this.radioButtonFreqS3LOutputModeFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonFreqS3LOutputModeFrequency.AutoSize = true;
            this.radioButtonFreqS3LOutputModeFrequency.Location = new System.Drawing.Point(3, 8);
            this.radioButtonFreqS3LOutputModeFrequency.Name = "radioButtonFreqS3LOutputModeFrequency";
            this.radioButtonFreqS3LOutputModeFrequency.Size = new System.Drawing.Size(75, 17);
            this.radioButtonFreqS3LOutputModeFrequency.TabIndex = 20;
            this.radioButtonFreqS3LOutputModeFrequency.TabStop = true;
            this.radioButtonFreqS3LOutputModeFrequency.Text = "Frequency";
            this.radioButtonFreqS3LOutputModeFrequency.UseVisualStyleBackColor = true;
            // 
            // radioButtonFreqS3LOutputModeS3L
            // 
            this.radioButtonFreqS3LOutputModeS3L.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonFreqS3LOutputModeS3L.AutoSize = true;
            this.radioButtonFreqS3LOutputModeS3L.Location = new System.Drawing.Point(81, 8);
            this.radioButtonFreqS3LOutputModeS3L.Name = "radioButtonFreqS3LOutputModeS3L";
            this.radioButtonFreqS3LOutputModeS3L.Size = new System.Drawing.Size(44, 17);
            this.radioButtonFreqS3LOutputModeS3L.TabIndex = 20;
            this.radioButtonFreqS3LOutputModeS3L.TabStop = true;
            this.radioButtonFreqS3LOutputModeS3L.Text = "S3L";
            this.radioButtonFreqS3LOutputModeS3L.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.informationTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(792, 518);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Information";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // informationTableLayoutPanel
            // 
            this.informationTableLayoutPanel.ColumnCount = 5;
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Controls.Add(this.sensorSerialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.Controls.Add(this.sensorPartNumberTextBox, 1, 2);
            this.informationTableLayoutPanel.Controls.Add(this.sensorSerialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Controls.Add(this.sensorPartNumber, 0, 2);
            this.informationTableLayoutPanel.Controls.Add(this.bodySizeTextBox, 1, 5);
            this.informationTableLayoutPanel.Controls.Add(this.bodySizeLabel, 0, 5);
            this.informationTableLayoutPanel.Controls.Add(this.bodyMaterialLabel, 0, 4);
            this.informationTableLayoutPanel.Controls.Add(this.bodyMaterialTextBox, 1, 4);
            this.informationTableLayoutPanel.Controls.Add(this.sensorOrderNumberLabel, 0, 3);
            this.informationTableLayoutPanel.Controls.Add(this.sensorOrderNumberTextBox, 1, 3);
            this.informationTableLayoutPanel.Controls.Add(this.label8, 0, 6);
            this.informationTableLayoutPanel.Controls.Add(this.label9, 0, 7);
            this.informationTableLayoutPanel.Controls.Add(this.label10, 2, 6);
            this.informationTableLayoutPanel.Controls.Add(this.label11, 2, 7);
            this.informationTableLayoutPanel.Controls.Add(this.label1, 1, 9);
            this.informationTableLayoutPanel.Controls.Add(this.label2, 0, 10);
            this.informationTableLayoutPanel.Controls.Add(this.textBoxPermamentTotalizer, 1, 10);
            this.informationTableLayoutPanel.Controls.Add(this.label4, 2, 10);
            this.informationTableLayoutPanel.Controls.Add(this.label3, 0, 11);
            this.informationTableLayoutPanel.Controls.Add(this.textBoxResttableTotalizer, 1, 11);
            this.informationTableLayoutPanel.Controls.Add(this.label5, 2, 11);
            this.informationTableLayoutPanel.Controls.Add(this.buttonResetTotalizer, 3, 11);
            this.informationTableLayoutPanel.Controls.Add(this.bluetoothDataLabel, 1, 13);
            this.informationTableLayoutPanel.Controls.Add(this.deviceTagLabel, 0, 14);
            this.informationTableLayoutPanel.Controls.Add(this.deviceTagTextBox, 1, 14);
            this.informationTableLayoutPanel.Controls.Add(this.devicePasskeyLabel, 0, 15);
            this.informationTableLayoutPanel.Controls.Add(this.devicePasskeyTextBox, 1, 15);
            this.informationTableLayoutPanel.Controls.Add(this.cancelBluetoothSettingsButton, 2, 16);
            this.informationTableLayoutPanel.Controls.Add(this.saveBluetoothSettingsButton, 3, 16);
            this.informationTableLayoutPanel.Controls.Add(this.textBoxCalFactor, 1, 6);
            this.informationTableLayoutPanel.Controls.Add(this.textBoxZeroOffset, 1, 7);
            this.informationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
            this.informationTableLayoutPanel.RowCount = 18;
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Size = new System.Drawing.Size(786, 512);
            this.informationTableLayoutPanel.TabIndex = 0;
            // 
            // sensorSerialNumberTextBox
            // 
            this.sensorSerialNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sensorSerialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "SensorSerialNumber", true));
            this.sensorSerialNumberTextBox.Location = new System.Drawing.Point(153, 35);
            this.sensorSerialNumberTextBox.Name = "sensorSerialNumberTextBox";
            this.sensorSerialNumberTextBox.ReadOnly = true;
            this.sensorSerialNumberTextBox.Size = new System.Drawing.Size(144, 20);
            this.sensorSerialNumberTextBox.TabIndex = 0;
            // 
            // sensorPartNumberTextBox
            // 
            this.sensorPartNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sensorPartNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "SensorPartNumber", true));
            this.sensorPartNumberTextBox.Location = new System.Drawing.Point(153, 65);
            this.sensorPartNumberTextBox.Name = "sensorPartNumberTextBox";
            this.sensorPartNumberTextBox.ReadOnly = true;
            this.sensorPartNumberTextBox.Size = new System.Drawing.Size(144, 20);
            this.sensorPartNumberTextBox.TabIndex = 1;
            // 
            // sensorSerialNumberLabel
            // 
            this.sensorSerialNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sensorSerialNumberLabel.AutoSize = true;
            this.sensorSerialNumberLabel.Location = new System.Drawing.Point(38, 38);
            this.sensorSerialNumberLabel.Name = "sensorSerialNumberLabel";
            this.sensorSerialNumberLabel.Size = new System.Drawing.Size(109, 13);
            this.sensorSerialNumberLabel.TabIndex = 4;
            this.sensorSerialNumberLabel.Text = "Sensor Serial Number";
            this.sensorSerialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sensorPartNumber
            // 
            this.sensorPartNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sensorPartNumber.AutoSize = true;
            this.sensorPartNumber.Location = new System.Drawing.Point(45, 68);
            this.sensorPartNumber.Name = "sensorPartNumber";
            this.sensorPartNumber.Size = new System.Drawing.Size(102, 13);
            this.sensorPartNumber.TabIndex = 5;
            this.sensorPartNumber.Text = "Sensor Part Number";
            this.sensorPartNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bodySizeTextBox
            // 
            this.bodySizeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bodySizeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "BodySize", true));
            this.bodySizeTextBox.Location = new System.Drawing.Point(153, 155);
            this.bodySizeTextBox.Name = "bodySizeTextBox";
            this.bodySizeTextBox.ReadOnly = true;
            this.bodySizeTextBox.Size = new System.Drawing.Size(144, 20);
            this.bodySizeTextBox.TabIndex = 3;
            // 
            // bodySizeLabel
            // 
            this.bodySizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bodySizeLabel.AutoSize = true;
            this.bodySizeLabel.Location = new System.Drawing.Point(93, 158);
            this.bodySizeLabel.Name = "bodySizeLabel";
            this.bodySizeLabel.Size = new System.Drawing.Size(54, 13);
            this.bodySizeLabel.TabIndex = 7;
            this.bodySizeLabel.Text = "Body Size";
            this.bodySizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bodyMaterialLabel
            // 
            this.bodyMaterialLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bodyMaterialLabel.AutoSize = true;
            this.bodyMaterialLabel.Location = new System.Drawing.Point(76, 128);
            this.bodyMaterialLabel.Name = "bodyMaterialLabel";
            this.bodyMaterialLabel.Size = new System.Drawing.Size(71, 13);
            this.bodyMaterialLabel.TabIndex = 6;
            this.bodyMaterialLabel.Text = "Body Material";
            this.bodyMaterialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bodyMaterialTextBox
            // 
            this.bodyMaterialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bodyMaterialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "BodyMaterial", true));
            this.bodyMaterialTextBox.Location = new System.Drawing.Point(153, 125);
            this.bodyMaterialTextBox.Name = "bodyMaterialTextBox";
            this.bodyMaterialTextBox.ReadOnly = true;
            this.bodyMaterialTextBox.Size = new System.Drawing.Size(144, 20);
            this.bodyMaterialTextBox.TabIndex = 2;
            // 
            // sensorOrderNumberLabel
            // 
            this.sensorOrderNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sensorOrderNumberLabel.AutoSize = true;
            this.sensorOrderNumberLabel.Location = new System.Drawing.Point(38, 98);
            this.sensorOrderNumberLabel.Name = "sensorOrderNumberLabel";
            this.sensorOrderNumberLabel.Size = new System.Drawing.Size(109, 13);
            this.sensorOrderNumberLabel.TabIndex = 15;
            this.sensorOrderNumberLabel.Text = "Sensor Order Number";
            this.sensorOrderNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sensorOrderNumberTextBox
            // 
            this.sensorOrderNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sensorOrderNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "SensorOrderNumber", true));
            this.sensorOrderNumberTextBox.Location = new System.Drawing.Point(153, 95);
            this.sensorOrderNumberTextBox.Name = "sensorOrderNumberTextBox";
            this.sensorOrderNumberTextBox.ReadOnly = true;
            this.sensorOrderNumberTextBox.Size = new System.Drawing.Size(144, 20);
            this.sensorOrderNumberTextBox.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 182);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 26);
            this.label8.TabIndex = 7;
            this.label8.Text = "Cal Adjustment Made to the Factory Calibration";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 218);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Zero Offset Adjustment";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(303, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "%";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(303, 218);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "m/s";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Totalizers";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 308);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Permanent Totalizer";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxPermamentTotalizer
            // 
            this.textBoxPermamentTotalizer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPermamentTotalizer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "PermanentTotalizer", true));
            this.textBoxPermamentTotalizer.Location = new System.Drawing.Point(153, 305);
            this.textBoxPermamentTotalizer.Name = "textBoxPermamentTotalizer";
            this.textBoxPermamentTotalizer.Size = new System.Drawing.Size(144, 20);
            this.textBoxPermamentTotalizer.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(303, 308);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "liters";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 338);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Resettable Totalizer";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxResttableTotalizer
            // 
            this.textBoxResttableTotalizer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResttableTotalizer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "ResettableTotalizer", true));
            this.textBoxResttableTotalizer.Location = new System.Drawing.Point(153, 335);
            this.textBoxResttableTotalizer.Name = "textBoxResttableTotalizer";
            this.textBoxResttableTotalizer.Size = new System.Drawing.Size(144, 20);
            this.textBoxResttableTotalizer.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(303, 338);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "liters";
            // 
            // buttonResetTotalizer
            // 
            this.informationTableLayoutPanel.SetColumnSpan(this.buttonResetTotalizer, 2);
            this.buttonResetTotalizer.Location = new System.Drawing.Point(378, 333);
            this.buttonResetTotalizer.Name = "buttonResetTotalizer";
            this.buttonResetTotalizer.Size = new System.Drawing.Size(99, 23);
            this.buttonResetTotalizer.TabIndex = 12;
            this.buttonResetTotalizer.Text = "Reset Totalizer";
            this.buttonResetTotalizer.UseVisualStyleBackColor = true;
            this.buttonResetTotalizer.Click += new System.EventHandler(this.buttonResetTotalizer_Click);
            // 
            // bluetoothDataLabel
            // 
            this.bluetoothDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bluetoothDataLabel.AutoSize = true;
            this.bluetoothDataLabel.Location = new System.Drawing.Point(153, 398);
            this.bluetoothDataLabel.Name = "bluetoothDataLabel";
            this.bluetoothDataLabel.Size = new System.Drawing.Size(144, 13);
            this.bluetoothDataLabel.TabIndex = 14;
            this.bluetoothDataLabel.Text = "Bluetooth Data";
            this.bluetoothDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deviceTagLabel
            // 
            this.deviceTagLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.deviceTagLabel.AutoSize = true;
            this.deviceTagLabel.Location = new System.Drawing.Point(84, 428);
            this.deviceTagLabel.Name = "deviceTagLabel";
            this.deviceTagLabel.Size = new System.Drawing.Size(63, 13);
            this.deviceTagLabel.TabIndex = 8;
            this.deviceTagLabel.Text = "Device Tag";
            this.deviceTagLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deviceTagTextBox
            // 
            this.deviceTagTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceTagTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "DeviceTag", true));
            this.deviceTagTextBox.Location = new System.Drawing.Point(153, 425);
            this.deviceTagTextBox.MaxLength = 20;
            this.deviceTagTextBox.Name = "deviceTagTextBox";
            this.deviceTagTextBox.Size = new System.Drawing.Size(144, 20);
            this.deviceTagTextBox.TabIndex = 10;
            // 
            // devicePasskeyLabel
            // 
            this.devicePasskeyLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.devicePasskeyLabel.AutoSize = true;
            this.devicePasskeyLabel.Location = new System.Drawing.Point(63, 458);
            this.devicePasskeyLabel.Name = "devicePasskeyLabel";
            this.devicePasskeyLabel.Size = new System.Drawing.Size(84, 13);
            this.devicePasskeyLabel.TabIndex = 9;
            this.devicePasskeyLabel.Text = "Device Passkey";
            this.devicePasskeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // devicePasskeyTextBox
            // 
            this.devicePasskeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.devicePasskeyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "DevicePasskey", true));
            this.devicePasskeyTextBox.Location = new System.Drawing.Point(153, 455);
            this.devicePasskeyTextBox.MaxLength = 6;
            this.devicePasskeyTextBox.Name = "devicePasskeyTextBox";
            this.devicePasskeyTextBox.Size = new System.Drawing.Size(144, 20);
            this.devicePasskeyTextBox.TabIndex = 11;
            this.devicePasskeyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.devicePasskeyTextBox_KeyPress);
            // 
            // cancelBluetoothSettingsButton
            // 
            this.cancelBluetoothSettingsButton.Location = new System.Drawing.Point(303, 483);
            this.cancelBluetoothSettingsButton.Name = "cancelBluetoothSettingsButton";
            this.cancelBluetoothSettingsButton.Size = new System.Drawing.Size(69, 23);
            this.cancelBluetoothSettingsButton.TabIndex = 12;
            this.cancelBluetoothSettingsButton.Text = "Cancel";
            this.cancelBluetoothSettingsButton.UseVisualStyleBackColor = true;
            this.cancelBluetoothSettingsButton.Click += new System.EventHandler(this.cancelBluetoothSettingsButton_Click);
            // 
            // saveBluetoothSettingsButton
            // 
            this.saveBluetoothSettingsButton.Location = new System.Drawing.Point(378, 483);
            this.saveBluetoothSettingsButton.Name = "saveBluetoothSettingsButton";
            this.saveBluetoothSettingsButton.Size = new System.Drawing.Size(69, 23);
            this.saveBluetoothSettingsButton.TabIndex = 13;
            this.saveBluetoothSettingsButton.Text = "Save";
            this.saveBluetoothSettingsButton.UseVisualStyleBackColor = true;
            this.saveBluetoothSettingsButton.Click += new System.EventHandler(this.saveBluetoothSettingsButton_Click);
            // 
            // textBoxCalFactor
            // 
            this.textBoxCalFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCalFactor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "CalFactor", true));
            this.textBoxCalFactor.Location = new System.Drawing.Point(153, 185);
            this.textBoxCalFactor.Name = "textBoxCalFactor";
            this.textBoxCalFactor.ReadOnly = true;
            this.textBoxCalFactor.Size = new System.Drawing.Size(144, 20);
            this.textBoxCalFactor.TabIndex = 3;
            // 
            // textBoxZeroOffset
            // 
            this.textBoxZeroOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxZeroOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2580BindingSource, "ZeroOffset", true));
            this.textBoxZeroOffset.Location = new System.Drawing.Point(153, 215);
            this.textBoxZeroOffset.Name = "textBoxZeroOffset";
            this.textBoxZeroOffset.ReadOnly = true;
            this.textBoxZeroOffset.Size = new System.Drawing.Size(144, 20);
            this.textBoxZeroOffset.TabIndex = 3;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.monitorTableLayoutPanel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(792, 518);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Monitor";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // monitorTableLayoutPanel
            // 
            this.monitorTableLayoutPanel.ColumnCount = 1;
            this.monitorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Controls.Add(this.s2580Logger1, 0, 1);
            this.monitorTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monitorTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.monitorTableLayoutPanel.Name = "monitorTableLayoutPanel";
            this.monitorTableLayoutPanel.RowCount = 2;
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Size = new System.Drawing.Size(786, 512);
            this.monitorTableLayoutPanel.TabIndex = 2;
            // 
            // s2580Logger1
            // 
            this.s2580Logger1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s2580Logger1.Location = new System.Drawing.Point(3, 13);
            this.s2580Logger1.LogInterval = 1;
            this.s2580Logger1.Name = "s2580Logger1";
            this.s2580Logger1.Size = new System.Drawing.Size(780, 496);
            this.s2580Logger1.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.calibrationTableLayoutPanel);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(792, 518);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Calibration";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // calibrationTableLayoutPanel
            // 
            this.calibrationTableLayoutPanel.ColumnCount = 3;
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.calibrationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.calibrationTableLayoutPanel.Controls.Add(this.calibrationRateButton, 1, 2);
            this.calibrationTableLayoutPanel.Controls.Add(this.calibrationVolumetricButton, 1, 3);
            this.calibrationTableLayoutPanel.Controls.Add(this.calibrationZeroFlowButton, 1, 4);
            this.calibrationTableLayoutPanel.Controls.Add(this.resetCalibrationFlowButton, 1, 7);
            this.calibrationTableLayoutPanel.Controls.Add(this.resetCalibrationZeroButton, 1, 8);
            this.calibrationTableLayoutPanel.Controls.Add(this.calibrationRateLabel, 0, 2);
            this.calibrationTableLayoutPanel.Controls.Add(this.calibrationVolumetricLabel, 0, 3);
            this.calibrationTableLayoutPanel.Controls.Add(this.calibrationZerpFlowLabel, 0, 4);
            this.calibrationTableLayoutPanel.Controls.Add(this.resetCalibrationFlowLabel, 0, 7);
            this.calibrationTableLayoutPanel.Controls.Add(this.resetZeroFlowLabel, 0, 8);
            this.calibrationTableLayoutPanel.Controls.Add(this.calibrationLabel, 1, 1);
            this.calibrationTableLayoutPanel.Controls.Add(this.resetCalibrationLabel, 1, 6);
            this.calibrationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calibrationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.calibrationTableLayoutPanel.Name = "calibrationTableLayoutPanel";
            this.calibrationTableLayoutPanel.RowCount = 13;
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.calibrationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.calibrationTableLayoutPanel.Size = new System.Drawing.Size(786, 512);
            this.calibrationTableLayoutPanel.TabIndex = 1;
            // 
            // calibrationRateButton
            // 
            this.calibrationRateButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.calibrationRateButton.Location = new System.Drawing.Point(242, 56);
            this.calibrationRateButton.Margin = new System.Windows.Forms.Padding(2);
            this.calibrationRateButton.Name = "calibrationRateButton";
            this.calibrationRateButton.Size = new System.Drawing.Size(102, 27);
            this.calibrationRateButton.TabIndex = 0;
            this.calibrationRateButton.Tag = "S2580CalibrationOperation.Rate";
            this.calibrationRateButton.Text = "Rate";
            this.calibrationRateButton.UseVisualStyleBackColor = true;
            this.calibrationRateButton.Click += new System.EventHandler(this.calibrationButton_ClickHandler);
            // 
            // calibrationVolumetricButton
            // 
            this.calibrationVolumetricButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.calibrationVolumetricButton.Location = new System.Drawing.Point(242, 96);
            this.calibrationVolumetricButton.Margin = new System.Windows.Forms.Padding(2);
            this.calibrationVolumetricButton.Name = "calibrationVolumetricButton";
            this.calibrationVolumetricButton.Size = new System.Drawing.Size(102, 27);
            this.calibrationVolumetricButton.TabIndex = 1;
            this.calibrationVolumetricButton.Tag = "S2580CalibrationOperation.Volumetric";
            this.calibrationVolumetricButton.Text = "Volumetric";
            this.calibrationVolumetricButton.UseVisualStyleBackColor = true;
            this.calibrationVolumetricButton.Click += new System.EventHandler(this.calibrationButton_ClickHandler);
            // 
            // calibrationZeroFlowButton
            // 
            this.calibrationZeroFlowButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.calibrationZeroFlowButton.Location = new System.Drawing.Point(242, 136);
            this.calibrationZeroFlowButton.Margin = new System.Windows.Forms.Padding(2);
            this.calibrationZeroFlowButton.Name = "calibrationZeroFlowButton";
            this.calibrationZeroFlowButton.Size = new System.Drawing.Size(102, 27);
            this.calibrationZeroFlowButton.TabIndex = 2;
            this.calibrationZeroFlowButton.Tag = "S2580CalibrationOperation.ZeroFlow";
            this.calibrationZeroFlowButton.Text = "Zero Flow";
            this.calibrationZeroFlowButton.UseVisualStyleBackColor = true;
            this.calibrationZeroFlowButton.Click += new System.EventHandler(this.calibrationButton_ClickHandler);
            // 
            // resetCalibrationFlowButton
            // 
            this.resetCalibrationFlowButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.resetCalibrationFlowButton.Location = new System.Drawing.Point(242, 256);
            this.resetCalibrationFlowButton.Margin = new System.Windows.Forms.Padding(2);
            this.resetCalibrationFlowButton.Name = "resetCalibrationFlowButton";
            this.resetCalibrationFlowButton.Size = new System.Drawing.Size(102, 27);
            this.resetCalibrationFlowButton.TabIndex = 4;
            this.resetCalibrationFlowButton.Tag = "S2580CalibrationOperation.ResetFlow";
            this.resetCalibrationFlowButton.Text = "Flow";
            this.resetCalibrationFlowButton.UseVisualStyleBackColor = true;
            this.resetCalibrationFlowButton.Click += new System.EventHandler(this.calibrationButton_ClickHandler);
            // 
            // resetCalibrationZeroButton
            // 
            this.resetCalibrationZeroButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.resetCalibrationZeroButton.Location = new System.Drawing.Point(242, 296);
            this.resetCalibrationZeroButton.Margin = new System.Windows.Forms.Padding(2);
            this.resetCalibrationZeroButton.Name = "resetCalibrationZeroButton";
            this.resetCalibrationZeroButton.Size = new System.Drawing.Size(102, 27);
            this.resetCalibrationZeroButton.TabIndex = 5;
            this.resetCalibrationZeroButton.Tag = "S2580CalibrationOperation.ResetZeroFlow";
            this.resetCalibrationZeroButton.Text = "Zero";
            this.resetCalibrationZeroButton.UseVisualStyleBackColor = true;
            this.resetCalibrationZeroButton.Click += new System.EventHandler(this.calibrationButton_ClickHandler);
            // 
            // calibrationRateLabel
            // 
            this.calibrationRateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.calibrationRateLabel.AutoSize = true;
            this.calibrationRateLabel.Location = new System.Drawing.Point(78, 63);
            this.calibrationRateLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.calibrationRateLabel.Name = "calibrationRateLabel";
            this.calibrationRateLabel.Size = new System.Drawing.Size(145, 13);
            this.calibrationRateLabel.TabIndex = 7;
            this.calibrationRateLabel.Text = "Click to Start Rate Calibration";
            // 
            // calibrationVolumetricLabel
            // 
            this.calibrationVolumetricLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.calibrationVolumetricLabel.AutoSize = true;
            this.calibrationVolumetricLabel.Location = new System.Drawing.Point(52, 103);
            this.calibrationVolumetricLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.calibrationVolumetricLabel.Name = "calibrationVolumetricLabel";
            this.calibrationVolumetricLabel.Size = new System.Drawing.Size(171, 13);
            this.calibrationVolumetricLabel.TabIndex = 8;
            this.calibrationVolumetricLabel.Text = "Click to Start Volumetric Calibration";
            // 
            // calibrationZerpFlowLabel
            // 
            this.calibrationZerpFlowLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.calibrationZerpFlowLabel.AutoSize = true;
            this.calibrationZerpFlowLabel.Location = new System.Drawing.Point(54, 143);
            this.calibrationZerpFlowLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.calibrationZerpFlowLabel.Name = "calibrationZerpFlowLabel";
            this.calibrationZerpFlowLabel.Size = new System.Drawing.Size(169, 13);
            this.calibrationZerpFlowLabel.TabIndex = 9;
            this.calibrationZerpFlowLabel.Text = "Click to Start Zero Flow Calibration";
            // 
            // resetCalibrationFlowLabel
            // 
            this.resetCalibrationFlowLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.resetCalibrationFlowLabel.AutoSize = true;
            this.resetCalibrationFlowLabel.Location = new System.Drawing.Point(111, 263);
            this.resetCalibrationFlowLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.resetCalibrationFlowLabel.Name = "resetCalibrationFlowLabel";
            this.resetCalibrationFlowLabel.Size = new System.Drawing.Size(112, 13);
            this.resetCalibrationFlowLabel.TabIndex = 11;
            this.resetCalibrationFlowLabel.Text = "Reset Flow Calibration";
            // 
            // resetZeroFlowLabel
            // 
            this.resetZeroFlowLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.resetZeroFlowLabel.AutoSize = true;
            this.resetZeroFlowLabel.Location = new System.Drawing.Point(86, 303);
            this.resetZeroFlowLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.resetZeroFlowLabel.Name = "resetZeroFlowLabel";
            this.resetZeroFlowLabel.Size = new System.Drawing.Size(137, 13);
            this.resetZeroFlowLabel.TabIndex = 12;
            this.resetZeroFlowLabel.Text = "Reset Zero Flow Calibration";
            // 
            // calibrationLabel
            // 
            this.calibrationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.calibrationLabel.AutoSize = true;
            this.calibrationLabel.Location = new System.Drawing.Point(227, 23);
            this.calibrationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.calibrationLabel.Name = "calibrationLabel";
            this.calibrationLabel.Size = new System.Drawing.Size(132, 13);
            this.calibrationLabel.TabIndex = 14;
            this.calibrationLabel.Text = "Calibration";
            this.calibrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // resetCalibrationLabel
            // 
            this.resetCalibrationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.resetCalibrationLabel.AutoSize = true;
            this.resetCalibrationLabel.Location = new System.Drawing.Point(227, 223);
            this.resetCalibrationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.resetCalibrationLabel.Name = "resetCalibrationLabel";
            this.resetCalibrationLabel.Size = new System.Drawing.Size(132, 13);
            this.resetCalibrationLabel.TabIndex = 15;
            this.resetCalibrationLabel.Text = "Reset Calibration";
            this.resetCalibrationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form2580
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 544);
            this.Controls.Add(this.tabUserControl1);
            this.Name = "Form2580";
            this.Text = "Form2580";
            this.Load += new System.EventHandler(this.Form2580_Load);
            ((System.ComponentModel.ISupportInitialize)(this.s2580BindingSource)).EndInit();
            this.tabUserControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.applicationTableLayoutPanel.ResumeLayout(false);
            this.applicationTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referenceFlowNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSensitivityReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowFlowCutOffNumericUpDown)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.loopTableLayoutPanel.ResumeLayout(false);
            this.loopTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ma4SetPointNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mA20SetPointNumericUpDown)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.informationTableLayoutPanel.ResumeLayout(false);
            this.informationTableLayoutPanel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.monitorTableLayoutPanel.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.calibrationTableLayoutPanel.ResumeLayout(false);
            this.calibrationTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TabUserControl tabUserControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel applicationTableLayoutPanel;
        private System.Windows.Forms.ComboBox temperatureUnitsComboBox;
        private System.Windows.Forms.ComboBox flowUnitsComboBox;
        private System.Windows.Forms.Label flowUnitsLabel;
        private System.Windows.Forms.ComboBox averagingComboBox;
        private System.Windows.Forms.TextBox kFactorTextBox;
        private System.Windows.Forms.Label temperatureUnitsLabel;
        private System.Windows.Forms.Label kfactorLabel;
        private System.Windows.Forms.Label averagingLabel;
        private System.Windows.Forms.Label sensitivityLabel;
        private System.Windows.Forms.Label lowFlowCutOffLabel;
        private System.Windows.Forms.Label sensitivityUnitsLabel;
        private System.Windows.Forms.Label lowFlowCutOffUnitsLabel;
        private System.Windows.Forms.NumericUpDown lowFlowCutOffNumericUpDown;
        private System.Windows.Forms.Label reverseFlowLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.Label mA4SetPointLabel;
        private System.Windows.Forms.Label mA20SetPointLabel;
        private System.Windows.Forms.Label errorCurrentLabel;
        private System.Windows.Forms.Label mA4AdjustLabel;
        private System.Windows.Forms.Label mA20AdjustLabel;
        private System.Windows.Forms.Label mA4SetPointUnitsLabel;
        private System.Windows.Forms.Label mA20SetPointUnitsLabel;
        private System.Windows.Forms.Label mA4AdjustUnitsLabel;
        private System.Windows.Forms.Label mA20AdjustUnitsLabel;
        private System.Windows.Forms.NumericUpDown ma4SetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown mA20SetPointNumericUpDown;
        private System.Windows.Forms.RadioButton errorCurrent22mARadioButton;
        private System.Windows.Forms.RadioButton errorCurrentNoneRadioButton;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
        private System.Windows.Forms.TextBox sensorSerialNumberTextBox;
        private System.Windows.Forms.TextBox sensorPartNumberTextBox;
        private System.Windows.Forms.TextBox bodyMaterialTextBox;
        private System.Windows.Forms.TextBox bodySizeTextBox;
        private System.Windows.Forms.Label sensorSerialNumberLabel;
        private System.Windows.Forms.Label sensorPartNumber;
        private System.Windows.Forms.Label bodyMaterialLabel;
        private System.Windows.Forms.Label bodySizeLabel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel monitorTableLayoutPanel;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ComboBox reverseFlowComboBox;
        private System.Windows.Forms.RadioButton errorCurrent36mARadioButton;
        private System.Windows.Forms.Label outputModeLabel;
        private TorvaRix.WindowsClient.Logger.S2580Logger s2580Logger1;
        private System.Windows.Forms.BindingSource s2580BindingSource;
        private System.Windows.Forms.ComboBox outputModeComboBox;
        private System.Windows.Forms.TableLayoutPanel calibrationTableLayoutPanel;
        private System.Windows.Forms.Button calibrationRateButton;
        private System.Windows.Forms.Button calibrationVolumetricButton;
        private System.Windows.Forms.Button calibrationZeroFlowButton;
        private System.Windows.Forms.Button resetCalibrationFlowButton;
        private System.Windows.Forms.Button resetCalibrationZeroButton;
        private System.Windows.Forms.Label calibrationRateLabel;
        private System.Windows.Forms.Label calibrationVolumetricLabel;
        private System.Windows.Forms.Label calibrationZerpFlowLabel;
        private System.Windows.Forms.Label resetCalibrationFlowLabel;
        private System.Windows.Forms.Label resetZeroFlowLabel;
        private System.Windows.Forms.Label calibrationLabel;
        private System.Windows.Forms.Label resetCalibrationLabel;
        private System.Windows.Forms.Label labelKfatorPulses;
        private System.Windows.Forms.NumericUpDown referenceFlowNumericUpDown;
        private System.Windows.Forms.Label referenceFlowUnitsLabel;
        private System.Windows.Forms.Button mA4AdjustButton;
        private System.Windows.Forms.Button mA20AdjustButton;
        private System.Windows.Forms.Label deviceTagLabel;
        private System.Windows.Forms.Label devicePasskeyLabel;
        private System.Windows.Forms.TextBox deviceTagTextBox;
        private System.Windows.Forms.TextBox devicePasskeyTextBox;
        private System.Windows.Forms.Button cancelBluetoothSettingsButton;
        private System.Windows.Forms.Button saveBluetoothSettingsButton;
        private System.Windows.Forms.Label bluetoothDataLabel;
        private System.Windows.Forms.TextBox adjust4mATextBox;
        private System.Windows.Forms.TextBox adjust20mATextBox;
        private System.Windows.Forms.Label sensorOrderNumberLabel;
        private System.Windows.Forms.TextBox sensorOrderNumberTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonResetTotalizer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxResttableTotalizer;
        private System.Windows.Forms.TextBox textBoxPermamentTotalizer;
        private System.Windows.Forms.NumericUpDown sensitivityNumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox totalizerUnitscomboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownSensitivityReference;
        private System.Windows.Forms.Label labelSensitivityReferenceUnitsLabel;
        private System.Windows.Forms.Label labelCurrentOutputMode;
        private System.Windows.Forms.Label labelFreqS3LMode;
        private System.Windows.Forms.RadioButton radioButtonCurrentOutputModeActive;
        private System.Windows.Forms.RadioButton radioButtonCurrentOutputModePassive;
        private System.Windows.Forms.RadioButton radioButtonFreqS3LOutputModeFrequency;
        private System.Windows.Forms.RadioButton radioButtonFreqS3LOutputModeS3L;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxCalFactor;
        private System.Windows.Forms.TextBox textBoxZeroOffset;
    }
}
