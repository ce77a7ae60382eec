namespace WobblerSeamTracker
{
    partial class IlluminatorConfigForm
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
            this.lblIntensity = new System.Windows.Forms.Label();
            this.nudIntensity = new System.Windows.Forms.NumericUpDown();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.nudFrequency = new System.Windows.Forms.NumericUpDown();
            this.lblOnTime = new System.Windows.Forms.Label();
            this.nudOnTime = new System.Windows.Forms.NumericUpDown();
            this.ckbxRingOn = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOnTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIntensity
            // 
            this.lblIntensity.AutoSize = true;
            this.lblIntensity.Location = new System.Drawing.Point(12, 14);
            this.lblIntensity.Name = "lblIntensity";
            this.lblIntensity.TabIndex = 0;
            this.lblIntensity.Text = "Intensity:";
            // 
            // nudIntensity
            // 
            this.nudIntensity.Location = new System.Drawing.Point(120, 12);
            this.nudIntensity.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudIntensity.Name = "nudIntensity";
            this.nudIntensity.Size = new System.Drawing.Size(100, 20);
            this.nudIntensity.TabIndex = 1;
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(12, 40);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.TabIndex = 2;
            this.lblFrequency.Text = "Frequency (Hz):";
            // 
            // nudFrequency
            // 
            this.nudFrequency.Location = new System.Drawing.Point(120, 38);
            this.nudFrequency.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudFrequency.Name = "nudFrequency";
            this.nudFrequency.Size = new System.Drawing.Size(100, 20);
            this.nudFrequency.TabIndex = 3;
            // 
            // lblOnTime
            // 
            this.lblOnTime.AutoSize = true;
            this.lblOnTime.Location = new System.Drawing.Point(12, 66);
            this.lblOnTime.Name = "lblOnTime";
            this.lblOnTime.TabIndex = 4;
            this.lblOnTime.Text = "On Time:";
            // 
            // nudOnTime
            // 
            this.nudOnTime.Location = new System.Drawing.Point(120, 64);
            this.nudOnTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudOnTime.Name = "nudOnTime";
            this.nudOnTime.Size = new System.Drawing.Size(100, 20);
            this.nudOnTime.TabIndex = 5;
            // 
            // ckbxRingOn
            // 
            this.ckbxRingOn.AutoSize = true;
            this.ckbxRingOn.Location = new System.Drawing.Point(120, 92);
            this.ckbxRingOn.Name = "ckbxRingOn";
            this.ckbxRingOn.TabIndex = 6;
            this.ckbxRingOn.Text = "Ring On";
            this.ckbxRingOn.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(40, 122);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(125, 122);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // IlluminatorConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 160);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.ckbxRingOn);
            this.Controls.Add(this.nudOnTime);
            this.Controls.Add(this.lblOnTime);
            this.Controls.Add(this.nudFrequency);
            this.Controls.Add(this.lblFrequency);
            this.Controls.Add(this.nudIntensity);
            this.Controls.Add(this.lblIntensity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IlluminatorConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Illuminator Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOnTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIntensity;
        private System.Windows.Forms.NumericUpDown nudIntensity;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.NumericUpDown nudFrequency;
        private System.Windows.Forms.Label lblOnTime;
        private System.Windows.Forms.NumericUpDown nudOnTime;
        private System.Windows.Forms.CheckBox ckbxRingOn;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnSave;
    }
}
