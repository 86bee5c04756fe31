namespace TorvaRix.WindowsClient
{
    partial class FormAdjustErrorCurrent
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelCurrentOutput = new System.Windows.Forms.Label();
            this.textBoxCurrent = new System.Windows.Forms.TextBox();
            this.labelCurrentmA = new System.Windows.Forms.Label();
            this.floatTrackBar1 = new TorvaRix.WindowsClient.FloatTrackBar();
            this.labelMin = new System.Windows.Forms.Label();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelSensorStatus = new System.Windows.Forms.Label();
            this.pictureBoxActivityIndicator = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.floatTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivityIndicator)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(329, 162);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(410, 162);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(223, 19);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(49, 13);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "labelTitle";
            // 
            // labelCurrentOutput
            // 
            this.labelCurrentOutput.AutoSize = true;
            this.labelCurrentOutput.Location = new System.Drawing.Point(209, 45);
            this.labelCurrentOutput.Name = "labelCurrentOutput";
            this.labelCurrentOutput.Size = new System.Drawing.Size(76, 13);
            this.labelCurrentOutput.TabIndex = 5;
            this.labelCurrentOutput.Text = "Current Output";
            // 
            // textBoxCurrent
            // 
            this.textBoxCurrent.Location = new System.Drawing.Point(223, 73);
            this.textBoxCurrent.Name = "textBoxCurrent";
            this.textBoxCurrent.ReadOnly = true;
            this.textBoxCurrent.Size = new System.Drawing.Size(49, 20);
            this.textBoxCurrent.TabIndex = 6;
            this.textBoxCurrent.TabStop = false;
            this.textBoxCurrent.Click += new System.EventHandler(this.textBoxCurrent_Click);
            // 
            // labelCurrentmA
            // 
            this.labelCurrentmA.AutoSize = true;
            this.labelCurrentmA.Location = new System.Drawing.Point(279, 76);
            this.labelCurrentmA.Name = "labelCurrentmA";
            this.labelCurrentmA.Size = new System.Drawing.Size(22, 13);
            this.labelCurrentmA.TabIndex = 7;
            this.labelCurrentmA.Text = "mA";
            // 
            // floatTrackBar1
            // 
            this.floatTrackBar1.LargeChange = 0.04F;
            this.floatTrackBar1.Location = new System.Drawing.Point(10, 111);
            this.floatTrackBar1.Maximum = 5F;
            this.floatTrackBar1.Minimum = 3.8F;
            this.floatTrackBar1.Name = "floatTrackBar1";
            this.floatTrackBar1.Precision = 0.01F;
            this.floatTrackBar1.Size = new System.Drawing.Size(475, 45);
            this.floatTrackBar1.SmallChange = 0.01F;
            this.floatTrackBar1.TabIndex = 2;
            this.floatTrackBar1.Value = 5F;
            this.floatTrackBar1.ValueChanged += new System.EventHandler(this.floatTrackBar1_ValueChanged);
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(10, 142);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(24, 13);
            this.labelMin.TabIndex = 9;
            this.labelMin.Text = "Min";
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(450, 142);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(27, 13);
            this.labelMax.TabIndex = 8;
            this.labelMax.Text = "Max";
            // 
            // labelSensorStatus
            // 
            this.labelSensorStatus.AutoSize = true;
            this.labelSensorStatus.Location = new System.Drawing.Point(7, 174);
            this.labelSensorStatus.Name = "labelSensorStatus";
            this.labelSensorStatus.Size = new System.Drawing.Size(103, 13);
            this.labelSensorStatus.TabIndex = 3;
            this.labelSensorStatus.Text = "Looking for sensor...";
            // 
            // pictureBoxActivityIndicator
            // 
            this.pictureBoxActivityIndicator.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBoxActivityIndicator.Enabled = false;
            this.pictureBoxActivityIndicator.Image = global::TorvaRix.WindowsClient.Properties.Resources.ajax_loader;
            this.pictureBoxActivityIndicator.Location = new System.Drawing.Point(226, 142);
            this.pictureBoxActivityIndicator.Name = "pictureBoxActivityIndicator";
            this.pictureBoxActivityIndicator.Size = new System.Drawing.Size(51, 45);
            this.pictureBoxActivityIndicator.TabIndex = 9;
            this.pictureBoxActivityIndicator.TabStop = false;
            this.pictureBoxActivityIndicator.Visible = false;
            // 
            // FormAdjustErrorCurrent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 204);
            this.Controls.Add(this.pictureBoxActivityIndicator);
            this.Controls.Add(this.labelSensorStatus);
            this.Controls.Add(this.labelMax);
            this.Controls.Add(this.labelMin);
            this.Controls.Add(this.floatTrackBar1);
            this.Controls.Add(this.labelCurrentmA);
            this.Controls.Add(this.textBoxCurrent);
            this.Controls.Add(this.labelCurrentOutput);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdjustErrorCurrent";
            this.Text = "FormAdjustErrorCurrent";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdjustErrorCurrent_FormClosing);
            this.Load += new System.EventHandler(this.FormAdjustErrorCurrent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.floatTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxActivityIndicator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelCurrentOutput;
        private System.Windows.Forms.TextBox textBoxCurrent;
        private System.Windows.Forms.Label labelCurrentmA;
        private FloatTrackBar floatTrackBar1;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelSensorStatus;
        private System.Windows.Forms.PictureBox pictureBoxActivityIndicator;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
