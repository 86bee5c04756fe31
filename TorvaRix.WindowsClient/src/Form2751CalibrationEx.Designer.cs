namespace TorvaRix.WindowsClient
{
    partial class Form2751CalibrationEx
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
            this.pictureBoxActivityIndicator = new System.Windows.Forms.PictureBox();
            this.customTabControlOuterContainer = new TorvaRix.WindowsClient.Controls.CustomTabControl();
            this.tabPageOuterContainerpH = new System.Windows.Forms.TabPage();
            this.customTabControlpHWizard = new TorvaRix.WindowsClient.Controls.CustomTabControl();
            this.ph_FirstPoint = new System.Windows.Forms.TabPage();
            this.ph_FirstPointTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ph_FirstPointLabel3 = new System.Windows.Forms.Label();
            this.ph_FirstPointLabel2 = new System.Windows.Forms.Label();
            this.ph_FirstPointTitleLabel = new System.Windows.Forms.Label();
            this.ph_FirstPointTextBox = new System.Windows.Forms.TextBox();
            this.ph_FirstPointContinueButton = new System.Windows.Forms.Button();
            this.ph_FirstPointCancelButton = new System.Windows.Forms.Button();
            this.ph_FirstCorrected = new System.Windows.Forms.TabPage();
            this.ph_FirstCorrectedTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ph_FirstCorrectedLabel4 = new System.Windows.Forms.Label();
            this.ph_FirstCorrectedLabel3 = new System.Windows.Forms.Label();
            this.ph_FirstCorrectedLabel2 = new System.Windows.Forms.Label();
            this.ph_FirstCorrectedTitleLabel = new System.Windows.Forms.Label();
            this.ph_FirstCorrectedTextBox = new System.Windows.Forms.TextBox();
            this.ph_FirstCorrectedUnitsLabel = new System.Windows.Forms.Label();
            this.ph_FirstCorrectedNextButton = new System.Windows.Forms.Button();
            this.ph_FirstCorrectedEndButton = new System.Windows.Forms.Button();
            this.ph_FirstCorrectedCancelButton = new System.Windows.Forms.Button();
            this.ph_SecondPoint = new System.Windows.Forms.TabPage();
            this.ph_SecondPointTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ph_SecondPointLabel3 = new System.Windows.Forms.Label();
            this.ph_SecondPointLabel2 = new System.Windows.Forms.Label();
            this.ph_SecondPointTitleLabel = new System.Windows.Forms.Label();
            this.ph_SecondPointTextBox = new System.Windows.Forms.TextBox();
            this.ph_SecondPointContinueButton = new System.Windows.Forms.Button();
            this.ph_SecondPointCancelButton = new System.Windows.Forms.Button();
            this.ph_SecondCorrected = new System.Windows.Forms.TabPage();
            this.ph_SecondCorrectedTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ph_SecondCorrectedLabel4 = new System.Windows.Forms.Label();
            this.ph_SecondCorrectedLabel2 = new System.Windows.Forms.Label();
            this.ph_SecondCorrectedTitleLabel = new System.Windows.Forms.Label();
            this.ph_SecondCorrectedTextBox = new System.Windows.Forms.TextBox();
            this.ph_SecondCorrectedUnitsLabel = new System.Windows.Forms.Label();
            this.ph_SecondCorrectedEndButton = new System.Windows.Forms.Button();
            this.ph_SecondCorrectedCancelButton = new System.Windows.Forms.Button();
            this.ph_Reset = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBarResetpH = new System.Windows.Forms.ProgressBar();
            this.buttonResetpHCalibration = new System.Windows.Forms.Button();
            this.tabPageOuterContainerpHTemperature = new System.Windows.Forms.TabPage();
            this.customTabControlpHTemperatureWizard = new TorvaRix.WindowsClient.Controls.CustomTabControl();
            this.ph_temp = new System.Windows.Forms.TabPage();
            this.ph_TempTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ph_TempCancelButton = new System.Windows.Forms.Button();
            this.ph_TempLabel2 = new System.Windows.Forms.Label();
            this.ph_TempTitleLabel = new System.Windows.Forms.Label();
            this.ph_TempTextBox = new System.Windows.Forms.TextBox();
            this.ph_TempContinueButton = new System.Windows.Forms.Button();
            this.ph_TempUnitsLabel = new System.Windows.Forms.Label();
            this.ph_tempCorrected = new System.Windows.Forms.TabPage();
            this.ph_TempCorrectedTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ph_TempCorrectedCancelButton = new System.Windows.Forms.Button();
            this.ph_TempCorrectedLabel3 = new System.Windows.Forms.Label();
            this.ph_TempCorrectedLabel2 = new System.Windows.Forms.Label();
            this.ph_TempCorrectedTitleLabel = new System.Windows.Forms.Label();
            this.ph_TempCorrectedTextBox = new System.Windows.Forms.TextBox();
            this.ph_TempEndButton = new System.Windows.Forms.Button();
            this.ph_TempCorrectedUnitsLabel = new System.Windows.Forms.Label();
            this.ph_tempReset = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonResetTemperatureCalibration = new System.Windows.Forms.Button();
            this.tabPageOuterContainerORP = new System.Windows.Forms.TabPage();
            this.customTabControlORPWizard = new TorvaRix.WindowsClient.Controls.CustomTabControl();
            this.ORP_FirstPoint = new System.Windows.Forms.TabPage();
            this.ORP_FirstPointTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ORP_FirstPointLabel3 = new System.Windows.Forms.Label();
            this.ORP_FirstPointLabel2 = new System.Windows.Forms.Label();
            this.ORP_FirstPointTitleLabel = new System.Windows.Forms.Label();
            this.ORP_FirstPointTextBox = new System.Windows.Forms.TextBox();
            this.ORP_FirstPointContinueButton = new System.Windows.Forms.Button();
            this.ORP_FirstPointCancelButton = new System.Windows.Forms.Button();
            this.ORP_FirstPointUnitsLabel = new System.Windows.Forms.Label();
            this.ORP_FirstCorrected = new System.Windows.Forms.TabPage();
            this.ORP_FirstCorrectedTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ORP_FirstCorrectedLabel4 = new System.Windows.Forms.Label();
            this.ORP_FirstCorrecteLabel3 = new System.Windows.Forms.Label();
            this.ORP_FirstCorrectedLabel2 = new System.Windows.Forms.Label();
            this.ORP_FirstCorrectedStatusLabel = new System.Windows.Forms.Label();
            this.ORP_FirstCorrectedTextBox = new System.Windows.Forms.TextBox();
            this.ORP_FirstCorrectedUnitsLabel = new System.Windows.Forms.Label();
            this.ORP_FirstCorrectedNextButton = new System.Windows.Forms.Button();
            this.ORP_FirstCorrectedEndButton = new System.Windows.Forms.Button();
            this.ORP_FirstCorrectedCancelButton = new System.Windows.Forms.Button();
            this.ORP_SecondPoint = new System.Windows.Forms.TabPage();
            this.ORP_SecondPointTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ORP_SecondPointLabel3 = new System.Windows.Forms.Label();
            this.ORP_SecondPointLabel2 = new System.Windows.Forms.Label();
            this.ORP_SecondPointTitleLabel = new System.Windows.Forms.Label();
            this.ORP_SecondPointTextBox = new System.Windows.Forms.TextBox();
            this.ORP_SecondPointContinueButton = new System.Windows.Forms.Button();
            this.ORP_SecondPointCancelButton = new System.Windows.Forms.Button();
            this.ORP_SecondCorrected = new System.Windows.Forms.TabPage();
            this.ORP_SecondCorrectedTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ORP_SecondCorrectedLabel4 = new System.Windows.Forms.Label();
            this.ORP_SecondCorrectedLabel2 = new System.Windows.Forms.Label();
            this.ORP_SecondCorrectedTitleLabel = new System.Windows.Forms.Label();
            this.ORP_SecondCorrectedTextBox = new System.Windows.Forms.TextBox();
            this.ORP_SecondCorrectedUnitsLabel = new System.Windows.Forms.Label();
            this.ORP_SecondCorrectedCancelButton = new System.Windows.Forms.Button();
            this.ORP_SecondCorrectedEndButton = new System.Windows.Forms.Button();
            this.ORP_Reset = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.buttonResetORPCalibration = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivityIndicator)).BeginInit();
            this.customTabControlOuterContainer.SuspendLayout();
            this.tabPageOuterContainerpH.SuspendLayout();
            this.customTabControlpHWizard.SuspendLayout();
            this.ph_FirstPoint.SuspendLayout();
            this.ph_FirstPointTableLayoutPanel.SuspendLayout();
            this.ph_FirstCorrected.SuspendLayout();
            this.ph_FirstCorrectedTableLayoutPanel.SuspendLayout();
            this.ph_SecondPoint.SuspendLayout();
            this.ph_SecondPointTableLayoutPanel.SuspendLayout();
            this.ph_SecondCorrected.SuspendLayout();
            this.ph_SecondCorrectedTableLayoutPanel.SuspendLayout();
            this.ph_Reset.SuspendLayout();
            this.tabPageOuterContainerpHTemperature.SuspendLayout();
            this.customTabControlpHTemperatureWizard.SuspendLayout();
            this.ph_temp.SuspendLayout();
            this.ph_TempTableLayoutPanel.SuspendLayout();
            this.ph_tempCorrected.SuspendLayout();
            this.ph_TempCorrectedTableLayoutPanel.SuspendLayout();
            this.ph_tempReset.SuspendLayout();
            this.tabPageOuterContainerORP.SuspendLayout();
            this.customTabControlORPWizard.SuspendLayout();
            this.ORP_FirstPoint.SuspendLayout();
            this.ORP_FirstPointTableLayoutPanel.SuspendLayout();
            this.ORP_FirstCorrected.SuspendLayout();
            this.ORP_FirstCorrectedTableLayoutPanel.SuspendLayout();
            this.ORP_SecondPoint.SuspendLayout();
            this.ORP_SecondPointTableLayoutPanel.SuspendLayout();
            this.ORP_SecondCorrected.SuspendLayout();
            this.ORP_SecondCorrectedTableLayoutPanel.SuspendLayout();
            this.ORP_Reset.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxActivityIndicator
            // 
            this.pictureBoxActivityIndicator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxActivityIndicator.Enabled = false;
            this.pictureBoxActivityIndicator.Image = global::TorvaRix.WindowsClient.Properties.Resources.ajax_loader;
            this.pictureBoxActivityIndicator.Location = new System.Drawing.Point(375, 449);
            this.pictureBoxActivityIndicator.Name = "pictureBoxActivityIndicator";
            this.pictureBoxActivityIndicator.Size = new System.Drawing.Size(51, 45);
            this.pictureBoxActivityIndicator.TabIndex = 7;
            this.pictureBoxActivityIndicator.TabStop = false;
            this.pictureBoxActivityIndicator.Visible = false;
            // 
            // customTabControlOuterContainer
            // 
            this.customTabControlOuterContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.customTabControlOuterContainer.Controls.Add(this.tabPageOuterContainerpH);
            this.customTabControlOuterContainer.Controls.Add(this.tabPageOuterContainerpHTemperature);
            this.customTabControlOuterContainer.Controls.Add(this.tabPageOuterContainerORP);
            this.customTabControlOuterContainer.Location = new System.Drawing.Point(0, 0);
            this.customTabControlOuterContainer.MaximumSize = new System.Drawing.Size(800, 450);
            this.customTabControlOuterContainer.MinimumSize = new System.Drawing.Size(800, 450);
            this.customTabControlOuterContainer.Name = "customTabControlOuterContainer";
            this.customTabControlOuterContainer.SelectedIndex = 0;
            this.customTabControlOuterContainer.Size = new System.Drawing.Size(800, 450);
            this.customTabControlOuterContainer.TabIndex = 0;
            // 
            // tabPageOuterContainerpH
            // 
            this.tabPageOuterContainerpH.Controls.Add(this.customTabControlpHWizard);
            this.tabPageOuterContainerpH.Location = new System.Drawing.Point(4, 22);
            this.tabPageOuterContainerpH.Name = "tabPageOuterContainerpH";
            this.tabPageOuterContainerpH.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOuterContainerpH.Size = new System.Drawing.Size(792, 424);
            this.tabPageOuterContainerpH.TabIndex = 0;
            this.tabPageOuterContainerpH.Text = "ph";
            this.tabPageOuterContainerpH.UseVisualStyleBackColor = true;
            // 
            // customTabControlpHWizard
            // 
            this.customTabControlpHWizard.Controls.Add(this.ph_FirstPoint);
            this.customTabControlpHWizard.Controls.Add(this.ph_FirstCorrected);
            this.customTabControlpHWizard.Controls.Add(this.ph_SecondPoint);
            this.customTabControlpHWizard.Controls.Add(this.ph_SecondCorrected);
            this.customTabControlpHWizard.Controls.Add(this.ph_Reset);
            this.customTabControlpHWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControlpHWizard.Location = new System.Drawing.Point(3, 3);
            this.customTabControlpHWizard.Name = "customTabControlpHWizard";
            this.customTabControlpHWizard.SelectedIndex = 0;
            this.customTabControlpHWizard.Size = new System.Drawing.Size(786, 418);
            this.customTabControlpHWizard.TabIndex = 1;
            // 
            // ph_FirstPoint
            // 
            this.ph_FirstPoint.Controls.Add(this.ph_FirstPointTableLayoutPanel);
            this.ph_FirstPoint.Location = new System.Drawing.Point(4, 22);
            this.ph_FirstPoint.Name = "ph_FirstPoint";
            this.ph_FirstPoint.Size = new System.Drawing.Size(778, 392);
            this.ph_FirstPoint.TabIndex = 0;
            this.ph_FirstPoint.Text = "ph_FirstPoint";
            this.ph_FirstPoint.UseVisualStyleBackColor = true;
            // 
            // ph_FirstPointTableLayoutPanel
            // 
            this.ph_FirstPointTableLayoutPanel.ColumnCount = 3;
            this.ph_FirstPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_FirstPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.ph_FirstPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_FirstPointTableLayoutPanel.Controls.Add(this.ph_FirstPointLabel3, 1, 3);
            this.ph_FirstPointTableLayoutPanel.Controls.Add(this.ph_FirstPointLabel2, 1, 2);
            this.ph_FirstPointTableLayoutPanel.Controls.Add(this.ph_FirstPointTitleLabel, 1, 1);
            this.ph_FirstPointTableLayoutPanel.Controls.Add(this.ph_FirstPointTextBox, 1, 4);
            this.ph_FirstPointTableLayoutPanel.Controls.Add(this.ph_FirstPointContinueButton, 1, 5);
            this.ph_FirstPointTableLayoutPanel.Controls.Add(this.ph_FirstPointCancelButton, 2, 6);
            this.ph_FirstPointTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstPointTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ph_FirstPointTableLayoutPanel.Name = "ph_FirstPointTableLayoutPanel";
            this.ph_FirstPointTableLayoutPanel.RowCount = 7;
            this.ph_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ph_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstPointTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ph_FirstPointTableLayoutPanel.TabIndex = 1;
            // 
            // ph_FirstPointLabel3
            // 
            this.ph_FirstPointLabel3.AutoSize = true;
            this.ph_FirstPointLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstPointLabel3.Location = new System.Drawing.Point(192, 50);
            this.ph_FirstPointLabel3.Name = "ph_FirstPointLabel3";
            this.ph_FirstPointLabel3.Size = new System.Drawing.Size(394, 20);
            this.ph_FirstPointLabel3.TabIndex = 2;
            this.ph_FirstPointLabel3.Text = "Wait for Reading to Stabilize then Press Continue";
            this.ph_FirstPointLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_FirstPointLabel2
            // 
            this.ph_FirstPointLabel2.AutoSize = true;
            this.ph_FirstPointLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstPointLabel2.Location = new System.Drawing.Point(192, 30);
            this.ph_FirstPointLabel2.Name = "ph_FirstPointLabel2";
            this.ph_FirstPointLabel2.Size = new System.Drawing.Size(394, 20);
            this.ph_FirstPointLabel2.TabIndex = 1;
            this.ph_FirstPointLabel2.Text = "Place Sensor in First Buffer";
            this.ph_FirstPointLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_FirstPointTitleLabel
            // 
            this.ph_FirstPointTitleLabel.AutoSize = true;
            this.ph_FirstPointTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstPointTitleLabel.Location = new System.Drawing.Point(192, 10);
            this.ph_FirstPointTitleLabel.Name = "ph_FirstPointTitleLabel";
            this.ph_FirstPointTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ph_FirstPointTitleLabel.TabIndex = 0;
            this.ph_FirstPointTitleLabel.Text = "pH Calibration 1st Point";
            this.ph_FirstPointTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_FirstPointTextBox
            // 
            this.ph_FirstPointTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ph_FirstPointTextBox.Location = new System.Drawing.Point(339, 80);
            this.ph_FirstPointTextBox.Name = "ph_FirstPointTextBox";
            this.ph_FirstPointTextBox.ReadOnly = true;
            this.ph_FirstPointTextBox.Size = new System.Drawing.Size(100, 20);
            this.ph_FirstPointTextBox.TabIndex = 3;
            // 
            // ph_FirstPointContinueButton
            // 
            this.ph_FirstPointContinueButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ph_FirstPointContinueButton.Location = new System.Drawing.Point(351, 118);
            this.ph_FirstPointContinueButton.Name = "ph_FirstPointContinueButton";
            this.ph_FirstPointContinueButton.Size = new System.Drawing.Size(75, 23);
            this.ph_FirstPointContinueButton.TabIndex = 4;
            this.ph_FirstPointContinueButton.Text = "Continue";
            this.ph_FirstPointContinueButton.UseVisualStyleBackColor = true;
            this.ph_FirstPointContinueButton.Click += new System.EventHandler(this.ph_FirstPointContinueButton_Click);
            // 
            // ph_FirstPointCancelButton
            // 
            this.ph_FirstPointCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ph_FirstPointCancelButton.Location = new System.Drawing.Point(688, 354);
            this.ph_FirstPointCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ph_FirstPointCancelButton.Name = "ph_FirstPointCancelButton";
            this.ph_FirstPointCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ph_FirstPointCancelButton.TabIndex = 5;
            this.ph_FirstPointCancelButton.Text = "Cancel";
            this.ph_FirstPointCancelButton.UseVisualStyleBackColor = true;
            this.ph_FirstPointCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ph_FirstCorrected
            // 
            this.ph_FirstCorrected.Controls.Add(this.ph_FirstCorrectedTableLayoutPanel);
            this.ph_FirstCorrected.Location = new System.Drawing.Point(4, 22);
            this.ph_FirstCorrected.Name = "ph_FirstCorrected";
            this.ph_FirstCorrected.Size = new System.Drawing.Size(778, 392);
            this.ph_FirstCorrected.TabIndex = 1;
            this.ph_FirstCorrected.Text = "ph_FirstCorrected";
            this.ph_FirstCorrected.UseVisualStyleBackColor = true;
            // 
            // ph_FirstCorrectedTableLayoutPanel
            // 
            this.ph_FirstCorrectedTableLayoutPanel.ColumnCount = 4;
            this.ph_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedLabel4, 1, 4);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedLabel3, 1, 3);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedLabel2, 1, 2);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedTitleLabel, 1, 1);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedTextBox, 1, 5);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedUnitsLabel, 2, 5);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedNextButton, 1, 7);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedEndButton, 2, 7);
            this.ph_FirstCorrectedTableLayoutPanel.Controls.Add(this.ph_FirstCorrectedCancelButton, 3, 8);
            this.ph_FirstCorrectedTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstCorrectedTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ph_FirstCorrectedTableLayoutPanel.Name = "ph_FirstCorrectedTableLayoutPanel";
            this.ph_FirstCorrectedTableLayoutPanel.RowCount = 9;
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_FirstCorrectedTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ph_FirstCorrectedTableLayoutPanel.TabIndex = 2;
            // 
            // ph_FirstCorrectedLabel4
            // 
            this.ph_FirstCorrectedLabel4.AutoSize = true;
            this.ph_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ph_FirstCorrectedLabel4, 2);
            this.ph_FirstCorrectedLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstCorrectedLabel4.Location = new System.Drawing.Point(192, 70);
            this.ph_FirstCorrectedLabel4.Name = "ph_FirstCorrectedLabel4";
            this.ph_FirstCorrectedLabel4.Size = new System.Drawing.Size(394, 20);
            this.ph_FirstCorrectedLabel4.TabIndex = 5;
            this.ph_FirstCorrectedLabel4.Text = "Press End to Complete 1 Point Calibration";
            this.ph_FirstCorrectedLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_FirstCorrectedLabel3
            // 
            this.ph_FirstCorrectedLabel3.AutoSize = true;
            this.ph_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ph_FirstCorrectedLabel3, 2);
            this.ph_FirstCorrectedLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstCorrectedLabel3.Location = new System.Drawing.Point(192, 50);
            this.ph_FirstCorrectedLabel3.Name = "ph_FirstCorrectedLabel3";
            this.ph_FirstCorrectedLabel3.Size = new System.Drawing.Size(394, 20);
            this.ph_FirstCorrectedLabel3.TabIndex = 2;
            this.ph_FirstCorrectedLabel3.Text = "Press Next for a 2 Point Calibration";
            this.ph_FirstCorrectedLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_FirstCorrectedLabel2
            // 
            this.ph_FirstCorrectedLabel2.AutoSize = true;
            this.ph_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ph_FirstCorrectedLabel2, 2);
            this.ph_FirstCorrectedLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstCorrectedLabel2.Location = new System.Drawing.Point(192, 30);
            this.ph_FirstCorrectedLabel2.Name = "ph_FirstCorrectedLabel2";
            this.ph_FirstCorrectedLabel2.Size = new System.Drawing.Size(394, 20);
            this.ph_FirstCorrectedLabel2.TabIndex = 1;
            this.ph_FirstCorrectedLabel2.Text = "Enter the Corrected pH Readings";
            this.ph_FirstCorrectedLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_FirstCorrectedTitleLabel
            // 
            this.ph_FirstCorrectedTitleLabel.AutoSize = true;
            this.ph_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ph_FirstCorrectedTitleLabel, 2);
            this.ph_FirstCorrectedTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_FirstCorrectedTitleLabel.Location = new System.Drawing.Point(192, 10);
            this.ph_FirstCorrectedTitleLabel.Name = "ph_FirstCorrectedTitleLabel";
            this.ph_FirstCorrectedTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ph_FirstCorrectedTitleLabel.TabIndex = 0;
            this.ph_FirstCorrectedTitleLabel.Text = "pH Calibration 1st Point";
            this.ph_FirstCorrectedTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_FirstCorrectedTextBox
            // 
            this.ph_FirstCorrectedTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ph_FirstCorrectedTextBox.Location = new System.Drawing.Point(286, 100);
            this.ph_FirstCorrectedTextBox.Name = "ph_FirstCorrectedTextBox";
            this.ph_FirstCorrectedTextBox.Size = new System.Drawing.Size(100, 20);
            this.ph_FirstCorrectedTextBox.TabIndex = 8;
            // 
            // ph_FirstCorrectedUnitsLabel
            // 
            this.ph_FirstCorrectedUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ph_FirstCorrectedUnitsLabel.AutoSize = true;
            this.ph_FirstCorrectedUnitsLabel.Location = new System.Drawing.Point(392, 103);
            this.ph_FirstCorrectedUnitsLabel.Name = "ph_FirstCorrectedUnitsLabel";
            this.ph_FirstCorrectedUnitsLabel.Size = new System.Drawing.Size(21, 13);
            this.ph_FirstCorrectedUnitsLabel.TabIndex = 9;
            this.ph_FirstCorrectedUnitsLabel.Text = "pH";
            // 
            // ph_FirstCorrectedNextButton
            // 
            this.ph_FirstCorrectedNextButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ph_FirstCorrectedNextButton.Location = new System.Drawing.Point(311, 173);
            this.ph_FirstCorrectedNextButton.Name = "ph_FirstCorrectedNextButton";
            this.ph_FirstCorrectedNextButton.Size = new System.Drawing.Size(75, 23);
            this.ph_FirstCorrectedNextButton.TabIndex = 6;
            this.ph_FirstCorrectedNextButton.Text = "Next";
            this.ph_FirstCorrectedNextButton.UseVisualStyleBackColor = true;
            this.ph_FirstCorrectedNextButton.Click += new System.EventHandler(this.ph_FirstCorrectedNextButton_Click);
            // 
            // ph_FirstCorrectedEndButton
            // 
            this.ph_FirstCorrectedEndButton.Location = new System.Drawing.Point(392, 173);
            this.ph_FirstCorrectedEndButton.Name = "ph_FirstCorrectedEndButton";
            this.ph_FirstCorrectedEndButton.Size = new System.Drawing.Size(75, 23);
            this.ph_FirstCorrectedEndButton.TabIndex = 7;
            this.ph_FirstCorrectedEndButton.Text = "End";
            this.ph_FirstCorrectedEndButton.UseVisualStyleBackColor = true;
            this.ph_FirstCorrectedEndButton.Click += new System.EventHandler(this.ph_FirstCorrectedEndButton_Click);
            // 
            // ph_FirstCorrectedCancelButton
            // 
            this.ph_FirstCorrectedCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ph_FirstCorrectedCancelButton.Location = new System.Drawing.Point(688, 354);
            this.ph_FirstCorrectedCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ph_FirstCorrectedCancelButton.Name = "ph_FirstCorrectedCancelButton";
            this.ph_FirstCorrectedCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ph_FirstCorrectedCancelButton.TabIndex = 10;
            this.ph_FirstCorrectedCancelButton.Text = "Cancel";
            this.ph_FirstCorrectedCancelButton.UseVisualStyleBackColor = true;
            this.ph_FirstCorrectedCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ph_SecondPoint
            // 
            this.ph_SecondPoint.Controls.Add(this.ph_SecondPointTableLayoutPanel);
            this.ph_SecondPoint.Location = new System.Drawing.Point(4, 22);
            this.ph_SecondPoint.Name = "ph_SecondPoint";
            this.ph_SecondPoint.Size = new System.Drawing.Size(778, 392);
            this.ph_SecondPoint.TabIndex = 2;
            this.ph_SecondPoint.Text = "ph_SecondPoint";
            this.ph_SecondPoint.UseVisualStyleBackColor = true;
            // 
            // ph_SecondPointTableLayoutPanel
            // 
            this.ph_SecondPointTableLayoutPanel.ColumnCount = 3;
            this.ph_SecondPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_SecondPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.ph_SecondPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_SecondPointTableLayoutPanel.Controls.Add(this.ph_SecondPointLabel3, 1, 3);
            this.ph_SecondPointTableLayoutPanel.Controls.Add(this.ph_SecondPointLabel2, 1, 2);
            this.ph_SecondPointTableLayoutPanel.Controls.Add(this.ph_SecondPointTitleLabel, 1, 1);
            this.ph_SecondPointTableLayoutPanel.Controls.Add(this.ph_SecondPointTextBox, 1, 4);
            this.ph_SecondPointTableLayoutPanel.Controls.Add(this.ph_SecondPointContinueButton, 1, 5);
            this.ph_SecondPointTableLayoutPanel.Controls.Add(this.ph_SecondPointCancelButton, 2, 6);
            this.ph_SecondPointTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondPointTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ph_SecondPointTableLayoutPanel.Name = "ph_SecondPointTableLayoutPanel";
            this.ph_SecondPointTableLayoutPanel.RowCount = 7;
            this.ph_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ph_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondPointTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ph_SecondPointTableLayoutPanel.TabIndex = 2;
            // 
            // ph_SecondPointLabel3
            // 
            this.ph_SecondPointLabel3.AutoSize = true;
            this.ph_SecondPointLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondPointLabel3.Location = new System.Drawing.Point(192, 50);
            this.ph_SecondPointLabel3.Name = "ph_SecondPointLabel3";
            this.ph_SecondPointLabel3.Size = new System.Drawing.Size(394, 20);
            this.ph_SecondPointLabel3.TabIndex = 2;
            this.ph_SecondPointLabel3.Text = "Wait for Reading to Stabilize then Press Continue";
            this.ph_SecondPointLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_SecondPointLabel2
            // 
            this.ph_SecondPointLabel2.AutoSize = true;
            this.ph_SecondPointLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondPointLabel2.Location = new System.Drawing.Point(192, 30);
            this.ph_SecondPointLabel2.Name = "ph_SecondPointLabel2";
            this.ph_SecondPointLabel2.Size = new System.Drawing.Size(394, 20);
            this.ph_SecondPointLabel2.TabIndex = 1;
            this.ph_SecondPointLabel2.Text = "Place Sensor in Second Buffer";
            this.ph_SecondPointLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_SecondPointTitleLabel
            // 
            this.ph_SecondPointTitleLabel.AutoSize = true;
            this.ph_SecondPointTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondPointTitleLabel.Location = new System.Drawing.Point(192, 10);
            this.ph_SecondPointTitleLabel.Name = "ph_SecondPointTitleLabel";
            this.ph_SecondPointTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ph_SecondPointTitleLabel.TabIndex = 0;
            this.ph_SecondPointTitleLabel.Text = "pH Calibration 2nd Point";
            this.ph_SecondPointTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_SecondPointTextBox
            // 
            this.ph_SecondPointTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ph_SecondPointTextBox.Location = new System.Drawing.Point(339, 80);
            this.ph_SecondPointTextBox.Name = "ph_SecondPointTextBox";
            this.ph_SecondPointTextBox.ReadOnly = true;
            this.ph_SecondPointTextBox.Size = new System.Drawing.Size(100, 20);
            this.ph_SecondPointTextBox.TabIndex = 3;
            // 
            // ph_SecondPointContinueButton
            // 
            this.ph_SecondPointContinueButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ph_SecondPointContinueButton.Location = new System.Drawing.Point(351, 118);
            this.ph_SecondPointContinueButton.Name = "ph_SecondPointContinueButton";
            this.ph_SecondPointContinueButton.Size = new System.Drawing.Size(75, 23);
            this.ph_SecondPointContinueButton.TabIndex = 4;
            this.ph_SecondPointContinueButton.Text = "Continue";
            this.ph_SecondPointContinueButton.UseVisualStyleBackColor = true;
            this.ph_SecondPointContinueButton.Click += new System.EventHandler(this.ph_SecondPointContinueButton_Click);
            // 
            // ph_SecondPointCancelButton
            // 
            this.ph_SecondPointCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ph_SecondPointCancelButton.Location = new System.Drawing.Point(688, 354);
            this.ph_SecondPointCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ph_SecondPointCancelButton.Name = "ph_SecondPointCancelButton";
            this.ph_SecondPointCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ph_SecondPointCancelButton.TabIndex = 6;
            this.ph_SecondPointCancelButton.Text = "Cancel";
            this.ph_SecondPointCancelButton.UseVisualStyleBackColor = true;
            this.ph_SecondPointCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ph_SecondCorrected
            // 
            this.ph_SecondCorrected.Controls.Add(this.ph_SecondCorrectedTableLayoutPanel);
            this.ph_SecondCorrected.Location = new System.Drawing.Point(4, 22);
            this.ph_SecondCorrected.Name = "ph_SecondCorrected";
            this.ph_SecondCorrected.Size = new System.Drawing.Size(778, 392);
            this.ph_SecondCorrected.TabIndex = 3;
            this.ph_SecondCorrected.Text = "ph_SecondCorrected";
            this.ph_SecondCorrected.UseVisualStyleBackColor = true;
            // 
            // ph_SecondCorrectedTableLayoutPanel
            // 
            this.ph_SecondCorrectedTableLayoutPanel.ColumnCount = 4;
            this.ph_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_SecondCorrectedTableLayoutPanel.Controls.Add(this.ph_SecondCorrectedLabel4, 1, 4);
            this.ph_SecondCorrectedTableLayoutPanel.Controls.Add(this.ph_SecondCorrectedLabel2, 1, 3);
            this.ph_SecondCorrectedTableLayoutPanel.Controls.Add(this.ph_SecondCorrectedTitleLabel, 1, 1);
            this.ph_SecondCorrectedTableLayoutPanel.Controls.Add(this.ph_SecondCorrectedTextBox, 1, 5);
            this.ph_SecondCorrectedTableLayoutPanel.Controls.Add(this.ph_SecondCorrectedUnitsLabel, 2, 5);
            this.ph_SecondCorrectedTableLayoutPanel.Controls.Add(this.ph_SecondCorrectedEndButton, 2, 7);
            this.ph_SecondCorrectedTableLayoutPanel.Controls.Add(this.ph_SecondCorrectedCancelButton, 3, 8);
            this.ph_SecondCorrectedTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondCorrectedTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ph_SecondCorrectedTableLayoutPanel.Name = "ph_SecondCorrectedTableLayoutPanel";
            this.ph_SecondCorrectedTableLayoutPanel.RowCount = 9;
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_SecondCorrectedTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ph_SecondCorrectedTableLayoutPanel.TabIndex = 3;
            // 
            // ph_SecondCorrectedLabel4
            // 
            this.ph_SecondCorrectedLabel4.AutoSize = true;
            this.ph_SecondCorrectedTableLayoutPanel.SetColumnSpan(this.ph_SecondCorrectedLabel4, 2);
            this.ph_SecondCorrectedLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondCorrectedLabel4.Location = new System.Drawing.Point(192, 70);
            this.ph_SecondCorrectedLabel4.Name = "ph_SecondCorrectedLabel4";
            this.ph_SecondCorrectedLabel4.Size = new System.Drawing.Size(394, 20);
            this.ph_SecondCorrectedLabel4.TabIndex = 5;
            this.ph_SecondCorrectedLabel4.Text = "Press End to Complete 2 Point Calibration";
            this.ph_SecondCorrectedLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_SecondCorrectedLabel2
            // 
            this.ph_SecondCorrectedLabel2.AutoSize = true;
            this.ph_SecondCorrectedTableLayoutPanel.SetColumnSpan(this.ph_SecondCorrectedLabel2, 2);
            this.ph_SecondCorrectedLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondCorrectedLabel2.Location = new System.Drawing.Point(192, 50);
            this.ph_SecondCorrectedLabel2.Name = "ph_SecondCorrectedLabel2";
            this.ph_SecondCorrectedLabel2.Size = new System.Drawing.Size(394, 20);
            this.ph_SecondCorrectedLabel2.TabIndex = 1;
            this.ph_SecondCorrectedLabel2.Text = "Enter the Corrected pH Readings";
            this.ph_SecondCorrectedLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_SecondCorrectedTitleLabel
            // 
            this.ph_SecondCorrectedTitleLabel.AutoSize = true;
            this.ph_SecondCorrectedTableLayoutPanel.SetColumnSpan(this.ph_SecondCorrectedTitleLabel, 2);
            this.ph_SecondCorrectedTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_SecondCorrectedTitleLabel.Location = new System.Drawing.Point(192, 10);
            this.ph_SecondCorrectedTitleLabel.Name = "ph_SecondCorrectedTitleLabel";
            this.ph_SecondCorrectedTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ph_SecondCorrectedTitleLabel.TabIndex = 0;
            this.ph_SecondCorrectedTitleLabel.Text = "pH Calibration 2nd Point";
            this.ph_SecondCorrectedTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_SecondCorrectedTextBox
            // 
            this.ph_SecondCorrectedTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ph_SecondCorrectedTextBox.Location = new System.Drawing.Point(286, 100);
            this.ph_SecondCorrectedTextBox.Name = "ph_SecondCorrectedTextBox";
            this.ph_SecondCorrectedTextBox.Size = new System.Drawing.Size(100, 20);
            this.ph_SecondCorrectedTextBox.TabIndex = 8;
            // 
            // ph_SecondCorrectedUnitsLabel
            // 
            this.ph_SecondCorrectedUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ph_SecondCorrectedUnitsLabel.AutoSize = true;
            this.ph_SecondCorrectedUnitsLabel.Location = new System.Drawing.Point(392, 103);
            this.ph_SecondCorrectedUnitsLabel.Name = "ph_SecondCorrectedUnitsLabel";
            this.ph_SecondCorrectedUnitsLabel.Size = new System.Drawing.Size(21, 13);
            this.ph_SecondCorrectedUnitsLabel.TabIndex = 9;
            this.ph_SecondCorrectedUnitsLabel.Text = "pH";
            // 
            // ph_SecondCorrectedEndButton
            // 
            this.ph_SecondCorrectedEndButton.Location = new System.Drawing.Point(392, 173);
            this.ph_SecondCorrectedEndButton.Name = "ph_SecondCorrectedEndButton";
            this.ph_SecondCorrectedEndButton.Size = new System.Drawing.Size(75, 23);
            this.ph_SecondCorrectedEndButton.TabIndex = 7;
            this.ph_SecondCorrectedEndButton.Text = "End";
            this.ph_SecondCorrectedEndButton.UseVisualStyleBackColor = true;
            this.ph_SecondCorrectedEndButton.Click += new System.EventHandler(this.ph_SecondCorrectedEndButton_Click);
            // 
            // ph_SecondCorrectedCancelButton
            // 
            this.ph_SecondCorrectedCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ph_SecondCorrectedCancelButton.Location = new System.Drawing.Point(688, 354);
            this.ph_SecondCorrectedCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ph_SecondCorrectedCancelButton.Name = "ph_SecondCorrectedCancelButton";
            this.ph_SecondCorrectedCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ph_SecondCorrectedCancelButton.TabIndex = 10;
            this.ph_SecondCorrectedCancelButton.Text = "Cancel";
            this.ph_SecondCorrectedCancelButton.UseVisualStyleBackColor = true;
            this.ph_SecondCorrectedCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ph_Reset
            // 
            this.ph_Reset.Controls.Add(this.label5);
            this.ph_Reset.Controls.Add(this.progressBarResetpH);
            this.ph_Reset.Controls.Add(this.buttonResetpHCalibration);
            this.ph_Reset.Location = new System.Drawing.Point(4, 22);
            this.ph_Reset.Name = "ph_Reset";
            this.ph_Reset.Size = new System.Drawing.Size(778, 392);
            this.ph_Reset.TabIndex = 4;
            this.ph_Reset.Text = "ph_Reset";
            this.ph_Reset.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(319, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Reset pH Calibration";
            // 
            // progressBarResetpH
            // 
            this.progressBarResetpH.Location = new System.Drawing.Point(160, 41);
            this.progressBarResetpH.Name = "progressBarResetpH";
            this.progressBarResetpH.Size = new System.Drawing.Size(417, 23);
            this.progressBarResetpH.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarResetpH.TabIndex = 7;
            // 
            // buttonResetpHCalibration
            // 
            this.buttonResetpHCalibration.Location = new System.Drawing.Point(319, 73);
            this.buttonResetpHCalibration.Name = "buttonResetpHCalibration";
            this.buttonResetpHCalibration.Size = new System.Drawing.Size(75, 23);
            this.buttonResetpHCalibration.TabIndex = 6;
            this.buttonResetpHCalibration.Text = "Reset Cal?";
            this.buttonResetpHCalibration.UseVisualStyleBackColor = true;
            this.buttonResetpHCalibration.Click += new System.EventHandler(this.buttonResetpHCalibration_Click);
            // 
            // tabPageOuterContainerpHTemperature
            // 
            this.tabPageOuterContainerpHTemperature.Controls.Add(this.customTabControlpHTemperatureWizard);
            this.tabPageOuterContainerpHTemperature.Location = new System.Drawing.Point(4, 22);
            this.tabPageOuterContainerpHTemperature.Name = "tabPageOuterContainerpHTemperature";
            this.tabPageOuterContainerpHTemperature.Size = new System.Drawing.Size(792, 424);
            this.tabPageOuterContainerpHTemperature.TabIndex = 2;
            this.tabPageOuterContainerpHTemperature.Text = "ph_Temperature";
            this.tabPageOuterContainerpHTemperature.UseVisualStyleBackColor = true;
            // 
            // customTabControlpHTemperatureWizard
            // 
            this.customTabControlpHTemperatureWizard.Controls.Add(this.ph_temp);
            this.customTabControlpHTemperatureWizard.Controls.Add(this.ph_tempCorrected);
            this.customTabControlpHTemperatureWizard.Controls.Add(this.ph_tempReset);
            this.customTabControlpHTemperatureWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControlpHTemperatureWizard.Location = new System.Drawing.Point(0, 0);
            this.customTabControlpHTemperatureWizard.Name = "customTabControlpHTemperatureWizard";
            this.customTabControlpHTemperatureWizard.SelectedIndex = 0;
            this.customTabControlpHTemperatureWizard.Size = new System.Drawing.Size(792, 424);
            this.customTabControlpHTemperatureWizard.TabIndex = 1;
            // 
            // ph_temp
            // 
            this.ph_temp.Controls.Add(this.ph_TempTableLayoutPanel);
            this.ph_temp.Location = new System.Drawing.Point(4, 22);
            this.ph_temp.Name = "ph_temp";
            this.ph_temp.Size = new System.Drawing.Size(784, 398);
            this.ph_temp.TabIndex = 0;
            this.ph_temp.Text = "ph_temp";
            this.ph_temp.UseVisualStyleBackColor = true;
            // 
            // ph_TempTableLayoutPanel
            // 
            this.ph_TempTableLayoutPanel.ColumnCount = 4;
            this.ph_TempTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_TempTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_TempTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_TempTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_TempTableLayoutPanel.Controls.Add(this.ph_TempCancelButton, 3, 7);
            this.ph_TempTableLayoutPanel.Controls.Add(this.ph_TempLabel2, 1, 3);
            this.ph_TempTableLayoutPanel.Controls.Add(this.ph_TempTitleLabel, 1, 1);
            this.ph_TempTableLayoutPanel.Controls.Add(this.ph_TempTextBox, 1, 4);
            this.ph_TempTableLayoutPanel.Controls.Add(this.ph_TempContinueButton, 1, 5);
            this.ph_TempTableLayoutPanel.Controls.Add(this.ph_TempUnitsLabel, 2, 4);
            this.ph_TempTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_TempTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ph_TempTableLayoutPanel.Name = "ph_TempTableLayoutPanel";
            this.ph_TempTableLayoutPanel.RowCount = 7;
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempTableLayoutPanel.Size = new System.Drawing.Size(784, 398);
            this.ph_TempTableLayoutPanel.TabIndex = 2;
            // 
            // ph_TempCancelButton
            // 
            this.ph_TempCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ph_TempCancelButton.Location = new System.Drawing.Point(694, 360);
            this.ph_TempCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ph_TempCancelButton.Name = "ph_TempCancelButton";
            this.ph_TempCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ph_TempCancelButton.TabIndex = 6;
            this.ph_TempCancelButton.Text = "Cancel";
            this.ph_TempCancelButton.UseVisualStyleBackColor = true;
            this.ph_TempCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ph_TempLabel2
            // 
            this.ph_TempLabel2.AutoSize = true;
            this.ph_TempTableLayoutPanel.SetColumnSpan(this.ph_TempLabel2, 2);
            this.ph_TempLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_TempLabel2.Location = new System.Drawing.Point(195, 50);
            this.ph_TempLabel2.Name = "ph_TempLabel2";
            this.ph_TempLabel2.Size = new System.Drawing.Size(394, 20);
            this.ph_TempLabel2.TabIndex = 2;
            this.ph_TempLabel2.Text = "Wait for Reading to Stabilize then Press Continue";
            this.ph_TempLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_TempTitleLabel
            // 
            this.ph_TempTitleLabel.AutoSize = true;
            this.ph_TempTableLayoutPanel.SetColumnSpan(this.ph_TempTitleLabel, 2);
            this.ph_TempTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_TempTitleLabel.Location = new System.Drawing.Point(195, 10);
            this.ph_TempTitleLabel.Name = "ph_TempTitleLabel";
            this.ph_TempTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ph_TempTitleLabel.TabIndex = 0;
            this.ph_TempTitleLabel.Text = "Calibration Temperature";
            this.ph_TempTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_TempTextBox
            // 
            this.ph_TempTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ph_TempTextBox.Location = new System.Drawing.Point(289, 80);
            this.ph_TempTextBox.Name = "ph_TempTextBox";
            this.ph_TempTextBox.ReadOnly = true;
            this.ph_TempTextBox.Size = new System.Drawing.Size(100, 20);
            this.ph_TempTextBox.TabIndex = 3;
            // 
            // ph_TempContinueButton
            // 
            this.ph_TempContinueButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ph_TempTableLayoutPanel.SetColumnSpan(this.ph_TempContinueButton, 2);
            this.ph_TempContinueButton.Location = new System.Drawing.Point(354, 118);
            this.ph_TempContinueButton.Name = "ph_TempContinueButton";
            this.ph_TempContinueButton.Size = new System.Drawing.Size(75, 23);
            this.ph_TempContinueButton.TabIndex = 4;
            this.ph_TempContinueButton.Text = "Continue";
            this.ph_TempContinueButton.UseVisualStyleBackColor = true;
            this.ph_TempContinueButton.Click += new System.EventHandler(this.ph_TempContinueButton_Click);
            // 
            // ph_TempUnitsLabel
            // 
            this.ph_TempUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ph_TempUnitsLabel.AutoSize = true;
            this.ph_TempUnitsLabel.Location = new System.Drawing.Point(395, 83);
            this.ph_TempUnitsLabel.Name = "ph_TempUnitsLabel";
            this.ph_TempUnitsLabel.Size = new System.Drawing.Size(14, 13);
            this.ph_TempUnitsLabel.TabIndex = 7;
            this.ph_TempUnitsLabel.Text = "C";
            // 
            // ph_tempCorrected
            // 
            this.ph_tempCorrected.Controls.Add(this.ph_TempCorrectedTableLayoutPanel);
            this.ph_tempCorrected.Location = new System.Drawing.Point(4, 22);
            this.ph_tempCorrected.Name = "ph_tempCorrected";
            this.ph_tempCorrected.Size = new System.Drawing.Size(784, 398);
            this.ph_tempCorrected.TabIndex = 1;
            this.ph_tempCorrected.Text = "ph_tempCorrected";
            this.ph_tempCorrected.UseVisualStyleBackColor = true;
            // 
            // ph_TempCorrectedTableLayoutPanel
            // 
            this.ph_TempCorrectedTableLayoutPanel.ColumnCount = 4;
            this.ph_TempCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_TempCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_TempCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ph_TempCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ph_TempCorrectedTableLayoutPanel.Controls.Add(this.ph_TempCorrectedCancelButton, 4, 7);
            this.ph_TempCorrectedTableLayoutPanel.Controls.Add(this.ph_TempCorrectedLabel3, 1, 3);
            this.ph_TempCorrectedTableLayoutPanel.Controls.Add(this.ph_TempCorrectedLabel2, 1, 2);
            this.ph_TempCorrectedTableLayoutPanel.Controls.Add(this.ph_TempCorrectedTitleLabel, 1, 1);
            this.ph_TempCorrectedTableLayoutPanel.Controls.Add(this.ph_TempCorrectedTextBox, 1, 4);
            this.ph_TempCorrectedTableLayoutPanel.Controls.Add(this.ph_TempEndButton, 1, 5);
            this.ph_TempCorrectedTableLayoutPanel.Controls.Add(this.ph_TempCorrectedUnitsLabel, 2, 4);
            this.ph_TempCorrectedTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_TempCorrectedTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ph_TempCorrectedTableLayoutPanel.Name = "ph_TempCorrectedTableLayoutPanel";
            this.ph_TempCorrectedTableLayoutPanel.RowCount = 7;
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ph_TempCorrectedTableLayoutPanel.Size = new System.Drawing.Size(784, 398);
            this.ph_TempCorrectedTableLayoutPanel.TabIndex = 2;
            // 
            // ph_TempCorrectedCancelButton
            // 
            this.ph_TempCorrectedCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ph_TempCorrectedCancelButton.Location = new System.Drawing.Point(694, 360);
            this.ph_TempCorrectedCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ph_TempCorrectedCancelButton.Name = "ph_TempCorrectedCancelButton";
            this.ph_TempCorrectedCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ph_TempCorrectedCancelButton.TabIndex = 6;
            this.ph_TempCorrectedCancelButton.Text = "Cancel";
            this.ph_TempCorrectedCancelButton.UseVisualStyleBackColor = true;
            this.ph_TempCorrectedCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ph_TempCorrectedLabel3
            // 
            this.ph_TempCorrectedLabel3.AutoSize = true;
            this.ph_TempCorrectedTableLayoutPanel.SetColumnSpan(this.ph_TempCorrectedLabel3, 2);
            this.ph_TempCorrectedLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_TempCorrectedLabel3.Location = new System.Drawing.Point(195, 50);
            this.ph_TempCorrectedLabel3.Name = "ph_TempCorrectedLabel3";
            this.ph_TempCorrectedLabel3.Size = new System.Drawing.Size(394, 20);
            this.ph_TempCorrectedLabel3.TabIndex = 2;
            this.ph_TempCorrectedLabel3.Text = "Press End to Complete Calibration";
            this.ph_TempCorrectedLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_TempCorrectedLabel2
            // 
            this.ph_TempCorrectedLabel2.AutoSize = true;
            this.ph_TempCorrectedTableLayoutPanel.SetColumnSpan(this.ph_TempCorrectedLabel2, 2);
            this.ph_TempCorrectedLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_TempCorrectedLabel2.Location = new System.Drawing.Point(195, 30);
            this.ph_TempCorrectedLabel2.Name = "ph_TempCorrectedLabel2";
            this.ph_TempCorrectedLabel2.Size = new System.Drawing.Size(394, 20);
            this.ph_TempCorrectedLabel2.TabIndex = 1;
            this.ph_TempCorrectedLabel2.Text = "Enter the Corrected Temperature Reading";
            this.ph_TempCorrectedLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_TempCorrectedTitleLabel
            // 
            this.ph_TempCorrectedTitleLabel.AutoSize = true;
            this.ph_TempCorrectedTableLayoutPanel.SetColumnSpan(this.ph_TempCorrectedTitleLabel, 2);
            this.ph_TempCorrectedTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ph_TempCorrectedTitleLabel.Location = new System.Drawing.Point(195, 10);
            this.ph_TempCorrectedTitleLabel.Name = "ph_TempCorrectedTitleLabel";
            this.ph_TempCorrectedTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ph_TempCorrectedTitleLabel.TabIndex = 0;
            this.ph_TempCorrectedTitleLabel.Text = "Calibration Temperature";
            this.ph_TempCorrectedTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ph_TempCorrectedTextBox
            // 
            this.ph_TempCorrectedTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ph_TempCorrectedTextBox.Location = new System.Drawing.Point(289, 79);
            this.ph_TempCorrectedTextBox.Name = "ph_TempCorrectedTextBox";
            this.ph_TempCorrectedTextBox.Size = new System.Drawing.Size(100, 20);
            this.ph_TempCorrectedTextBox.TabIndex = 3;
            // 
            // ph_TempEndButton
            // 
            this.ph_TempEndButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ph_TempCorrectedTableLayoutPanel.SetColumnSpan(this.ph_TempEndButton, 2);
            this.ph_TempEndButton.Location = new System.Drawing.Point(354, 118);
            this.ph_TempEndButton.Name = "ph_TempEndButton";
            this.ph_TempEndButton.Size = new System.Drawing.Size(75, 23);
            this.ph_TempEndButton.TabIndex = 4;
            this.ph_TempEndButton.Text = "End";
            this.ph_TempEndButton.UseVisualStyleBackColor = true;
            this.ph_TempEndButton.Click += new System.EventHandler(this.ph_TempEndButton_Click);
            // 
            // ph_TempCorrectedUnitsLabel
            // 
            this.ph_TempCorrectedUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ph_TempCorrectedUnitsLabel.AutoSize = true;
            this.ph_TempCorrectedUnitsLabel.Location = new System.Drawing.Point(395, 83);
            this.ph_TempCorrectedUnitsLabel.Name = "ph_TempCorrectedUnitsLabel";
            this.ph_TempCorrectedUnitsLabel.Size = new System.Drawing.Size(14, 13);
            this.ph_TempCorrectedUnitsLabel.TabIndex = 5;
            this.ph_TempCorrectedUnitsLabel.Text = "C";
            // 
            // ph_tempReset
            // 
            this.ph_tempReset.Controls.Add(this.label1);
            this.ph_tempReset.Controls.Add(this.progressBar1);
            this.ph_tempReset.Controls.Add(this.buttonResetTemperatureCalibration);
            this.ph_tempReset.Location = new System.Drawing.Point(4, 22);
            this.ph_tempReset.Name = "ph_tempReset";
            this.ph_tempReset.Size = new System.Drawing.Size(784, 398);
            this.ph_tempReset.TabIndex = 2;
            this.ph_tempReset.Text = "ph_tempReset";
            this.ph_tempReset.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(312, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Reset Temperature Calibration";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(153, 33);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(417, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 7;
            // 
            // buttonResetTemperatureCalibration
            // 
            this.buttonResetTemperatureCalibration.Location = new System.Drawing.Point(312, 65);
            this.buttonResetTemperatureCalibration.Name = "buttonResetTemperatureCalibration";
            this.buttonResetTemperatureCalibration.Size = new System.Drawing.Size(75, 23);
            this.buttonResetTemperatureCalibration.TabIndex = 6;
            this.buttonResetTemperatureCalibration.Text = "Reset Cal?";
            this.buttonResetTemperatureCalibration.UseVisualStyleBackColor = true;
            this.buttonResetTemperatureCalibration.Click += new System.EventHandler(this.buttonResetTemperatureCalibration_Click);
            // 
            // tabPageOuterContainerORP
            // 
            this.tabPageOuterContainerORP.Controls.Add(this.customTabControlORPWizard);
            this.tabPageOuterContainerORP.Location = new System.Drawing.Point(4, 22);
            this.tabPageOuterContainerORP.Name = "tabPageOuterContainerORP";
            this.tabPageOuterContainerORP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOuterContainerORP.Size = new System.Drawing.Size(792, 424);
            this.tabPageOuterContainerORP.TabIndex = 1;
            this.tabPageOuterContainerORP.Text = "ORP";
            this.tabPageOuterContainerORP.UseVisualStyleBackColor = true;
            // 
            // customTabControlORPWizard
            // 
            this.customTabControlORPWizard.Controls.Add(this.ORP_FirstPoint);
            this.customTabControlORPWizard.Controls.Add(this.ORP_FirstCorrected);
            this.customTabControlORPWizard.Controls.Add(this.ORP_SecondPoint);
            this.customTabControlORPWizard.Controls.Add(this.ORP_SecondCorrected);
            this.customTabControlORPWizard.Controls.Add(this.ORP_Reset);
            this.customTabControlORPWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControlORPWizard.Location = new System.Drawing.Point(3, 3);
            this.customTabControlORPWizard.Name = "customTabControlORPWizard";
            this.customTabControlORPWizard.SelectedIndex = 0;
            this.customTabControlORPWizard.Size = new System.Drawing.Size(786, 418);
            this.customTabControlORPWizard.TabIndex = 0;
            // 
            // ORP_FirstPoint
            // 
            this.ORP_FirstPoint.Controls.Add(this.ORP_FirstPointTableLayoutPanel);
            this.ORP_FirstPoint.Location = new System.Drawing.Point(4, 22);
            this.ORP_FirstPoint.Name = "ORP_FirstPoint";
            this.ORP_FirstPoint.Size = new System.Drawing.Size(778, 392);
            this.ORP_FirstPoint.TabIndex = 0;
            this.ORP_FirstPoint.Text = "ORP_FirstPoint";
            this.ORP_FirstPoint.UseVisualStyleBackColor = true;
            // 
            // ORP_FirstPointTableLayoutPanel
            // 
            this.ORP_FirstPointTableLayoutPanel.ColumnCount = 4;
            this.ORP_FirstPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_FirstPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ORP_FirstPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ORP_FirstPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_FirstPointTableLayoutPanel.Controls.Add(this.ORP_FirstPointLabel3, 1, 3);
            this.ORP_FirstPointTableLayoutPanel.Controls.Add(this.ORP_FirstPointLabel2, 1, 2);
            this.ORP_FirstPointTableLayoutPanel.Controls.Add(this.ORP_FirstPointTitleLabel, 1, 1);
            this.ORP_FirstPointTableLayoutPanel.Controls.Add(this.ORP_FirstPointTextBox, 1, 4);
            this.ORP_FirstPointTableLayoutPanel.Controls.Add(this.ORP_FirstPointContinueButton, 1, 5);
            this.ORP_FirstPointTableLayoutPanel.Controls.Add(this.ORP_FirstPointCancelButton, 2, 6);
            this.ORP_FirstPointTableLayoutPanel.Controls.Add(this.ORP_FirstPointUnitsLabel, 2, 4);
            this.ORP_FirstPointTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstPointTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ORP_FirstPointTableLayoutPanel.Name = "ORP_FirstPointTableLayoutPanel";
            this.ORP_FirstPointTableLayoutPanel.RowCount = 7;
            this.ORP_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ORP_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_FirstPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstPointTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ORP_FirstPointTableLayoutPanel.TabIndex = 2;
            // 
            // ORP_FirstPointLabel3
            // 
            this.ORP_FirstPointLabel3.AutoSize = true;
            this.ORP_FirstPointTableLayoutPanel.SetColumnSpan(this.ORP_FirstPointLabel3, 2);
            this.ORP_FirstPointLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstPointLabel3.Location = new System.Drawing.Point(192, 50);
            this.ORP_FirstPointLabel3.Name = "ORP_FirstPointLabel3";
            this.ORP_FirstPointLabel3.Size = new System.Drawing.Size(394, 20);
            this.ORP_FirstPointLabel3.TabIndex = 2;
            this.ORP_FirstPointLabel3.Text = "Wait for Reading to Stabilize then Press Continue";
            this.ORP_FirstPointLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_FirstPointLabel2
            // 
            this.ORP_FirstPointLabel2.AutoSize = true;
            this.ORP_FirstPointTableLayoutPanel.SetColumnSpan(this.ORP_FirstPointLabel2, 2);
            this.ORP_FirstPointLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstPointLabel2.Location = new System.Drawing.Point(192, 30);
            this.ORP_FirstPointLabel2.Name = "ORP_FirstPointLabel2";
            this.ORP_FirstPointLabel2.Size = new System.Drawing.Size(394, 20);
            this.ORP_FirstPointLabel2.TabIndex = 1;
            this.ORP_FirstPointLabel2.Text = "Place Sensor in First Buffer";
            this.ORP_FirstPointLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_FirstPointTitleLabel
            // 
            this.ORP_FirstPointTitleLabel.AutoSize = true;
            this.ORP_FirstPointTableLayoutPanel.SetColumnSpan(this.ORP_FirstPointTitleLabel, 2);
            this.ORP_FirstPointTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstPointTitleLabel.Location = new System.Drawing.Point(192, 10);
            this.ORP_FirstPointTitleLabel.Name = "ORP_FirstPointTitleLabel";
            this.ORP_FirstPointTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ORP_FirstPointTitleLabel.TabIndex = 0;
            this.ORP_FirstPointTitleLabel.Text = "ORP Calibration 1st Point";
            this.ORP_FirstPointTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_FirstPointTextBox
            // 
            this.ORP_FirstPointTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ORP_FirstPointTextBox.Location = new System.Drawing.Point(286, 80);
            this.ORP_FirstPointTextBox.Name = "ORP_FirstPointTextBox";
            this.ORP_FirstPointTextBox.ReadOnly = true;
            this.ORP_FirstPointTextBox.Size = new System.Drawing.Size(100, 20);
            this.ORP_FirstPointTextBox.TabIndex = 3;
            // 
            // ORP_FirstPointContinueButton
            // 
            this.ORP_FirstPointContinueButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ORP_FirstPointTableLayoutPanel.SetColumnSpan(this.ORP_FirstPointContinueButton, 2);
            this.ORP_FirstPointContinueButton.Location = new System.Drawing.Point(351, 118);
            this.ORP_FirstPointContinueButton.Name = "ORP_FirstPointContinueButton";
            this.ORP_FirstPointContinueButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_FirstPointContinueButton.TabIndex = 4;
            this.ORP_FirstPointContinueButton.Text = "Continue";
            this.ORP_FirstPointContinueButton.UseVisualStyleBackColor = true;
            this.ORP_FirstPointContinueButton.Click += new System.EventHandler(this.ORP_FirstPointContinueButton_Click);
            // 
            // ORP_FirstPointCancelButton
            // 
            this.ORP_FirstPointCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ORP_FirstPointCancelButton.Location = new System.Drawing.Point(499, 354);
            this.ORP_FirstPointCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ORP_FirstPointCancelButton.Name = "ORP_FirstPointCancelButton";
            this.ORP_FirstPointCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_FirstPointCancelButton.TabIndex = 5;
            this.ORP_FirstPointCancelButton.Text = "Cancel";
            this.ORP_FirstPointCancelButton.UseVisualStyleBackColor = true;
            this.ORP_FirstPointCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ORP_FirstPointUnitsLabel
            // 
            this.ORP_FirstPointUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ORP_FirstPointUnitsLabel.AutoSize = true;
            this.ORP_FirstPointUnitsLabel.Location = new System.Drawing.Point(392, 83);
            this.ORP_FirstPointUnitsLabel.Name = "ORP_FirstPointUnitsLabel";
            this.ORP_FirstPointUnitsLabel.Size = new System.Drawing.Size(22, 13);
            this.ORP_FirstPointUnitsLabel.TabIndex = 6;
            this.ORP_FirstPointUnitsLabel.Text = "mV";
            // 
            // ORP_FirstCorrected
            // 
            this.ORP_FirstCorrected.Controls.Add(this.ORP_FirstCorrectedTableLayoutPanel);
            this.ORP_FirstCorrected.Location = new System.Drawing.Point(4, 22);
            this.ORP_FirstCorrected.Name = "ORP_FirstCorrected";
            this.ORP_FirstCorrected.Size = new System.Drawing.Size(778, 392);
            this.ORP_FirstCorrected.TabIndex = 1;
            this.ORP_FirstCorrected.Text = "ORP_FirstCorrected";
            this.ORP_FirstCorrected.UseVisualStyleBackColor = true;
            // 
            // ORP_FirstCorrectedTableLayoutPanel
            // 
            this.ORP_FirstCorrectedTableLayoutPanel.ColumnCount = 4;
            this.ORP_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ORP_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ORP_FirstCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedLabel4, 1, 4);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrecteLabel3, 1, 3);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedLabel2, 1, 2);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedStatusLabel, 1, 1);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedTextBox, 1, 5);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedUnitsLabel, 2, 5);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedNextButton, 1, 7);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedEndButton, 2, 7);
            this.ORP_FirstCorrectedTableLayoutPanel.Controls.Add(this.ORP_FirstCorrectedCancelButton, 3, 8);
            this.ORP_FirstCorrectedTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstCorrectedTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ORP_FirstCorrectedTableLayoutPanel.Name = "ORP_FirstCorrectedTableLayoutPanel";
            this.ORP_FirstCorrectedTableLayoutPanel.RowCount = 9;
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_FirstCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_FirstCorrectedTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ORP_FirstCorrectedTableLayoutPanel.TabIndex = 3;
            // 
            // ORP_FirstCorrectedLabel4
            // 
            this.ORP_FirstCorrectedLabel4.AutoSize = true;
            this.ORP_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_FirstCorrectedLabel4, 2);
            this.ORP_FirstCorrectedLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstCorrectedLabel4.Location = new System.Drawing.Point(192, 70);
            this.ORP_FirstCorrectedLabel4.Name = "ORP_FirstCorrectedLabel4";
            this.ORP_FirstCorrectedLabel4.Size = new System.Drawing.Size(394, 20);
            this.ORP_FirstCorrectedLabel4.TabIndex = 5;
            this.ORP_FirstCorrectedLabel4.Text = "Press End to Complete 1 Point Calibration";
            this.ORP_FirstCorrectedLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_FirstCorrecteLabel3
            // 
            this.ORP_FirstCorrecteLabel3.AutoSize = true;
            this.ORP_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_FirstCorrecteLabel3, 2);
            this.ORP_FirstCorrecteLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstCorrecteLabel3.Location = new System.Drawing.Point(192, 50);
            this.ORP_FirstCorrecteLabel3.Name = "ORP_FirstCorrecteLabel3";
            this.ORP_FirstCorrecteLabel3.Size = new System.Drawing.Size(394, 20);
            this.ORP_FirstCorrecteLabel3.TabIndex = 2;
            this.ORP_FirstCorrecteLabel3.Text = "Press Next for a 2 Point Calibration";
            this.ORP_FirstCorrecteLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_FirstCorrectedLabel2
            // 
            this.ORP_FirstCorrectedLabel2.AutoSize = true;
            this.ORP_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_FirstCorrectedLabel2, 2);
            this.ORP_FirstCorrectedLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstCorrectedLabel2.Location = new System.Drawing.Point(192, 30);
            this.ORP_FirstCorrectedLabel2.Name = "ORP_FirstCorrectedLabel2";
            this.ORP_FirstCorrectedLabel2.Size = new System.Drawing.Size(394, 20);
            this.ORP_FirstCorrectedLabel2.TabIndex = 1;
            this.ORP_FirstCorrectedLabel2.Text = "Enter the Corrected ORP Reading";
            this.ORP_FirstCorrectedLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_FirstCorrectedStatusLabel
            // 
            this.ORP_FirstCorrectedStatusLabel.AutoSize = true;
            this.ORP_FirstCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_FirstCorrectedStatusLabel, 2);
            this.ORP_FirstCorrectedStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_FirstCorrectedStatusLabel.Location = new System.Drawing.Point(192, 10);
            this.ORP_FirstCorrectedStatusLabel.Name = "ORP_FirstCorrectedStatusLabel";
            this.ORP_FirstCorrectedStatusLabel.Size = new System.Drawing.Size(394, 20);
            this.ORP_FirstCorrectedStatusLabel.TabIndex = 0;
            this.ORP_FirstCorrectedStatusLabel.Text = "ORP Calibration 1st Point";
            this.ORP_FirstCorrectedStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_FirstCorrectedTextBox
            // 
            this.ORP_FirstCorrectedTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ORP_FirstCorrectedTextBox.Location = new System.Drawing.Point(286, 100);
            this.ORP_FirstCorrectedTextBox.Name = "ORP_FirstCorrectedTextBox";
            this.ORP_FirstCorrectedTextBox.Size = new System.Drawing.Size(100, 20);
            this.ORP_FirstCorrectedTextBox.TabIndex = 8;
            // 
            // ORP_FirstCorrectedUnitsLabel
            // 
            this.ORP_FirstCorrectedUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ORP_FirstCorrectedUnitsLabel.AutoSize = true;
            this.ORP_FirstCorrectedUnitsLabel.Location = new System.Drawing.Point(392, 103);
            this.ORP_FirstCorrectedUnitsLabel.Name = "ORP_FirstCorrectedUnitsLabel";
            this.ORP_FirstCorrectedUnitsLabel.Size = new System.Drawing.Size(22, 13);
            this.ORP_FirstCorrectedUnitsLabel.TabIndex = 9;
            this.ORP_FirstCorrectedUnitsLabel.Text = "mV";
            // 
            // ORP_FirstCorrectedNextButton
            // 
            this.ORP_FirstCorrectedNextButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ORP_FirstCorrectedNextButton.Location = new System.Drawing.Point(311, 173);
            this.ORP_FirstCorrectedNextButton.Name = "ORP_FirstCorrectedNextButton";
            this.ORP_FirstCorrectedNextButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_FirstCorrectedNextButton.TabIndex = 6;
            this.ORP_FirstCorrectedNextButton.Text = "Next";
            this.ORP_FirstCorrectedNextButton.UseVisualStyleBackColor = true;
            this.ORP_FirstCorrectedNextButton.Click += new System.EventHandler(this.ORP_FirstCorrectedNextButton_Click);
            // 
            // ORP_FirstCorrectedEndButton
            // 
            this.ORP_FirstCorrectedEndButton.Location = new System.Drawing.Point(392, 173);
            this.ORP_FirstCorrectedEndButton.Name = "ORP_FirstCorrectedEndButton";
            this.ORP_FirstCorrectedEndButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_FirstCorrectedEndButton.TabIndex = 7;
            this.ORP_FirstCorrectedEndButton.Text = "End";
            this.ORP_FirstCorrectedEndButton.UseVisualStyleBackColor = true;
            this.ORP_FirstCorrectedEndButton.Click += new System.EventHandler(this.ORP_FirstCorrectedEndButton_Click);
            // 
            // ORP_FirstCorrectedCancelButton
            // 
            this.ORP_FirstCorrectedCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ORP_FirstCorrectedCancelButton.Location = new System.Drawing.Point(688, 354);
            this.ORP_FirstCorrectedCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ORP_FirstCorrectedCancelButton.Name = "ORP_FirstCorrectedCancelButton";
            this.ORP_FirstCorrectedCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_FirstCorrectedCancelButton.TabIndex = 10;
            this.ORP_FirstCorrectedCancelButton.Text = "Cancel";
            this.ORP_FirstCorrectedCancelButton.UseVisualStyleBackColor = true;
            this.ORP_FirstCorrectedCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ORP_SecondPoint
            // 
            this.ORP_SecondPoint.Controls.Add(this.ORP_SecondPointTableLayoutPanel);
            this.ORP_SecondPoint.Location = new System.Drawing.Point(4, 22);
            this.ORP_SecondPoint.Name = "ORP_SecondPoint";
            this.ORP_SecondPoint.Size = new System.Drawing.Size(778, 392);
            this.ORP_SecondPoint.TabIndex = 2;
            this.ORP_SecondPoint.Text = "ORP_SecondPoint";
            this.ORP_SecondPoint.UseVisualStyleBackColor = true;
            // 
            // ORP_SecondPointTableLayoutPanel
            // 
            this.ORP_SecondPointTableLayoutPanel.ColumnCount = 3;
            this.ORP_SecondPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_SecondPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.ORP_SecondPointTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_SecondPointTableLayoutPanel.Controls.Add(this.ORP_SecondPointLabel3, 1, 3);
            this.ORP_SecondPointTableLayoutPanel.Controls.Add(this.ORP_SecondPointLabel2, 1, 2);
            this.ORP_SecondPointTableLayoutPanel.Controls.Add(this.ORP_SecondPointTitleLabel, 1, 1);
            this.ORP_SecondPointTableLayoutPanel.Controls.Add(this.ORP_SecondPointTextBox, 1, 4);
            this.ORP_SecondPointTableLayoutPanel.Controls.Add(this.ORP_SecondPointContinueButton, 1, 5);
            this.ORP_SecondPointTableLayoutPanel.Controls.Add(this.ORP_SecondPointCancelButton, 2, 6);
            this.ORP_SecondPointTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondPointTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ORP_SecondPointTableLayoutPanel.Name = "ORP_SecondPointTableLayoutPanel";
            this.ORP_SecondPointTableLayoutPanel.RowCount = 7;
            this.ORP_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ORP_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_SecondPointTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondPointTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ORP_SecondPointTableLayoutPanel.TabIndex = 3;
            // 
            // ORP_SecondPointLabel3
            // 
            this.ORP_SecondPointLabel3.AutoSize = true;
            this.ORP_SecondPointLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondPointLabel3.Location = new System.Drawing.Point(192, 50);
            this.ORP_SecondPointLabel3.Name = "ORP_SecondPointLabel3";
            this.ORP_SecondPointLabel3.Size = new System.Drawing.Size(394, 20);
            this.ORP_SecondPointLabel3.TabIndex = 2;
            this.ORP_SecondPointLabel3.Text = "Wait for Reading to Stabilize then Press Continue";
            this.ORP_SecondPointLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_SecondPointLabel2
            // 
            this.ORP_SecondPointLabel2.AutoSize = true;
            this.ORP_SecondPointLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondPointLabel2.Location = new System.Drawing.Point(192, 30);
            this.ORP_SecondPointLabel2.Name = "ORP_SecondPointLabel2";
            this.ORP_SecondPointLabel2.Size = new System.Drawing.Size(394, 20);
            this.ORP_SecondPointLabel2.TabIndex = 1;
            this.ORP_SecondPointLabel2.Text = "Place Sensor in Second Buffer";
            this.ORP_SecondPointLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_SecondPointTitleLabel
            // 
            this.ORP_SecondPointTitleLabel.AutoSize = true;
            this.ORP_SecondPointTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondPointTitleLabel.Location = new System.Drawing.Point(192, 10);
            this.ORP_SecondPointTitleLabel.Name = "ORP_SecondPointTitleLabel";
            this.ORP_SecondPointTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ORP_SecondPointTitleLabel.TabIndex = 0;
            this.ORP_SecondPointTitleLabel.Text = "ORP Calibration 2nd Point";
            this.ORP_SecondPointTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_SecondPointTextBox
            // 
            this.ORP_SecondPointTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ORP_SecondPointTextBox.Location = new System.Drawing.Point(339, 80);
            this.ORP_SecondPointTextBox.Name = "ORP_SecondPointTextBox";
            this.ORP_SecondPointTextBox.ReadOnly = true;
            this.ORP_SecondPointTextBox.Size = new System.Drawing.Size(100, 20);
            this.ORP_SecondPointTextBox.TabIndex = 3;
            // 
            // ORP_SecondPointContinueButton
            // 
            this.ORP_SecondPointContinueButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ORP_SecondPointContinueButton.Location = new System.Drawing.Point(351, 118);
            this.ORP_SecondPointContinueButton.Name = "ORP_SecondPointContinueButton";
            this.ORP_SecondPointContinueButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_SecondPointContinueButton.TabIndex = 4;
            this.ORP_SecondPointContinueButton.Text = "Continue";
            this.ORP_SecondPointContinueButton.UseVisualStyleBackColor = true;
            this.ORP_SecondPointContinueButton.Click += new System.EventHandler(this.ORP_SecondPointContinueButton_Click);
            // 
            // ORP_SecondPointCancelButton
            // 
            this.ORP_SecondPointCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ORP_SecondPointCancelButton.Location = new System.Drawing.Point(688, 354);
            this.ORP_SecondPointCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ORP_SecondPointCancelButton.Name = "ORP_SecondPointCancelButton";
            this.ORP_SecondPointCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_SecondPointCancelButton.TabIndex = 6;
            this.ORP_SecondPointCancelButton.Text = "Cancel";
            this.ORP_SecondPointCancelButton.UseVisualStyleBackColor = true;
            this.ORP_SecondPointCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ORP_SecondCorrected
            // 
            this.ORP_SecondCorrected.Controls.Add(this.ORP_SecondCorrectedTableLayoutPanel);
            this.ORP_SecondCorrected.Location = new System.Drawing.Point(4, 22);
            this.ORP_SecondCorrected.Name = "ORP_SecondCorrected";
            this.ORP_SecondCorrected.Size = new System.Drawing.Size(778, 392);
            this.ORP_SecondCorrected.TabIndex = 3;
            this.ORP_SecondCorrected.Text = "ORP_SecondCorrected";
            this.ORP_SecondCorrected.UseVisualStyleBackColor = true;
            // 
            // ORP_SecondCorrectedTableLayoutPanel
            // 
            this.ORP_SecondCorrectedTableLayoutPanel.ColumnCount = 4;
            this.ORP_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ORP_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.ORP_SecondCorrectedTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ORP_SecondCorrectedTableLayoutPanel.Controls.Add(this.ORP_SecondCorrectedLabel4, 1, 4);
            this.ORP_SecondCorrectedTableLayoutPanel.Controls.Add(this.ORP_SecondCorrectedLabel2, 1, 3);
            this.ORP_SecondCorrectedTableLayoutPanel.Controls.Add(this.ORP_SecondCorrectedTitleLabel, 1, 1);
            this.ORP_SecondCorrectedTableLayoutPanel.Controls.Add(this.ORP_SecondCorrectedTextBox, 1, 5);
            this.ORP_SecondCorrectedTableLayoutPanel.Controls.Add(this.ORP_SecondCorrectedUnitsLabel, 2, 5);
            this.ORP_SecondCorrectedTableLayoutPanel.Controls.Add(this.ORP_SecondCorrectedCancelButton, 3, 8);
            this.ORP_SecondCorrectedTableLayoutPanel.Controls.Add(this.ORP_SecondCorrectedEndButton, 1, 7);
            this.ORP_SecondCorrectedTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondCorrectedTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ORP_SecondCorrectedTableLayoutPanel.Name = "ORP_SecondCorrectedTableLayoutPanel";
            this.ORP_SecondCorrectedTableLayoutPanel.RowCount = 9;
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ORP_SecondCorrectedTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ORP_SecondCorrectedTableLayoutPanel.Size = new System.Drawing.Size(778, 392);
            this.ORP_SecondCorrectedTableLayoutPanel.TabIndex = 4;
            // 
            // ORP_SecondCorrectedLabel4
            // 
            this.ORP_SecondCorrectedLabel4.AutoSize = true;
            this.ORP_SecondCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_SecondCorrectedLabel4, 2);
            this.ORP_SecondCorrectedLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondCorrectedLabel4.Location = new System.Drawing.Point(192, 70);
            this.ORP_SecondCorrectedLabel4.Name = "ORP_SecondCorrectedLabel4";
            this.ORP_SecondCorrectedLabel4.Size = new System.Drawing.Size(394, 20);
            this.ORP_SecondCorrectedLabel4.TabIndex = 5;
            this.ORP_SecondCorrectedLabel4.Text = "Press End to Complete 2 Point Calibration";
            this.ORP_SecondCorrectedLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_SecondCorrectedLabel2
            // 
            this.ORP_SecondCorrectedLabel2.AutoSize = true;
            this.ORP_SecondCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_SecondCorrectedLabel2, 2);
            this.ORP_SecondCorrectedLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondCorrectedLabel2.Location = new System.Drawing.Point(192, 50);
            this.ORP_SecondCorrectedLabel2.Name = "ORP_SecondCorrectedLabel2";
            this.ORP_SecondCorrectedLabel2.Size = new System.Drawing.Size(394, 20);
            this.ORP_SecondCorrectedLabel2.TabIndex = 1;
            this.ORP_SecondCorrectedLabel2.Text = "Enter the Corrected ORP Reading";
            this.ORP_SecondCorrectedLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_SecondCorrectedTitleLabel
            // 
            this.ORP_SecondCorrectedTitleLabel.AutoSize = true;
            this.ORP_SecondCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_SecondCorrectedTitleLabel, 2);
            this.ORP_SecondCorrectedTitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ORP_SecondCorrectedTitleLabel.Location = new System.Drawing.Point(192, 10);
            this.ORP_SecondCorrectedTitleLabel.Name = "ORP_SecondCorrectedTitleLabel";
            this.ORP_SecondCorrectedTitleLabel.Size = new System.Drawing.Size(394, 20);
            this.ORP_SecondCorrectedTitleLabel.TabIndex = 0;
            this.ORP_SecondCorrectedTitleLabel.Text = "ORP Calibration 2nd Point";
            this.ORP_SecondCorrectedTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ORP_SecondCorrectedTextBox
            // 
            this.ORP_SecondCorrectedTextBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ORP_SecondCorrectedTextBox.Location = new System.Drawing.Point(286, 100);
            this.ORP_SecondCorrectedTextBox.Name = "ORP_SecondCorrectedTextBox";
            this.ORP_SecondCorrectedTextBox.Size = new System.Drawing.Size(100, 20);
            this.ORP_SecondCorrectedTextBox.TabIndex = 8;
            // 
            // ORP_SecondCorrectedUnitsLabel
            // 
            this.ORP_SecondCorrectedUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ORP_SecondCorrectedUnitsLabel.AutoSize = true;
            this.ORP_SecondCorrectedUnitsLabel.Location = new System.Drawing.Point(392, 103);
            this.ORP_SecondCorrectedUnitsLabel.Name = "ORP_SecondCorrectedUnitsLabel";
            this.ORP_SecondCorrectedUnitsLabel.Size = new System.Drawing.Size(22, 13);
            this.ORP_SecondCorrectedUnitsLabel.TabIndex = 9;
            this.ORP_SecondCorrectedUnitsLabel.Text = "mV";
            // 
            // ORP_SecondCorrectedCancelButton
            // 
            this.ORP_SecondCorrectedCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ORP_SecondCorrectedCancelButton.Location = new System.Drawing.Point(688, 354);
            this.ORP_SecondCorrectedCancelButton.Margin = new System.Windows.Forms.Padding(3, 3, 15, 15);
            this.ORP_SecondCorrectedCancelButton.Name = "ORP_SecondCorrectedCancelButton";
            this.ORP_SecondCorrectedCancelButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_SecondCorrectedCancelButton.TabIndex = 10;
            this.ORP_SecondCorrectedCancelButton.Text = "Cancel";
            this.ORP_SecondCorrectedCancelButton.UseVisualStyleBackColor = true;
            this.ORP_SecondCorrectedCancelButton.Click += new System.EventHandler(this.CancelButtonClicked);
            // 
            // ORP_SecondCorrectedEndButton
            // 
            this.ORP_SecondCorrectedEndButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ORP_SecondCorrectedTableLayoutPanel.SetColumnSpan(this.ORP_SecondCorrectedEndButton, 2);
            this.ORP_SecondCorrectedEndButton.Location = new System.Drawing.Point(351, 178);
            this.ORP_SecondCorrectedEndButton.Name = "ORP_SecondCorrectedEndButton";
            this.ORP_SecondCorrectedEndButton.Size = new System.Drawing.Size(75, 23);
            this.ORP_SecondCorrectedEndButton.TabIndex = 7;
            this.ORP_SecondCorrectedEndButton.Text = "End";
            this.ORP_SecondCorrectedEndButton.UseVisualStyleBackColor = true;
            this.ORP_SecondCorrectedEndButton.Click += new System.EventHandler(this.ORP_SecondCorrectedEndButton_Click);
            // 
            // ORP_Reset
            // 
            this.ORP_Reset.Controls.Add(this.label2);
            this.ORP_Reset.Controls.Add(this.progressBar2);
            this.ORP_Reset.Controls.Add(this.buttonResetORPCalibration);
            this.ORP_Reset.Location = new System.Drawing.Point(4, 22);
            this.ORP_Reset.Name = "ORP_Reset";
            this.ORP_Reset.Size = new System.Drawing.Size(778, 392);
            this.ORP_Reset.TabIndex = 4;
            this.ORP_Reset.Text = "ORP_Reset";
            this.ORP_Reset.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Reset ORP Calibration";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(154, 31);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(417, 23);
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar2.TabIndex = 7;
            // 
            // buttonResetORPCalibration
            // 
            this.buttonResetORPCalibration.Location = new System.Drawing.Point(313, 63);
            this.buttonResetORPCalibration.Name = "buttonResetORPCalibration";
            this.buttonResetORPCalibration.Size = new System.Drawing.Size(75, 23);
            this.buttonResetORPCalibration.TabIndex = 6;
            this.buttonResetORPCalibration.Text = "Reset Cal?";
            this.buttonResetORPCalibration.UseVisualStyleBackColor = true;
            this.buttonResetORPCalibration.Click += new System.EventHandler(this.buttonResetORPCalibration_Click);
            // 
            // Form2751CalibrationEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 493);
            this.Controls.Add(this.pictureBoxActivityIndicator);
            this.Controls.Add(this.customTabControlOuterContainer);
            this.Name = "Form2751CalibrationEx";
            this.Text = "Form2751CalibrationEx";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2751CalibrationEx_FormClosing);
            this.Load += new System.EventHandler(this.Form2751CalibrationEx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivityIndicator)).EndInit();
            this.customTabControlOuterContainer.ResumeLayout(false);
            this.tabPageOuterContainerpH.ResumeLayout(false);
            this.customTabControlpHWizard.ResumeLayout(false);
            this.ph_FirstPoint.ResumeLayout(false);
            this.ph_FirstPointTableLayoutPanel.ResumeLayout(false);
            this.ph_FirstPointTableLayoutPanel.PerformLayout();
            this.ph_FirstCorrected.ResumeLayout(false);
            this.ph_FirstCorrectedTableLayoutPanel.ResumeLayout(false);
            this.ph_FirstCorrectedTableLayoutPanel.PerformLayout();
            this.ph_SecondPoint.ResumeLayout(false);
            this.ph_SecondPointTableLayoutPanel.ResumeLayout(false);
            this.ph_SecondPointTableLayoutPanel.PerformLayout();
            this.ph_SecondCorrected.ResumeLayout(false);
            this.ph_SecondCorrectedTableLayoutPanel.ResumeLayout(false);
            this.ph_SecondCorrectedTableLayoutPanel.PerformLayout();
            this.ph_Reset.ResumeLayout(false);
            this.ph_Reset.PerformLayout();
            this.tabPageOuterContainerpHTemperature.ResumeLayout(false);
            this.customTabControlpHTemperatureWizard.ResumeLayout(false);
            this.ph_temp.ResumeLayout(false);
            this.ph_TempTableLayoutPanel.ResumeLayout(false);
            this.ph_TempTableLayoutPanel.PerformLayout();
            this.ph_tempCorrected.ResumeLayout(false);
            this.ph_TempCorrectedTableLayoutPanel.ResumeLayout(false);
            this.ph_TempCorrectedTableLayoutPanel.PerformLayout();
            this.ph_tempReset.ResumeLayout(false);
            this.ph_tempReset.PerformLayout();
            this.tabPageOuterContainerORP.ResumeLayout(false);
            this.customTabControlORPWizard.ResumeLayout(false);
            this.ORP_FirstPoint.ResumeLayout(false);
            this.ORP_FirstPointTableLayoutPanel.ResumeLayout(false);
            this.ORP_FirstPointTableLayoutPanel.PerformLayout();
            this.ORP_FirstCorrected.ResumeLayout(false);
            this.ORP_FirstCorrectedTableLayoutPanel.ResumeLayout(false);
            this.ORP_FirstCorrectedTableLayoutPanel.PerformLayout();
            this.ORP_SecondPoint.ResumeLayout(false);
            this.ORP_SecondPointTableLayoutPanel.ResumeLayout(false);
            this.ORP_SecondPointTableLayoutPanel.PerformLayout();
            this.ORP_SecondCorrected.ResumeLayout(false);
            this.ORP_SecondCorrectedTableLayoutPanel.ResumeLayout(false);
            this.ORP_SecondCorrectedTableLayoutPanel.PerformLayout();
            this.ORP_Reset.ResumeLayout(false);
            this.ORP_Reset.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TorvaRix.WindowsClient.Controls.CustomTabControl customTabControlOuterContainer;
        private System.Windows.Forms.TabPage tabPageOuterContainerpH;
        private System.Windows.Forms.TabPage tabPageOuterContainerORP;
        private TorvaRix.WindowsClient.Controls.CustomTabControl customTabControlORPWizard;
        private System.Windows.Forms.TabPage ORP_FirstPoint;
        private System.Windows.Forms.TabPage ORP_FirstCorrected;
        private System.Windows.Forms.TabPage ORP_SecondPoint;
        private System.Windows.Forms.TabPage ORP_SecondCorrected;
        private System.Windows.Forms.TabPage ORP_Reset;
        private System.Windows.Forms.TableLayoutPanel ORP_FirstPointTableLayoutPanel;
        private System.Windows.Forms.Label ORP_FirstPointLabel3;
        private System.Windows.Forms.Label ORP_FirstPointLabel2;
        private System.Windows.Forms.Label ORP_FirstPointTitleLabel;
        private System.Windows.Forms.TextBox ORP_FirstPointTextBox;
        private System.Windows.Forms.Button ORP_FirstPointContinueButton;
        private System.Windows.Forms.Button ORP_FirstPointCancelButton;
        private System.Windows.Forms.Label ORP_FirstPointUnitsLabel;
        private System.Windows.Forms.TableLayoutPanel ORP_FirstCorrectedTableLayoutPanel;
        private System.Windows.Forms.Label ORP_FirstCorrectedLabel4;
        private System.Windows.Forms.Label ORP_FirstCorrecteLabel3;
        private System.Windows.Forms.Label ORP_FirstCorrectedLabel2;
        private System.Windows.Forms.Label ORP_FirstCorrectedStatusLabel;
        private System.Windows.Forms.TextBox ORP_FirstCorrectedTextBox;
        private System.Windows.Forms.Label ORP_FirstCorrectedUnitsLabel;
        private System.Windows.Forms.Button ORP_FirstCorrectedNextButton;
        private System.Windows.Forms.Button ORP_FirstCorrectedEndButton;
        private System.Windows.Forms.Button ORP_FirstCorrectedCancelButton;
        private System.Windows.Forms.TableLayoutPanel ORP_SecondPointTableLayoutPanel;
        private System.Windows.Forms.Label ORP_SecondPointLabel3;
        private System.Windows.Forms.Label ORP_SecondPointLabel2;
        private System.Windows.Forms.Label ORP_SecondPointTitleLabel;
        private System.Windows.Forms.TextBox ORP_SecondPointTextBox;
        private System.Windows.Forms.Button ORP_SecondPointContinueButton;
        private System.Windows.Forms.Button ORP_SecondPointCancelButton;
        private System.Windows.Forms.TableLayoutPanel ORP_SecondCorrectedTableLayoutPanel;
        private System.Windows.Forms.Label ORP_SecondCorrectedLabel4;
        private System.Windows.Forms.Label ORP_SecondCorrectedLabel2;
        private System.Windows.Forms.Label ORP_SecondCorrectedTitleLabel;
        private System.Windows.Forms.TextBox ORP_SecondCorrectedTextBox;
        private System.Windows.Forms.Label ORP_SecondCorrectedUnitsLabel;
        private System.Windows.Forms.Button ORP_SecondCorrectedCancelButton;
        private System.Windows.Forms.Button ORP_SecondCorrectedEndButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button buttonResetORPCalibration;
        private System.Windows.Forms.TabPage tabPageOuterContainerpHTemperature;
        private TorvaRix.WindowsClient.Controls.CustomTabControl customTabControlpHTemperatureWizard;
        private System.Windows.Forms.TabPage ph_temp;
        private System.Windows.Forms.TableLayoutPanel ph_TempTableLayoutPanel;
        private System.Windows.Forms.Button ph_TempCancelButton;
        private System.Windows.Forms.Label ph_TempLabel2;
        private System.Windows.Forms.Label ph_TempTitleLabel;
        private System.Windows.Forms.TextBox ph_TempTextBox;
        private System.Windows.Forms.Button ph_TempContinueButton;
        private System.Windows.Forms.Label ph_TempUnitsLabel;
        private System.Windows.Forms.TabPage ph_tempCorrected;
        private System.Windows.Forms.TableLayoutPanel ph_TempCorrectedTableLayoutPanel;
        private System.Windows.Forms.Button ph_TempCorrectedCancelButton;
        private System.Windows.Forms.Label ph_TempCorrectedLabel3;
        private System.Windows.Forms.Label ph_TempCorrectedLabel2;
        private System.Windows.Forms.Label ph_TempCorrectedTitleLabel;
        private System.Windows.Forms.TextBox ph_TempCorrectedTextBox;
        private System.Windows.Forms.Button ph_TempEndButton;
        private System.Windows.Forms.Label ph_TempCorrectedUnitsLabel;
        private System.Windows.Forms.TabPage ph_tempReset;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonResetTemperatureCalibration;
        private TorvaRix.WindowsClient.Controls.CustomTabControl customTabControlpHWizard;
        private System.Windows.Forms.TabPage ph_FirstPoint;
        private System.Windows.Forms.TableLayoutPanel ph_FirstPointTableLayoutPanel;
        private System.Windows.Forms.Label ph_FirstPointLabel3;
        private System.Windows.Forms.Label ph_FirstPointLabel2;
        private System.Windows.Forms.Label ph_FirstPointTitleLabel;
        private System.Windows.Forms.TextBox ph_FirstPointTextBox;
        private System.Windows.Forms.Button ph_FirstPointContinueButton;
        private System.Windows.Forms.Button ph_FirstPointCancelButton;
        private System.Windows.Forms.TabPage ph_FirstCorrected;
        private System.Windows.Forms.TableLayoutPanel ph_FirstCorrectedTableLayoutPanel;
        private System.Windows.Forms.Label ph_FirstCorrectedLabel4;
        private System.Windows.Forms.Label ph_FirstCorrectedLabel3;
        private System.Windows.Forms.Label ph_FirstCorrectedLabel2;
        private System.Windows.Forms.Label ph_FirstCorrectedTitleLabel;
        private System.Windows.Forms.TextBox ph_FirstCorrectedTextBox;
        private System.Windows.Forms.Label ph_FirstCorrectedUnitsLabel;
        private System.Windows.Forms.Button ph_FirstCorrectedNextButton;
        private System.Windows.Forms.Button ph_FirstCorrectedEndButton;
        private System.Windows.Forms.Button ph_FirstCorrectedCancelButton;
        private System.Windows.Forms.TabPage ph_SecondPoint;
        private System.Windows.Forms.TableLayoutPanel ph_SecondPointTableLayoutPanel;
        private System.Windows.Forms.Label ph_SecondPointLabel3;
        private System.Windows.Forms.Label ph_SecondPointLabel2;
        private System.Windows.Forms.Label ph_SecondPointTitleLabel;
        private System.Windows.Forms.TextBox ph_SecondPointTextBox;
        private System.Windows.Forms.Button ph_SecondPointContinueButton;
        private System.Windows.Forms.Button ph_SecondPointCancelButton;
        private System.Windows.Forms.TabPage ph_SecondCorrected;
        private System.Windows.Forms.TableLayoutPanel ph_SecondCorrectedTableLayoutPanel;
        private System.Windows.Forms.Label ph_SecondCorrectedLabel4;
        private System.Windows.Forms.Label ph_SecondCorrectedLabel2;
        private System.Windows.Forms.Label ph_SecondCorrectedTitleLabel;
        private System.Windows.Forms.TextBox ph_SecondCorrectedTextBox;
        private System.Windows.Forms.Label ph_SecondCorrectedUnitsLabel;
        private System.Windows.Forms.Button ph_SecondCorrectedEndButton;
        private System.Windows.Forms.Button ph_SecondCorrectedCancelButton;
        private System.Windows.Forms.TabPage ph_Reset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ProgressBar progressBarResetpH;
        private System.Windows.Forms.Button buttonResetpHCalibration;
        private System.Windows.Forms.PictureBox pictureBoxActivityIndicator;
    }
}
