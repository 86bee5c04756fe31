namespace TorvaRix.WindowsClient.Controls
{
    using TorvaRix.Entities.T9900Relays;

    public partial class RelayGUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox modeComboBox;
        private System.Windows.Forms.ComboBox polarityComboBox;
        private System.Windows.Forms.NumericUpDown lowSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown highSetPointNumericUpDown;
        private System.Windows.Forms.NumericUpDown hysteresisNumericUpDown;
        private System.Windows.Forms.NumericUpDown turnOnDelayNumericUpDown;
        private System.Windows.Forms.NumericUpDown cycleTimeNumericUpDown;
        private System.Windows.Forms.NumericUpDown pulseWidthNumericUpDown;
        private System.Windows.Forms.NumericUpDown maxPulseRateNumericUpDown;
        private System.Windows.Forms.NumericUpDown pWMPeriodNumericUpDown;
        private System.Windows.Forms.ComboBox sourceComboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource relayBindingSource;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.Label polarityLabel;
        private System.Windows.Forms.Label sourceLabel;
        private System.Windows.Forms.Label totalVolumeStringLabel;
        private System.Windows.Forms.Label lowSetPointLabel;
        private System.Windows.Forms.Label highSetPointLabel;
        private System.Windows.Forms.Label hysteresisLabel;
        private System.Windows.Forms.Label turnOnDelayLabel;
        private System.Windows.Forms.Label cycleTimeLabel;
        private System.Windows.Forms.Label pulseWidthLabel;
        private System.Windows.Forms.Label maxPulseRateLabel;
        private System.Windows.Forms.Label pWMPeriodLabel;
        private System.Windows.Forms.Label lowSetPointUnitsLabel;
        private System.Windows.Forms.Label highSetPointUnitsLabel;
        private System.Windows.Forms.Label hysteresisUnitsLabel;
        private System.Windows.Forms.Label turnOnDelayUnitsLabel;
        private System.Windows.Forms.Label cycleTimeUnitsLabel;
        private System.Windows.Forms.Label totalVolumeStringUnitsLabel;
        private System.Windows.Forms.Label maxPulseRateUnitsLabel;
        private System.Windows.Forms.Label pWMPeriodUnitsLabel;
        private System.Windows.Forms.Label pulseWidthUnitsLabel;
        private System.Windows.Forms.NumericUpDown totalVolumeStringnumericUpDown;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.modeComboBox = new System.Windows.Forms.ComboBox();
            this.relayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.polarityComboBox = new System.Windows.Forms.ComboBox();
            this.lowSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.highSetPointNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hysteresisNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.turnOnDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cycleTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pulseWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxPulseRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pWMPeriodNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sourceComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.modeLabel = new System.Windows.Forms.Label();
            this.polarityLabel = new System.Windows.Forms.Label();
            this.sourceLabel = new System.Windows.Forms.Label();
            this.totalVolumeStringLabel = new System.Windows.Forms.Label();
            this.lowSetPointLabel = new System.Windows.Forms.Label();
            this.highSetPointLabel = new System.Windows.Forms.Label();
            this.hysteresisLabel = new System.Windows.Forms.Label();
            this.turnOnDelayLabel = new System.Windows.Forms.Label();
            this.cycleTimeLabel = new System.Windows.Forms.Label();
            this.pulseWidthLabel = new System.Windows.Forms.Label();
            this.maxPulseRateLabel = new System.Windows.Forms.Label();
            this.pWMPeriodLabel = new System.Windows.Forms.Label();
            this.lowSetPointUnitsLabel = new System.Windows.Forms.Label();
            this.highSetPointUnitsLabel = new System.Windows.Forms.Label();
            this.hysteresisUnitsLabel = new System.Windows.Forms.Label();
            this.turnOnDelayUnitsLabel = new System.Windows.Forms.Label();
            this.cycleTimeUnitsLabel = new System.Windows.Forms.Label();
            this.totalVolumeStringUnitsLabel = new System.Windows.Forms.Label();
            this.maxPulseRateUnitsLabel = new System.Windows.Forms.Label();
            this.pWMPeriodUnitsLabel = new System.Windows.Forms.Label();
            this.pulseWidthUnitsLabel = new System.Windows.Forms.Label();
            this.totalVolumeStringnumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)this.relayBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lowSetPointNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.highSetPointNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.hysteresisNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.turnOnDelayNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cycleTimeNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pulseWidthNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.maxPulseRateNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pWMPeriodNumericUpDown).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.totalVolumeStringnumericUpDown).BeginInit();
            this.SuspendLayout();
            //
            // modeComboBox
            //
            this.modeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.modeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.relayBindingSource, "Mode", true));
            this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeComboBox.FormattingEnabled = true;
            this.modeComboBox.Location = new System.Drawing.Point(153, 19);
            this.modeComboBox.Name = "modeComboBox";
            this.modeComboBox.Size = new System.Drawing.Size(144, 21);
            this.modeComboBox.TabIndex = 0;
            this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.modeComboBox_SelectedIndexChanged);
            //
            // relayBindingSource
            //
            this.relayBindingSource.DataSource = typeof(Relay);
            //
            // polarityComboBox
            //
            this.polarityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.polarityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.relayBindingSource, "PolarityOrSpare", true));
            this.polarityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.polarityComboBox.FormattingEnabled = true;
            this.polarityComboBox.Location = new System.Drawing.Point(153, 59);
            this.polarityComboBox.Name = "polarityComboBox";
            this.polarityComboBox.Size = new System.Drawing.Size(144, 21);
            this.polarityComboBox.TabIndex = 1;
            //
            // lowSetPointNumericUpDown
            //
            this.lowSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lowSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "LowSetPoint", true));
            this.lowSetPointNumericUpDown.DecimalPlaces = 5;
            this.lowSetPointNumericUpDown.Location = new System.Drawing.Point(153, 180);
            this.lowSetPointNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.lowSetPointNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.lowSetPointNumericUpDown.Name = "lowSetPointNumericUpDown";
            this.lowSetPointNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.lowSetPointNumericUpDown.TabIndex = 4;
            //
            // highSetPointNumericUpDown
            //
            this.highSetPointNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.highSetPointNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "HighSetPoint", true));
            this.highSetPointNumericUpDown.DecimalPlaces = 5;
            this.highSetPointNumericUpDown.Location = new System.Drawing.Point(153, 220);
            this.highSetPointNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.highSetPointNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.highSetPointNumericUpDown.Name = "highSetPointNumericUpDown";
            this.highSetPointNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.highSetPointNumericUpDown.TabIndex = 5;
            //
            // hysteresisNumericUpDown
            //
            this.hysteresisNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hysteresisNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "Hysteresis", true));
            this.hysteresisNumericUpDown.DecimalPlaces = 5;
            this.hysteresisNumericUpDown.Location = new System.Drawing.Point(153, 260);
            this.hysteresisNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.hysteresisNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.hysteresisNumericUpDown.Name = "hysteresisNumericUpDown";
            this.hysteresisNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.hysteresisNumericUpDown.TabIndex = 6;
            //
            // turnOnDelayNumericUpDown
            //
            this.turnOnDelayNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.turnOnDelayNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "TurnOnDelay", true));
            this.turnOnDelayNumericUpDown.DecimalPlaces = 5;
            this.turnOnDelayNumericUpDown.Location = new System.Drawing.Point(153, 300);
            this.turnOnDelayNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.turnOnDelayNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.turnOnDelayNumericUpDown.Name = "turnOnDelayNumericUpDown";
            this.turnOnDelayNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.turnOnDelayNumericUpDown.TabIndex = 7;
            //
            // cycleTimeNumericUpDown
            //
            this.cycleTimeNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cycleTimeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "CycleTime", true));
            this.cycleTimeNumericUpDown.DecimalPlaces = 5;
            this.cycleTimeNumericUpDown.Location = new System.Drawing.Point(153, 340);
            this.cycleTimeNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.cycleTimeNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.cycleTimeNumericUpDown.Name = "cycleTimeNumericUpDown";
            this.cycleTimeNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.cycleTimeNumericUpDown.TabIndex = 8;
            //
            // pulseWidthNumericUpDown
            //
            this.pulseWidthNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pulseWidthNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "PulseWidth", true));
            this.pulseWidthNumericUpDown.DecimalPlaces = 5;
            this.pulseWidthNumericUpDown.Location = new System.Drawing.Point(153, 380);
            this.pulseWidthNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.pulseWidthNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.pulseWidthNumericUpDown.Name = "pulseWidthNumericUpDown";
            this.pulseWidthNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.pulseWidthNumericUpDown.TabIndex = 9;
            //
            // maxPulseRateNumericUpDown
            //
            this.maxPulseRateNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maxPulseRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "MaxPulseRate", true));
            this.maxPulseRateNumericUpDown.DecimalPlaces = 5;
            this.maxPulseRateNumericUpDown.Location = new System.Drawing.Point(153, 420);
            this.maxPulseRateNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.maxPulseRateNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.maxPulseRateNumericUpDown.Name = "maxPulseRateNumericUpDown";
            this.maxPulseRateNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.maxPulseRateNumericUpDown.TabIndex = 10;
            //
            // pWMPeriodNumericUpDown
            //
            this.pWMPeriodNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pWMPeriodNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "PWMPeriod", true));
            this.pWMPeriodNumericUpDown.DecimalPlaces = 5;
            this.pWMPeriodNumericUpDown.Location = new System.Drawing.Point(153, 460);
            this.pWMPeriodNumericUpDown.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.pWMPeriodNumericUpDown.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.pWMPeriodNumericUpDown.Name = "pWMPeriodNumericUpDown";
            this.pWMPeriodNumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.pWMPeriodNumericUpDown.TabIndex = 11;
            //
            // sourceComboBox
            //
            this.sourceComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sourceComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.relayBindingSource, "Source", true));
            this.sourceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sourceComboBox.FormattingEnabled = true;
            this.sourceComboBox.Location = new System.Drawing.Point(153, 99);
            this.sourceComboBox.Name = "sourceComboBox";
            this.sourceComboBox.Size = new System.Drawing.Size(144, 21);
            this.sourceComboBox.TabIndex = 2;
            this.sourceComboBox.SelectedIndexChanged += new System.EventHandler(this.sourceComboBox_SelectedIndexChanged);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pWMPeriodNumericUpDown, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.maxPulseRateNumericUpDown, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.pulseWidthNumericUpDown, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.cycleTimeNumericUpDown, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.turnOnDelayNumericUpDown, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.hysteresisNumericUpDown, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.highSetPointNumericUpDown, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lowSetPointNumericUpDown, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.sourceComboBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.polarityComboBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.modeComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.modeLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.polarityLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sourceLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.totalVolumeStringLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lowSetPointLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.highSetPointLabel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.hysteresisLabel, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.turnOnDelayLabel, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cycleTimeLabel, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.pulseWidthLabel, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.maxPulseRateLabel, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.pWMPeriodLabel, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.lowSetPointUnitsLabel, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.highSetPointUnitsLabel, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.hysteresisUnitsLabel, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.turnOnDelayUnitsLabel, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.cycleTimeUnitsLabel, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.totalVolumeStringUnitsLabel, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.maxPulseRateUnitsLabel, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.pWMPeriodUnitsLabel, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.pulseWidthUnitsLabel, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.totalVolumeStringnumericUpDown, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(687, 547);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // modeLabel
            //
            this.modeLabel.AutoSize = true;
            this.modeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.modeLabel.Location = new System.Drawing.Point(113, 10);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(34, 40);
            this.modeLabel.TabIndex = 33;
            this.modeLabel.Text = "Mode";
            this.modeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // polarityLabel
            //
            this.polarityLabel.AutoSize = true;
            this.polarityLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.polarityLabel.Location = new System.Drawing.Point(106, 50);
            this.polarityLabel.Name = "polarityLabel";
            this.polarityLabel.Size = new System.Drawing.Size(41, 40);
            this.polarityLabel.TabIndex = 34;
            this.polarityLabel.Text = "Polarity";
            this.polarityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // sourceLabel
            //
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.sourceLabel.Location = new System.Drawing.Point(106, 90);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(41, 40);
            this.sourceLabel.TabIndex = 35;
            this.sourceLabel.Text = "Source";
            this.sourceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // totalVolumeStringLabel
            //
            this.totalVolumeStringLabel.AutoSize = true;
            this.totalVolumeStringLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.totalVolumeStringLabel.Location = new System.Drawing.Point(78, 130);
            this.totalVolumeStringLabel.Name = "totalVolumeStringLabel";
            this.totalVolumeStringLabel.Size = new System.Drawing.Size(69, 40);
            this.totalVolumeStringLabel.TabIndex = 36;
            this.totalVolumeStringLabel.Text = "Total Volume";
            this.totalVolumeStringLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lowSetPointLabel
            //
            this.lowSetPointLabel.AutoSize = true;
            this.lowSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lowSetPointLabel.Location = new System.Drawing.Point(74, 170);
            this.lowSetPointLabel.Name = "lowSetPointLabel";
            this.lowSetPointLabel.Size = new System.Drawing.Size(73, 40);
            this.lowSetPointLabel.TabIndex = 37;
            this.lowSetPointLabel.Text = "Low Set Point";
            this.lowSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // highSetPointLabel
            //
            this.highSetPointLabel.AutoSize = true;
            this.highSetPointLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.highSetPointLabel.Location = new System.Drawing.Point(72, 210);
            this.highSetPointLabel.Name = "highSetPointLabel";
            this.highSetPointLabel.Size = new System.Drawing.Size(75, 40);
            this.highSetPointLabel.TabIndex = 38;
            this.highSetPointLabel.Text = "High Set Point";
            this.highSetPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // hysteresisLabel
            //
            this.hysteresisLabel.AutoSize = true;
            this.hysteresisLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.hysteresisLabel.Location = new System.Drawing.Point(92, 250);
            this.hysteresisLabel.Name = "hysteresisLabel";
            this.hysteresisLabel.Size = new System.Drawing.Size(55, 40);
            this.hysteresisLabel.TabIndex = 39;
            this.hysteresisLabel.Text = "Hysteresis";
            this.hysteresisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // turnOnDelayLabel
            //
            this.turnOnDelayLabel.AutoSize = true;
            this.turnOnDelayLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.turnOnDelayLabel.Location = new System.Drawing.Point(71, 290);
            this.turnOnDelayLabel.Name = "turnOnDelayLabel";
            this.turnOnDelayLabel.Size = new System.Drawing.Size(76, 40);
            this.turnOnDelayLabel.TabIndex = 40;
            this.turnOnDelayLabel.Text = "Turn On Delay";
            this.turnOnDelayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // cycleTimeLabel
            //
            this.cycleTimeLabel.AutoSize = true;
            this.cycleTimeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.cycleTimeLabel.Location = new System.Drawing.Point(88, 330);
            this.cycleTimeLabel.Name = "cycleTimeLabel";
            this.cycleTimeLabel.Size = new System.Drawing.Size(59, 40);
            this.cycleTimeLabel.TabIndex = 41;
            this.cycleTimeLabel.Text = "Cycle Time";
            this.cycleTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pulseWidthLabel
            //
            this.pulseWidthLabel.AutoSize = true;
            this.pulseWidthLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pulseWidthLabel.Location = new System.Drawing.Point(83, 370);
            this.pulseWidthLabel.Name = "pulseWidthLabel";
            this.pulseWidthLabel.Size = new System.Drawing.Size(64, 40);
            this.pulseWidthLabel.TabIndex = 42;
            this.pulseWidthLabel.Text = "Pulse Width";
            this.pulseWidthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // maxPulseRateLabel
            //
            this.maxPulseRateLabel.AutoSize = true;
            this.maxPulseRateLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.maxPulseRateLabel.Location = new System.Drawing.Point(65, 410);
            this.maxPulseRateLabel.Name = "maxPulseRateLabel";
            this.maxPulseRateLabel.Size = new System.Drawing.Size(82, 40);
            this.maxPulseRateLabel.TabIndex = 43;
            this.maxPulseRateLabel.Text = "Max Pulse Rate";
            this.maxPulseRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pWMPeriodLabel
            //
            this.pWMPeriodLabel.AutoSize = true;
            this.pWMPeriodLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.pWMPeriodLabel.Location = new System.Drawing.Point(80, 450);
            this.pWMPeriodLabel.Name = "pWMPeriodLabel";
            this.pWMPeriodLabel.Size = new System.Drawing.Size(67, 40);
            this.pWMPeriodLabel.TabIndex = 44;
            this.pWMPeriodLabel.Text = "PWM Period";
            this.pWMPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lowSetPointUnitsLabel
            //
            this.lowSetPointUnitsLabel.AutoSize = true;
            this.lowSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.lowSetPointUnitsLabel.Location = new System.Drawing.Point(303, 170);
            this.lowSetPointUnitsLabel.Name = "lowSetPointUnitsLabel";
            this.lowSetPointUnitsLabel.Size = new System.Drawing.Size(87, 40);
            this.lowSetPointUnitsLabel.TabIndex = 45;
            this.lowSetPointUnitsLabel.Text = "Units of Measure";
            this.lowSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // highSetPointUnitsLabel
            //
            this.highSetPointUnitsLabel.AutoSize = true;
            this.highSetPointUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.highSetPointUnitsLabel.Location = new System.Drawing.Point(303, 210);
            this.highSetPointUnitsLabel.Name = "highSetPointUnitsLabel";
            this.highSetPointUnitsLabel.Size = new System.Drawing.Size(87, 40);
            this.highSetPointUnitsLabel.TabIndex = 46;
            this.highSetPointUnitsLabel.Text = "Units of Measure";
            this.highSetPointUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // hysteresisUnitsLabel
            //
            this.hysteresisUnitsLabel.AutoSize = true;
            this.hysteresisUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.hysteresisUnitsLabel.Location = new System.Drawing.Point(303, 250);
            this.hysteresisUnitsLabel.Name = "hysteresisUnitsLabel";
            this.hysteresisUnitsLabel.Size = new System.Drawing.Size(87, 40);
            this.hysteresisUnitsLabel.TabIndex = 47;
            this.hysteresisUnitsLabel.Text = "Units of Measure";
            this.hysteresisUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // turnOnDelayUnitsLabel
            //
            this.turnOnDelayUnitsLabel.AutoSize = true;
            this.turnOnDelayUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.turnOnDelayUnitsLabel.Location = new System.Drawing.Point(303, 290);
            this.turnOnDelayUnitsLabel.Name = "turnOnDelayUnitsLabel";
            this.turnOnDelayUnitsLabel.Size = new System.Drawing.Size(49, 40);
            this.turnOnDelayUnitsLabel.TabIndex = 48;
            this.turnOnDelayUnitsLabel.Text = "Seconds";
            this.turnOnDelayUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cycleTimeUnitsLabel
            //
            this.cycleTimeUnitsLabel.AutoSize = true;
            this.cycleTimeUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.cycleTimeUnitsLabel.Location = new System.Drawing.Point(303, 330);
            this.cycleTimeUnitsLabel.Name = "cycleTimeUnitsLabel";
            this.cycleTimeUnitsLabel.Size = new System.Drawing.Size(49, 40);
            this.cycleTimeUnitsLabel.TabIndex = 49;
            this.cycleTimeUnitsLabel.Text = "Seconds";
            this.cycleTimeUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // totalVolumeStringUnitsLabel
            //
            this.totalVolumeStringUnitsLabel.AutoSize = true;
            this.totalVolumeStringUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.totalVolumeStringUnitsLabel.Location = new System.Drawing.Point(303, 130);
            this.totalVolumeStringUnitsLabel.Name = "totalVolumeStringUnitsLabel";
            this.totalVolumeStringUnitsLabel.Size = new System.Drawing.Size(87, 40);
            this.totalVolumeStringUnitsLabel.TabIndex = 50;
            this.totalVolumeStringUnitsLabel.Text = "Units of Measure";
            this.totalVolumeStringUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // maxPulseRateUnitsLabel
            //
            this.maxPulseRateUnitsLabel.AutoSize = true;
            this.maxPulseRateUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.maxPulseRateUnitsLabel.Location = new System.Drawing.Point(303, 410);
            this.maxPulseRateUnitsLabel.Name = "maxPulseRateUnitsLabel";
            this.maxPulseRateUnitsLabel.Size = new System.Drawing.Size(30, 40);
            this.maxPulseRateUnitsLabel.TabIndex = 51;
            this.maxPulseRateUnitsLabel.Text = "PPM";
            this.maxPulseRateUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pWMPeriodUnitsLabel
            //
            this.pWMPeriodUnitsLabel.AutoSize = true;
            this.pWMPeriodUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pWMPeriodUnitsLabel.Location = new System.Drawing.Point(303, 450);
            this.pWMPeriodUnitsLabel.Name = "pWMPeriodUnitsLabel";
            this.pWMPeriodUnitsLabel.Size = new System.Drawing.Size(49, 40);
            this.pWMPeriodUnitsLabel.TabIndex = 52;
            this.pWMPeriodUnitsLabel.Text = "Seconds";
            this.pWMPeriodUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pulseWidthUnitsLabel
            //
            this.pulseWidthUnitsLabel.AutoSize = true;
            this.pulseWidthUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pulseWidthUnitsLabel.Location = new System.Drawing.Point(303, 370);
            this.pulseWidthUnitsLabel.Name = "pulseWidthUnitsLabel";
            this.pulseWidthUnitsLabel.Size = new System.Drawing.Size(49, 40);
            this.pulseWidthUnitsLabel.TabIndex = 53;
            this.pulseWidthUnitsLabel.Text = "Seconds";
            this.pulseWidthUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // totalVolumeStringnumericUpDown
            //
            this.totalVolumeStringnumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.totalVolumeStringnumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.relayBindingSource, "TotalVolumeStringMasked", true));
            this.totalVolumeStringnumericUpDown.DecimalPlaces = 2;
            this.totalVolumeStringnumericUpDown.Location = new System.Drawing.Point(153, 140);
            this.totalVolumeStringnumericUpDown.Maximum = new decimal(new int[] { 99999999, 0, 0, 131072 });
            this.totalVolumeStringnumericUpDown.Name = "totalVolumeStringnumericUpDown";
            this.totalVolumeStringnumericUpDown.Size = new System.Drawing.Size(144, 20);
            this.totalVolumeStringnumericUpDown.TabIndex = 54;
            //
            // RelayGUI
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "RelayGUI";
            this.Size = new System.Drawing.Size(687, 547);
            ((System.ComponentModel.ISupportInitialize)this.relayBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lowSetPointNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.highSetPointNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.hysteresisNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.turnOnDelayNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cycleTimeNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pulseWidthNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.maxPulseRateNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pWMPeriodNumericUpDown).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.totalVolumeStringnumericUpDown).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
