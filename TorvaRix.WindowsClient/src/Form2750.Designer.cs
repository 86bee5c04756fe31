namespace TorvaRix.WindowsClient
{
    partial class Form2750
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
            this.s2750BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabUserControl1 = new TorvaRix.WindowsClient.TabUserControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.applicationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sensorTypeComboBox = new System.Windows.Forms.ComboBox();
            this.sensorTypeLabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.loopTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.setPoint4mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPoint4mALabel = new System.Windows.Forms.Label();
            this.setPoint20mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPoint20mALabel = new System.Windows.Forms.Label();
            this.setPoint4mAUnitsLabel = new System.Windows.Forms.Label();
            this.setPoint20mAUnitsLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.informationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.monitorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.s2750Logger1 = new TorvaRix.WindowsClient.Logger.S2750Logger();
            ((System.ComponentModel.ISupportInitialize)(this.s2750BindingSource)).BeginInit();
            this.tabUserControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.applicationTableLayoutPanel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.loopTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint4mANumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint20mANumericUpDown)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.informationTableLayoutPanel.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.monitorTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // s2750BindingSource
            // 
            this.s2750BindingSource.DataSource = typeof(TorvaRix.Entities.S2750);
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
            this.tabUserControl1.TabIndex = 1;
            this.tabUserControl1.SelectedIndexChanged += new System.EventHandler(this.tabUserControl1_SelectedIndexChanged);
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
            this.applicationTableLayoutPanel.ColumnCount = 3;
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.applicationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Controls.Add(this.sensorTypeComboBox, 1, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.sensorTypeLabel, 0, 1);
            this.applicationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applicationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.applicationTableLayoutPanel.Name = "applicationTableLayoutPanel";
            this.applicationTableLayoutPanel.RowCount = 3;
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.applicationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.applicationTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.applicationTableLayoutPanel.TabIndex = 2;
            // 
            // sensorTypeComboBox
            // 
            this.sensorTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sensorTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2750BindingSource, "SensorType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sensorTypeComboBox.FormattingEnabled = true;
            this.sensorTypeComboBox.Location = new System.Drawing.Point(153, 19);
            this.sensorTypeComboBox.Name = "sensorTypeComboBox";
            this.sensorTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.sensorTypeComboBox.TabIndex = 1;
            this.sensorTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.sensorTypeComboBox_SelectedIndexChanged);
            // 
            // sensorTypeLabel
            // 
            this.sensorTypeLabel.AutoSize = true;
            this.sensorTypeLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.sensorTypeLabel.Location = new System.Drawing.Point(80, 10);
            this.sensorTypeLabel.Name = "sensorTypeLabel";
            this.sensorTypeLabel.Size = new System.Drawing.Size(67, 40);
            this.sensorTypeLabel.TabIndex = 2;
            this.sensorTypeLabel.Text = "Sensor Type";
            this.sensorTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.loopTableLayoutPanel.ColumnCount = 3;
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.loopTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mANumericUpDown, 1, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mALabel, 0, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mANumericUpDown, 1, 2);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mALabel, 0, 2);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mAUnitsLabel, 2, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mAUnitsLabel, 2, 2);
            this.loopTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loopTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            this.loopTableLayoutPanel.RowCount = 4;
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.loopTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loopTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.loopTableLayoutPanel.TabIndex = 6;
            // 
            // setPoint4mANumericUpDown
            // 
            this.setPoint4mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint4mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2750BindingSource, "SetPoint4mA", true));
            this.setPoint4mANumericUpDown.DecimalPlaces = 2;
            this.setPoint4mANumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.setPoint4mANumericUpDown.Location = new System.Drawing.Point(153, 20);
            this.setPoint4mANumericUpDown.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.setPoint4mANumericUpDown.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.setPoint4mANumericUpDown.Name = "setPoint4mANumericUpDown";
            this.setPoint4mANumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.setPoint4mANumericUpDown.TabIndex = 0;
            // 
            // setPoint4mALabel
            // 
            this.setPoint4mALabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.setPoint4mALabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.setPoint4mALabel.Location = new System.Drawing.Point(33, 10);
            this.setPoint4mALabel.Name = "setPoint4mALabel";
            this.setPoint4mALabel.Size = new System.Drawing.Size(114, 40);
            this.setPoint4mALabel.TabIndex = 5;
            this.setPoint4mALabel.Text = "4mA Set Point";
            this.setPoint4mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // setPoint20mANumericUpDown
            // 
            this.setPoint20mANumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.setPoint20mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2750BindingSource, "SetPoint20mA", true));
            this.setPoint20mANumericUpDown.DecimalPlaces = 2;
            this.setPoint20mANumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.setPoint20mANumericUpDown.Location = new System.Drawing.Point(153, 60);
            this.setPoint20mANumericUpDown.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.setPoint20mANumericUpDown.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            -2147483648});
            this.setPoint20mANumericUpDown.Name = "setPoint20mANumericUpDown";
            this.setPoint20mANumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.setPoint20mANumericUpDown.TabIndex = 1;
            // 
            // setPoint20mALabel
            // 
            this.setPoint20mALabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.setPoint20mALabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.setPoint20mALabel.Location = new System.Drawing.Point(33, 50);
            this.setPoint20mALabel.Name = "setPoint20mALabel";
            this.setPoint20mALabel.Size = new System.Drawing.Size(114, 40);
            this.setPoint20mALabel.TabIndex = 4;
            this.setPoint20mALabel.Text = "20mA Set Point";
            this.setPoint20mALabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // setPoint4mAUnitsLabel
            // 
            this.setPoint4mAUnitsLabel.AutoSize = true;
            this.setPoint4mAUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.setPoint4mAUnitsLabel.Location = new System.Drawing.Point(303, 10);
            this.setPoint4mAUnitsLabel.Name = "setPoint4mAUnitsLabel";
            this.setPoint4mAUnitsLabel.Size = new System.Drawing.Size(21, 40);
            this.setPoint4mAUnitsLabel.TabIndex = 6;
            this.setPoint4mAUnitsLabel.Text = "pH";
            this.setPoint4mAUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // setPoint20mAUnitsLabel
            // 
            this.setPoint20mAUnitsLabel.AutoSize = true;
            this.setPoint20mAUnitsLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.setPoint20mAUnitsLabel.Location = new System.Drawing.Point(303, 50);
            this.setPoint20mAUnitsLabel.Name = "setPoint20mAUnitsLabel";
            this.setPoint20mAUnitsLabel.Size = new System.Drawing.Size(21, 40);
            this.setPoint20mAUnitsLabel.TabIndex = 7;
            this.setPoint20mAUnitsLabel.Text = "pH";
            this.setPoint20mAUnitsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.informationTableLayoutPanel.ColumnCount = 3;
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.informationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
            this.informationTableLayoutPanel.RowCount = 3;
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.informationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.informationTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.informationTableLayoutPanel.TabIndex = 0;
            // 
            // serialNumberTextBox
            // 
            this.serialNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.serialNumberTextBox.BackColor = System.Drawing.Color.White;
            this.serialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2750BindingSource, "SerialNumber", true));
            this.serialNumberTextBox.Location = new System.Drawing.Point(153, 20);
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.ReadOnly = true;
            this.serialNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.serialNumberTextBox.TabIndex = 1;
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.serialNumberLabel.Location = new System.Drawing.Point(74, 10);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(73, 40);
            this.serialNumberLabel.TabIndex = 2;
            this.serialNumberLabel.Text = "Serial Number";
            this.serialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.monitorTableLayoutPanel.Controls.Add(this.s2750Logger1, 0, 1);
            this.monitorTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monitorTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.monitorTableLayoutPanel.Name = "monitorTableLayoutPanel";
            this.monitorTableLayoutPanel.RowCount = 2;
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.monitorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.monitorTableLayoutPanel.Size = new System.Drawing.Size(530, 462);
            this.monitorTableLayoutPanel.TabIndex = 1;
            // 
            // s2750Logger1
            // 
            this.s2750Logger1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s2750Logger1.Location = new System.Drawing.Point(3, 13);
            this.s2750Logger1.LogInterval = 1;
            this.s2750Logger1.Name = "s2750Logger1";
            this.s2750Logger1.Size = new System.Drawing.Size(524, 446);
            this.s2750Logger1.TabIndex = 0;
            // 
            // Form2750
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 494);
            this.Controls.Add(this.tabUserControl1);
            this.Name = "Form2750";
            this.Text = "Form2750";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2750_FormClosing);
            this.Load += new System.EventHandler(this.Form2750_Load);
            ((System.ComponentModel.ISupportInitialize)(this.s2750BindingSource)).EndInit();
            this.tabUserControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.applicationTableLayoutPanel.ResumeLayout(false);
            this.applicationTableLayoutPanel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.loopTableLayoutPanel.ResumeLayout(false);
            this.loopTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint4mANumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setPoint20mANumericUpDown)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.informationTableLayoutPanel.ResumeLayout(false);
            this.informationTableLayoutPanel.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.monitorTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabPage tabPage1;
        private TabUserControl tabUserControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label setPoint4mALabel;
        private System.Windows.Forms.Label setPoint20mALabel;
        private System.Windows.Forms.NumericUpDown setPoint4mANumericUpDown;
        private System.Windows.Forms.NumericUpDown setPoint20mANumericUpDown;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.BindingSource s2750BindingSource;
        private System.Windows.Forms.ComboBox sensorTypeComboBox;
        private System.Windows.Forms.TableLayoutPanel applicationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel monitorTableLayoutPanel;
        private System.Windows.Forms.Label sensorTypeLabel;
        private System.Windows.Forms.Label setPoint4mAUnitsLabel;
        private System.Windows.Forms.Label setPoint20mAUnitsLabel;
        private System.Windows.Forms.Label serialNumberLabel;
        private Logger.S2750Logger s2750Logger1;
    }
}
