namespace TorvaRix.WindowsClient
{
    partial class Form2350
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2350));
            this.s2350BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabUserControl1 = new TorvaRix.WindowsClient.TabUserControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.applicationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tempratureUnitComboBox = new System.Windows.Forms.ComboBox();
            this.tempratureUnitLabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.loopTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.setPoint4mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPoint20mALabel = new System.Windows.Forms.Label();
            this.setPoint4mALabel = new System.Windows.Forms.Label();
            this.setPoint20mANumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setPoint4mAUnitsLabel = new System.Windows.Forms.Label();
            this.setPoint20mAUnitsLabel = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.informationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serialNumberTextBox = new System.Windows.Forms.TextBox();
            this.sensorSerialNumberLabel = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.monitorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.s2350Logger1 = new TorvaRix.WindowsClient.Logger.S2350Logger();
            ((System.ComponentModel.ISupportInitialize)(this.s2350BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
            // s2350BindingSource
            // 
            this.s2350BindingSource.AllowNew = false;
            this.s2350BindingSource.DataSource = typeof(TorvaRix.Entities.S2350);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.s2350BindingSource;
            // 
            // tabUserControl1
            // 
            this.tabUserControl1.Controls.Add(this.tabPage1);
            this.tabUserControl1.Controls.Add(this.tabPage2);
            this.tabUserControl1.Controls.Add(this.tabPage3);
            this.tabUserControl1.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.tabUserControl1, "tabUserControl1");
            this.tabUserControl1.Name = "tabUserControl1";
            this.tabUserControl1.SelectedIndex = 0;
            this.tabUserControl1.SelectedIndexChanged += new System.EventHandler(this.tabUserControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.applicationTableLayoutPanel);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // applicationTableLayoutPanel
            // 
            resources.ApplyResources(this.applicationTableLayoutPanel, "applicationTableLayoutPanel");
            this.applicationTableLayoutPanel.Controls.Add(this.tempratureUnitComboBox, 1, 1);
            this.applicationTableLayoutPanel.Controls.Add(this.tempratureUnitLabel, 0, 1);
            this.applicationTableLayoutPanel.Name = "applicationTableLayoutPanel";
            // 
            // tempratureUnitComboBox
            // 
            resources.ApplyResources(this.tempratureUnitComboBox, "tempratureUnitComboBox");
            this.tempratureUnitComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.s2350BindingSource, "TempratureUnit", true));
            this.tempratureUnitComboBox.FormattingEnabled = true;
            this.tempratureUnitComboBox.Name = "tempratureUnitComboBox";
            this.tempratureUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.tempratureUnitComboBox_SelectedIndexChanged);
            // 
            // tempratureUnitLabel
            // 
            resources.ApplyResources(this.tempratureUnitLabel, "tempratureUnitLabel");
            this.tempratureUnitLabel.Name = "tempratureUnitLabel";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.loopTableLayoutPanel);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // loopTableLayoutPanel
            // 
            resources.ApplyResources(this.loopTableLayoutPanel, "loopTableLayoutPanel");
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mANumericUpDown, 1, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mALabel, 0, 2);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mALabel, 0, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mANumericUpDown, 1, 2);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint4mAUnitsLabel, 2, 1);
            this.loopTableLayoutPanel.Controls.Add(this.setPoint20mAUnitsLabel, 2, 2);
            this.loopTableLayoutPanel.Name = "loopTableLayoutPanel";
            // 
            // setPoint4mANumericUpDown
            // 
            resources.ApplyResources(this.setPoint4mANumericUpDown, "setPoint4mANumericUpDown");
            this.setPoint4mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2350BindingSource, "SetPoint4mA", true));
            this.setPoint4mANumericUpDown.DecimalPlaces = 5;
            this.setPoint4mANumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.setPoint4mANumericUpDown.Maximum = new decimal(new int[] {
            212,
            0,
            0,
            0});
            this.setPoint4mANumericUpDown.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.setPoint4mANumericUpDown.Name = "setPoint4mANumericUpDown";
            // 
            // setPoint20mALabel
            // 
            resources.ApplyResources(this.setPoint20mALabel, "setPoint20mALabel");
            this.setPoint20mALabel.Name = "setPoint20mALabel";
            // 
            // setPoint4mALabel
            // 
            resources.ApplyResources(this.setPoint4mALabel, "setPoint4mALabel");
            this.setPoint4mALabel.Name = "setPoint4mALabel";
            // 
            // setPoint20mANumericUpDown
            // 
            resources.ApplyResources(this.setPoint20mANumericUpDown, "setPoint20mANumericUpDown");
            this.setPoint20mANumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.s2350BindingSource, "SetPoint20mA", true));
            this.setPoint20mANumericUpDown.DecimalPlaces = 5;
            this.setPoint20mANumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.setPoint20mANumericUpDown.Maximum = new decimal(new int[] {
            212,
            0,
            0,
            0});
            this.setPoint20mANumericUpDown.Minimum = new decimal(new int[] {
            18,
            0,
            0,
            -2147483648});
            this.setPoint20mANumericUpDown.Name = "setPoint20mANumericUpDown";
            // 
            // setPoint4mAUnitsLabel
            // 
            resources.ApplyResources(this.setPoint4mAUnitsLabel, "setPoint4mAUnitsLabel");
            this.setPoint4mAUnitsLabel.Name = "setPoint4mAUnitsLabel";
            // 
            // setPoint20mAUnitsLabel
            // 
            resources.ApplyResources(this.setPoint20mAUnitsLabel, "setPoint20mAUnitsLabel");
            this.setPoint20mAUnitsLabel.Name = "setPoint20mAUnitsLabel";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.informationTableLayoutPanel);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // informationTableLayoutPanel
            // 
            resources.ApplyResources(this.informationTableLayoutPanel, "informationTableLayoutPanel");
            this.informationTableLayoutPanel.Controls.Add(this.serialNumberTextBox, 1, 1);
            this.informationTableLayoutPanel.Controls.Add(this.sensorSerialNumberLabel, 0, 1);
            this.informationTableLayoutPanel.Name = "informationTableLayoutPanel";
            // 
            // serialNumberTextBox
            // 
            resources.ApplyResources(this.serialNumberTextBox, "serialNumberTextBox");
            this.serialNumberTextBox.BackColor = System.Drawing.Color.White;
            this.serialNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.s2350BindingSource, "SerialNumber", true));
            this.serialNumberTextBox.Name = "serialNumberTextBox";
            this.serialNumberTextBox.ReadOnly = true;
            // 
            // sensorSerialNumberLabel
            // 
            resources.ApplyResources(this.sensorSerialNumberLabel, "sensorSerialNumberLabel");
            this.sensorSerialNumberLabel.Name = "sensorSerialNumberLabel";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.monitorTableLayoutPanel);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // monitorTableLayoutPanel
            // 
            resources.ApplyResources(this.monitorTableLayoutPanel, "monitorTableLayoutPanel");
            this.monitorTableLayoutPanel.Controls.Add(this.s2350Logger1, 0, 1);
            this.monitorTableLayoutPanel.Name = "monitorTableLayoutPanel";
            // 
            // s2350Logger1
            // 
            resources.ApplyResources(this.s2350Logger1, "s2350Logger1");
            this.s2350Logger1.LogInterval = 1;
            this.s2350Logger1.Name = "s2350Logger1";
            // 
            // Form2350
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabUserControl1);
            this.Name = "Form2350";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2350_FormClosing);
            this.Load += new System.EventHandler(this.Form2350_Load);
            ((System.ComponentModel.ISupportInitialize)(this.s2350BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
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

        private TabUserControl tabUserControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.BindingSource s2350BindingSource;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox tempratureUnitComboBox;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox serialNumberTextBox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.NumericUpDown setPoint4mANumericUpDown;
        private System.Windows.Forms.NumericUpDown setPoint20mANumericUpDown;
        private System.Windows.Forms.Label setPoint20mALabel;
        private System.Windows.Forms.Label setPoint4mALabel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TableLayoutPanel applicationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel loopTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel informationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel monitorTableLayoutPanel;
        private System.Windows.Forms.Label tempratureUnitLabel;
        private System.Windows.Forms.Label setPoint4mAUnitsLabel;
        private System.Windows.Forms.Label setPoint20mAUnitsLabel;
        private System.Windows.Forms.Label sensorSerialNumberLabel;
        private TorvaRix.WindowsClient.Logger.S2350Logger s2350Logger1;
    }
}
