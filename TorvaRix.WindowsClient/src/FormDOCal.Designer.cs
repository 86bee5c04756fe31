namespace TorvaRix.WindowsClient
{
    partial class FormDOCal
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
            this.calibrationPanel = new System.Windows.Forms.Panel();
            this.label100 = new System.Windows.Forms.Label();
            this.values100Label = new System.Windows.Forms.Label();
            this.label0 = new System.Windows.Forms.Label();
            this.values0Label = new System.Windows.Forms.Label();
            this.start100Button = new System.Windows.Forms.Button();
            this.read100Button = new System.Windows.Forms.Button();
            this.write100Button = new System.Windows.Forms.Button();
            this.start0Button = new System.Windows.Forms.Button();
            this.read0Button = new System.Windows.Forms.Button();
            this.write0Button = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.calibrationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // calibrationPanel
            // 
            this.calibrationPanel.Controls.Add(this.label100);
            this.calibrationPanel.Controls.Add(this.values100Label);
            this.calibrationPanel.Controls.Add(this.label0);
            this.calibrationPanel.Controls.Add(this.values0Label);
            this.calibrationPanel.Controls.Add(this.start100Button);
            this.calibrationPanel.Controls.Add(this.read100Button);
            this.calibrationPanel.Controls.Add(this.write100Button);
            this.calibrationPanel.Controls.Add(this.start0Button);
            this.calibrationPanel.Controls.Add(this.read0Button);
            this.calibrationPanel.Controls.Add(this.write0Button);
            this.calibrationPanel.Location = new System.Drawing.Point(12, 12);
            this.calibrationPanel.Name = "calibrationPanel";
            this.calibrationPanel.Size = new System.Drawing.Size(400, 105);
            this.calibrationPanel.TabIndex = 0;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(0, 8);
            this.label100.Name = "label100";
            this.label100.TabIndex = 0;
            this.label100.Text = "100 % saturation (air)";
            // 
            // values100Label
            // 
            this.values100Label.AutoSize = true;
            this.values100Label.Location = new System.Drawing.Point(150, 32);
            this.values100Label.Name = "values100Label";
            this.values100Label.TabIndex = 1;
            this.values100Label.Text = "";
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(0, 58);
            this.label0.Name = "label0";
            this.label0.TabIndex = 2;
            this.label0.Text = "0 % saturation (zero solution)";
            // 
            // values0Label
            // 
            this.values0Label.AutoSize = true;
            this.values0Label.Location = new System.Drawing.Point(150, 82);
            this.values0Label.Name = "values0Label";
            this.values0Label.TabIndex = 3;
            this.values0Label.Text = "";
            // 
            // start100Button
            // 
            this.start100Button.Location = new System.Drawing.Point(150, 3);
            this.start100Button.Name = "start100Button";
            this.start100Button.Size = new System.Drawing.Size(75, 23);
            this.start100Button.TabIndex = 4;
            this.start100Button.Text = "Start";
            this.start100Button.UseVisualStyleBackColor = true;
            this.start100Button.Click += new System.EventHandler(this.start100Button_Click);
            // 
            // read100Button
            // 
            this.read100Button.Enabled = false;
            this.read100Button.Location = new System.Drawing.Point(231, 3);
            this.read100Button.Name = "read100Button";
            this.read100Button.Size = new System.Drawing.Size(75, 23);
            this.read100Button.TabIndex = 5;
            this.read100Button.Text = "Read";
            this.read100Button.UseVisualStyleBackColor = true;
            this.read100Button.Click += new System.EventHandler(this.read100Button_Click);
            // 
            // write100Button
            // 
            this.write100Button.Enabled = false;
            this.write100Button.Location = new System.Drawing.Point(312, 3);
            this.write100Button.Name = "write100Button";
            this.write100Button.Size = new System.Drawing.Size(75, 23);
            this.write100Button.TabIndex = 6;
            this.write100Button.Text = "Set";
            this.write100Button.UseVisualStyleBackColor = true;
            this.write100Button.Click += new System.EventHandler(this.write100Button_Click);
            // 
            // start0Button
            // 
            this.start0Button.Enabled = false;
            this.start0Button.Location = new System.Drawing.Point(150, 53);
            this.start0Button.Name = "start0Button";
            this.start0Button.Size = new System.Drawing.Size(75, 23);
            this.start0Button.TabIndex = 7;
            this.start0Button.Text = "Start";
            this.start0Button.UseVisualStyleBackColor = true;
            this.start0Button.Click += new System.EventHandler(this.start0Button_Click);
            // 
            // read0Button
            // 
            this.read0Button.Enabled = false;
            this.read0Button.Location = new System.Drawing.Point(231, 53);
            this.read0Button.Name = "read0Button";
            this.read0Button.Size = new System.Drawing.Size(75, 23);
            this.read0Button.TabIndex = 8;
            this.read0Button.Text = "Read";
            this.read0Button.UseVisualStyleBackColor = true;
            this.read0Button.Click += new System.EventHandler(this.read0Button_Click);
            // 
            // write0Button
            // 
            this.write0Button.Enabled = false;
            this.write0Button.Location = new System.Drawing.Point(312, 53);
            this.write0Button.Name = "write0Button";
            this.write0Button.Size = new System.Drawing.Size(75, 23);
            this.write0Button.TabIndex = 9;
            this.write0Button.Text = "Set";
            this.write0Button.UseVisualStyleBackColor = true;
            this.write0Button.Click += new System.EventHandler(this.write0Button_Click);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(12, 12);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(120, 23);
            this.resetButton.TabIndex = 1;
            this.resetButton.Text = "Reset Calibration";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(12, 125);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.TabIndex = 2;
            this.statusLabel.Text = "";
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(337, 150);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // FormDOCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(424, 185);
            this.Controls.Add(this.calibrationPanel);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDOCal";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDOCal_FormClosed);
            this.calibrationPanel.ResumeLayout(false);
            this.calibrationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel calibrationPanel;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label values100Label;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.Label values0Label;
        private System.Windows.Forms.Button start100Button;
        private System.Windows.Forms.Button read100Button;
        private System.Windows.Forms.Button write100Button;
        private System.Windows.Forms.Button start0Button;
        private System.Windows.Forms.Button read0Button;
        private System.Windows.Forms.Button write0Button;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button closeButton;
    }
}
