namespace TorvaRix.WindowsClient
{
    partial class Form2850
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.s2850BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabUserControl1 = new TabUserControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.applicationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cellConstantTypeComboBox = new System.Windows.Forms.ComboBox();
            this.customCellConstantNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.customTemperatureOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.loopTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.loop420RangeComboBox = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.informationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.cellConstantNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.temperatureOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.loopRangeTextBox = new System.Windows.Forms.TextBox();
            this.sensorTypeTextBox = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.monitorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.Label cellConstantTypeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label customTemperatureOffsetLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label customCellConstantLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label loop420RangeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cellConstantLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label loopRangeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sensorTypeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label temperatureOffsetLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label serialNumberLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.s2850BindingSource)).BeginInit();
            this.tabUserControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.applicationTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customCellConstantNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTemperatureOffsetNumericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.loopTableLayoutPanel.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.informationTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellConstantNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureOffsetNumericUpDown)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.monitorTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cellConstantTypeLabel
            // 
            cellConstantTypeLabel.AutoSize = true;
            cellConstantTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            cellConstantTypeLabel.Location = new System.Drawing.Point(48, 10);
            cellConstantTypeLabel.Name = "cellConstantTypeLabel";
            cellConstantTypeLabel.Size = new System.Drawing.Size(99, 40);
            cellConstantTypeLabel.TabIndex = 5;
            cellConstantTypeLabel.Text = "Cell Constant Type:";
            cellConstantTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customTemperatureOffsetLabel
            // 
            customTemperatureOffsetLabel.AutoSize = true;
            customTemperatureOffsetLabel.Dock = System.Windows.Forms.DockStyle.Right;
            customTemperatureOffsetLabel.Location = new System.Drawing.Point(8, 90);
            customTemperatureOffsetLabel.Name = "customTemperatureOffsetLabel";
            customTemperatureOffsetLabel.Size = new System.Drawing.Size(139, 40);
            customTemperatureOffsetLabel.TabIndex = 4;
            customTemperatureOffsetLabel.Text = "Custom Temperature Offset:";
            customTemperatureOffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // customCellConstantLabel
            // 
            customCellConstantLabel.AutoSize = true;
            customCellConstantLabel.Dock = System.Windows.Forms.DockStyle.Right;
            customCellConstantLabel.Location = new System.Drawing.Point(37, 50);
            customCellConstantLabel.Name = "customCellConstantLabel";
            customCellConstantLabel.Size = new System.Drawing.Size(110, 40);
            customCellConstantLabel.TabIndex = 2;
            customCellConstantLabel.Text = "Custom Cell Constant:";
            customCellConstantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // loop420RangeLabel
            // 
            loop420RangeLabel.AutoSize = true;
            loop420RangeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            loop420RangeLabel.Location = new System.Drawing.Point(33, 10);
            loop420RangeLabel.Name = "loop420RangeLabel";
            loop420RangeLabel.Size = new System.Drawing.Size(84, 40);
            loop420RangeLabel.TabIndex = 0;
            loop420RangeLabel.Text = "Loop420Range:";
            loop420RangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cellConstantLabel
            // 
            cellConstantLabel.AutoSize = true;
            cellConstantLabel.Dock = System.Windows.Forms.DockStyle.Right;
            cellConstantLabel.Location = new System.Drawing.Point(45, 50);
            cellConstantLabel.Name = "cellConstantLabel";
            cellConstantLabel.Size = new System.Drawing.Size(72, 40);
            cellConstantLabel.TabIndex = 8;
            cellConstantLabel.Text = "Cell Constant:";
            cellConstantLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // loopRangeLabel
            // 
            loopRangeLabel.AutoSize = true;
            loopRangeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            loopRangeLabel.Location = new System.Drawing.Point(48, 170);
            loopRangeLabel.Name = "loopRangeLabel";
            loopRangeLabel.Size = new System.Drawing.Size(69, 40);
            loopRangeLabel.TabIndex = 6;
            loopRangeLabel.Text = "Loop Range:";
            loopRangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sensorTypeLabel
            // 
            sensorTypeLabel.AutoSize = true;
            sensorTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            sensorTypeLabel.Location = new System.Drawing.Point(47, 130);
            sensorTypeLabel.Name = "sensorTypeLabel";
            sensorTypeLabel.Size = new System.Drawing.Size(70, 40);
            sensorTypeLabel.TabIndex = 4;
            sensorTypeLabel.Text = "Sensor Type:";
            sensorTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // temperatureOffsetLabel
            // 
            temperatureOffsetLabel.AutoSize = true;
            temperatureOffsetLabel.Dock = System.Windows.Forms.DockStyle.Right;
            temperatureOffsetLabel.Location = new System.Drawing.Point(16, 90);
            temperatureOffsetLabel.Name = "temperatureOffsetLabel";
            temperatureOffsetLabel.Size = new System.Drawing.Size(101, 40);
            temperatureOffsetLabel.TabIndex = 2;
            temperatureOffsetLabel.Text = "Temperature Offset:";
            temperatureOffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serialNumberLabel
            // 
            serialNumberLabel.AutoSize = true;
            serialNumberLabel.Dock = System.Windows.Forms.DockStyle.Right;
            serialNumberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            serialNumberLabel.Location = new System.Drawing.Point(41, 10);
            serialNumberLabel.Name = "serialNumberLabel";
            serialNumberLabel.Size = new System.Drawing.Size(76, 40);
            serialNumberLabel.TabIndex = 0;
            serialNumberLabel.Text = "Serial Number:";
            serialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // s2850BindingSource
            // 
            this.s2850BindingSource.DataSource = typeof(TorvaRix.Entities.S2850);
            // 
            // tabUserControl1
            // 
            this.tabUserControl1.Controls.Add(this.tabPage1);
            this.tabUserControl1.Controls.Add(this.tabPage2);
            this.tabUserControl1.Controls.Add(this.tabPage3);
            this.tabUserControl1.Controls.Add(this.tabPage4);
            this.tabUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUserControl1.Location = new System.Drawing.Point(0, 0);
            this.tabUserControl1.Name = "tabUserControl1";
            this.tabUserControl1.SelectedIndex = 0;
            this.tabUserControl1.Size = new System.Drawing.Size(544, 494);
            this.tabUserControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.applicationTableLayoutPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(536, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Application";
            // 
            // applicationTableLayoutPanel
            // 
            this.applicationTableLayoutPanel.ColumnCount = 2;
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Controls.Add(this.cellConstantTypeComboBox, 1, 1);
            this.applicationTableLayoutPanel.Controls.Add(cellConstantTypeLabel, 0, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.customCellConstantNumericUpDown, 1, 2);
            this.applicationTableLayoutPanel.Controls.Add(customCellConstantLabel, 0, 2);
            this.applicationTableLayoutPanel.Controls.Add(customTemperatureOffsetLabel, 0, 3);
            this.applicationTableLayoutPanel.Controls.Add(this.customTemperatureOffsetNumericUpDown, 1, 3);
            this.applicationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applicationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.applicationTableLayoutPanel.Name = "applicationTableLayoutPanel";
            this.applicationTableLayoutPanel.RowCount = 5;
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.applicationTableLayoutPanel.TabIndex = 7;
            // 
            // cellConstantTypeComboBox
            // 
            this.cellConstantTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cellConstantTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2850BindingSource, "CellConstantType", true));
            this.cellConstantTypeComboBox.FormattingEnabled = true;
            this.cellConstantTypeComboBox.Location = new System.Drawing.Point(153, 19);
            this.cellConstantTypeComboBox.Name = "cellConstantTypeComboBox";
            this.cellConstantTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.cellConstantTypeComboBox.TabIndex = 0;
            // 
            // customCellConstantNumericUpDown
            // 
            this.customCellConstantNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.customCellConstantNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2850BindingSource, "CustomCellConstantChannel1", true));
            this.customCellConstantNumericUpDown.DecimalPlaces = 4;
            this.customCellConstantNumericUpDown.Location = new System.Drawing.Point(153, 60);
            this.customCellConstantNumericUpDown.Name = "customCellConstantNumericUpDown";
            this.customCellConstantNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.customCellConstantNumericUpDown.TabIndex = 1;
            // 
            // customTemperatureOffsetNumericUpDown
            // 
            this.customTemperatureOffsetNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.customTemperatureOffsetNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2850BindingSource, "CustomTemperatureOffsetChannel1", true));
            this.customTemperatureOffsetNumericUpDown.DecimalPlaces = 4;
            this.customTemperatureOffsetNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.customTemperatureOffsetNumericUpDown.Location = new System.Drawing.Point(153, 100);
            this.customTemperatureOffsetNumericUpDown.Name = "customTemperatureOffsetNumericUpDown";
            this.customTemperatureOffsetNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.customTemperatureOffsetNumericUpDown.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.loopTableLayoutPanel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(536, 468);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Loop";
            // 
            // loopTableLayoutPanel
            // 
            this.loopTableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.loopTableLayoutPanel.ColumnCount = 2;
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Controls.Add(this.loop420RangeComboBox, 1, 1);
            this.loopTableLayoutPanel.Controls.Add(loop420RangeLabel, 0, 1);
            this.loopTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            this.loopTableLayoutPanel.RowCount = 3;
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.loopTableLayoutPanel.TabIndex = 2;
            // 
            // loop420RangeComboBox
            // 
            this.loop420RangeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.loop420RangeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2850BindingSource, "Loop420Range", true));
            this.loop420RangeComboBox.FormattingEnabled = true;
            this.loop420RangeComboBox.Location = new System.Drawing.Point(123, 19);
            this.loop420RangeComboBox.Name = "loop420RangeComboBox";
            this.loop420RangeComboBox.Size = new System.Drawing.Size(121, 21);
            this.loop420RangeComboBox.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.informationTableLayoutPanel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(536, 468);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Information";
            // 
            // informationTableLayoutPanel
            // 
            this.informationTableLayoutPanel.ColumnCount = 2;
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.Controls.Add(serialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Controls.Add(cellConstantLabel, 0, 2);
            this.informationTableLayoutPanel.Controls.Add(this.cellConstantNumericUpDown, 1, 2);
            this.informationTableLayoutPanel.Controls.Add(temperatureOffsetLabel, 0, 3);
            this.informationTableLayoutPanel.Controls.Add(sensorTypeLabel, 0, 4);
            this.informationTableLayoutPanel.Controls.Add(loopRangeLabel, 0, 5);
            this.informationTableLayoutPanel.Controls.Add(this.temperatureOffsetNumericUpDown, 1, 3);
            this.informationTableLayoutPanel.Controls.Add(this.loopRangeTextBox, 1, 5);
            this.informationTableLayoutPanel.Controls.Add(this.sensorTypeTextBox, 1, 4);
            this.informationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
            this.informationTableLayoutPanel.RowCount = 7;
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.informationTableLayoutPanel.TabIndex = 0;
            // 
            // serialNumberTextBox
            // 
            this.serialNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.serialNumberTextBox.BackColor = System.Drawing.Color.White;
            this.serialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2850BindingSource, "SerialNumber", true));
            this.serialNumberTextBox.Location = new System.Drawing.Point(123, 20);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.ReadOnly = true;
            this.serialNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.serialNumberTextBox.TabIndex = 0;
            // 
            // cellConstantNumericUpDown
            // 
            this.cellConstantNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cellConstantNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2850BindingSource, "CellConstant", true));
            this.cellConstantNumericUpDown.DecimalPlaces = 4;
            this.cellConstantNumericUpDown.Location = new System.Drawing.Point(123, 60);
            this.cellConstantNumericUpDown.Name = "cellConstantNumericUpDown";
            this.cellConstantNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.cellConstantNumericUpDown.TabIndex = 1;
            // 
            // temperatureOffsetNumericUpDown
            // 
            this.temperatureOffsetNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.temperatureOffsetNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2850BindingSource, "TemperatureOffset", true));
            this.temperatureOffsetNumericUpDown.DecimalPlaces = 4;
            this.temperatureOffsetNumericUpDown.Location = new System.Drawing.Point(123, 100);
            this.temperatureOffsetNumericUpDown.Name = "temperatureOffsetNumericUpDown";
            this.temperatureOffsetNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.temperatureOffsetNumericUpDown.TabIndex = 2;
            // 
            // loopRangeTextBox
            // 
            this.loopRangeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.loopRangeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2850BindingSource, "LoopRange", true));
            this.loopRangeTextBox.Location = new System.Drawing.Point(123, 180);
            this.loopRangeTextBox.Name = "loopRangeTextBox";
            this.loopRangeTextBox.Size = new System.Drawing.Size(100, 20);
            this.loopRangeTextBox.TabIndex = 4;
            // 
            // sensorTypeTextBox
            // 
            this.sensorTypeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sensorTypeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2850BindingSource, "SensorType", true));
            this.sensorTypeTextBox.Location = new System.Drawing.Point(123, 140);
            this.sensorTypeTextBox.Name = "sensorTypeTextBox";
            this.sensorTypeTextBox.Size = new System.Drawing.Size(100, 20);
            this.sensorTypeTextBox.TabIndex = 3;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.monitorTableLayoutPanel);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(536, 468);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Monitor";
            // 
            // monitorTableLayoutPanel
            // 
            this.monitorTableLayoutPanel.ColumnCount = 1;
            this.monitorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monitorTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.monitorTableLayoutPanel.Name = "monitorTableLayoutPanel";
            this.monitorTableLayoutPanel.RowCount = 2;
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.monitorTableLayoutPanel.TabIndex = 1;
            // 
            // Form2850
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 494);
            this.Controls.Add(this.tabUserControl1);
            this.Name = "Form2850";
            this.Text = "Form2850";
            ((System.ComponentModel.ISupportInitialize)(this.s2850BindingSource)).EndInit();
            this.tabUserControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.applicationTableLayoutPanel.ResumeLayout(false);
            this.applicationTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customCellConstantNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTemperatureOffsetNumericUpDown)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.loopTableLayoutPanel.ResumeLayout(false);
            this.loopTableLayoutPanel.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.informationTableLayoutPanel.ResumeLayout(false);
            this.informationTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellConstantNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.temperatureOffsetNumericUpDown)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.monitorTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        private TabUserControl tabUserControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.NumericUpDown cellConstantNumericUpDown;
        private System.Windows.Forms.BindingSource s2850BindingSource;
        private System.Windows.Forms.TextBox loopRangeTextBox;
        private System.Windows.Forms.TextBox sensorTypeTextBox;
        private System.Windows.Forms.NumericUpDown temperatureOffsetNumericUpDown;
        private System.Windows.Forms.ComboBox cellConstantTypeComboBox;
        private System.Windows.Forms.NumericUpDown customTemperatureOffsetNumericUpDown;
        private System.Windows.Forms.NumericUpDown customCellConstantNumericUpDown;
        private System.Windows.Forms.ComboBox loop420RangeComboBox;
        private System.Windows.Forms.TableLayoutPanel applicationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel monitorTableLayoutPanel;
    }
}
