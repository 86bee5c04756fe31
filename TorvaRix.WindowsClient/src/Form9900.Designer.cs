namespace TorvaRix.WindowsClient
{
    partial class Form9900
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.t9900BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.instrumentTypeLabel = new System.Windows.Forms.Label();
            this.comboBoxInstrumentType = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.t9900BindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.instrumentTypeLabel);
            this.panel1.Controls.Add(this.comboBoxInstrumentType);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(538, 29);
            this.panel1.TabIndex = 0;
            // 
            // instrumentTypeLabel
            // 
            this.instrumentTypeLabel.AutoSize = true;
            this.instrumentTypeLabel.Location = new System.Drawing.Point(4, 6);
            this.instrumentTypeLabel.Name = "instrumentTypeLabel";
            this.instrumentTypeLabel.Size = new System.Drawing.Size(83, 13);
            this.instrumentTypeLabel.TabIndex = 1;
            this.instrumentTypeLabel.Text = "Instrument Type";
            // 
            // comboBoxInstrumentType
            // 
            this.comboBoxInstrumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInstrumentType.FormattingEnabled = true;
            this.comboBoxInstrumentType.Location = new System.Drawing.Point(93, 3);
            this.comboBoxInstrumentType.Name = "comboBoxInstrumentType";
            this.comboBoxInstrumentType.Size = new System.Drawing.Size(320, 21);
            this.comboBoxInstrumentType.TabIndex = 0;
            this.comboBoxInstrumentType.SelectedIndexChanged += new System.EventHandler(this.comboBoxInstrumentType_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(544, 494);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // Form9900
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(544, 494);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Form9900";
            this.Text = "Form9900";
            this.Load += new System.EventHandler(this.Form9900_Load);
            ((System.ComponentModel.ISupportInitialize)(this.t9900BindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource t9900BindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label instrumentTypeLabel;
        private System.Windows.Forms.ComboBox comboBoxInstrumentType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
