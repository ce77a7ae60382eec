namespace WobblerSeamTracker
{
    partial class CameraConfig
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
            this.lblExposureTime = new System.Windows.Forms.Label();
            this.nudExposureTime = new System.Windows.Forms.NumericUpDown();
            this.lblCameraOffset = new System.Windows.Forms.Label();
            this.nudCameraOffset = new System.Windows.Forms.NumericUpDown();
            this.lblX1 = new System.Windows.Forms.Label();
            this.nudX1 = new System.Windows.Forms.NumericUpDown();
            this.lblY1 = new System.Windows.Forms.Label();
            this.nudY1 = new System.Windows.Forms.NumericUpDown();
            this.lblX2 = new System.Windows.Forms.Label();
            this.nudX2 = new System.Windows.Forms.NumericUpDown();
            this.lblY2 = new System.Windows.Forms.Label();
            this.nudY2 = new System.Windows.Forms.NumericUpDown();
            this.lblQualityStep = new System.Windows.Forms.Label();
            this.nudQualityStep = new System.Windows.Forms.NumericUpDown();
            this.lblQualityLSE = new System.Windows.Forms.Label();
            this.nudQualityLSE = new System.Windows.Forms.NumericUpDown();
            this.lblSlopeMin = new System.Windows.Forms.Label();
            this.nudSlopeMin = new System.Windows.Forms.NumericUpDown();
            this.lblSlopeMax = new System.Windows.Forms.Label();
            this.nudSlopeMax = new System.Windows.Forms.NumericUpDown();
            this.lblMicronPerPixel = new System.Windows.Forms.Label();
            this.nudMicronPerPixel = new System.Windows.Forms.NumericUpDown();
            this.lblMaxSeamWidth = new System.Windows.Forms.Label();
            this.nudMaxSeamWidth = new System.Windows.Forms.NumericUpDown();
            this.lblFitLocation = new System.Windows.Forms.Label();
            this.cmbxFitLocation = new System.Windows.Forms.ComboBox();
            this.lblCircleDiameter = new System.Windows.Forms.Label();
            this.nudCircleDiameter = new System.Windows.Forms.NumericUpDown();
            this.btnCalibrate = new System.Windows.Forms.Button();
            this.lblBcOffset = new System.Windows.Forms.Label();
            this.nudBcOffset = new System.Windows.Forms.NumericUpDown();
            this.lblBcCrossHair = new System.Windows.Forms.Label();
            this.nudBcCrossHair = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudExposureTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCameraOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQualityStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQualityLSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlopeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlopeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMicronPerPixel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxSeamWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCircleDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcCrossHair)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExposureTime
            // 
            this.lblExposureTime.AutoSize = true;
            this.lblExposureTime.Location = new System.Drawing.Point(12, 14);
            this.lblExposureTime.Name = "lblExposureTime";
            this.lblExposureTime.TabIndex = 0;
            this.lblExposureTime.Text = "Exposure Time:";
            // 
            // nudExposureTime
            // 
            this.nudExposureTime.Location = new System.Drawing.Point(140, 12);
            this.nudExposureTime.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudExposureTime.Name = "nudExposureTime";
            this.nudExposureTime.Size = new System.Drawing.Size(100, 20);
            this.nudExposureTime.TabIndex = 1;
            // 
            // lblCameraOffset
            // 
            this.lblCameraOffset.AutoSize = true;
            this.lblCameraOffset.Location = new System.Drawing.Point(12, 40);
            this.lblCameraOffset.Name = "lblCameraOffset";
            this.lblCameraOffset.TabIndex = 2;
            this.lblCameraOffset.Text = "Camera Offset:";
            // 
            // nudCameraOffset
            // 
            this.nudCameraOffset.Location = new System.Drawing.Point(140, 38);
            this.nudCameraOffset.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.nudCameraOffset.Name = "nudCameraOffset";
            this.nudCameraOffset.Size = new System.Drawing.Size(100, 20);
            this.nudCameraOffset.TabIndex = 3;
            // 
            // lblX1
            // 
            this.lblX1.AutoSize = true;
            this.lblX1.Location = new System.Drawing.Point(12, 66);
            this.lblX1.Name = "lblX1";
            this.lblX1.TabIndex = 4;
            this.lblX1.Text = "X1:";
            // 
            // nudX1
            // 
            this.nudX1.Location = new System.Drawing.Point(140, 64);
            this.nudX1.Maximum = new decimal(new int[] {
            591,
            0,
            0,
            0});
            this.nudX1.Name = "nudX1";
            this.nudX1.Size = new System.Drawing.Size(100, 20);
            this.nudX1.TabIndex = 5;
            // 
            // lblY1
            // 
            this.lblY1.AutoSize = true;
            this.lblY1.Location = new System.Drawing.Point(12, 92);
            this.lblY1.Name = "lblY1";
            this.lblY1.TabIndex = 6;
            this.lblY1.Text = "Y1:";
            // 
            // nudY1
            // 
            this.nudY1.Location = new System.Drawing.Point(140, 90);
            this.nudY1.Maximum = new decimal(new int[] {
            591,
            0,
            0,
            0});
            this.nudY1.Name = "nudY1";
            this.nudY1.Size = new System.Drawing.Size(100, 20);
            this.nudY1.TabIndex = 7;
            // 
            // lblX2
            // 
            this.lblX2.AutoSize = true;
            this.lblX2.Location = new System.Drawing.Point(12, 118);
            this.lblX2.Name = "lblX2";
            this.lblX2.TabIndex = 8;
            this.lblX2.Text = "X2:";
            // 
            // nudX2
            // 
            this.nudX2.Location = new System.Drawing.Point(140, 116);
            this.nudX2.Maximum = new decimal(new int[] {
            591,
            0,
            0,
            0});
            this.nudX2.Name = "nudX2";
            this.nudX2.Size = new System.Drawing.Size(100, 20);
            this.nudX2.TabIndex = 9;
            // 
            // lblY2
            // 
            this.lblY2.AutoSize = true;
            this.lblY2.Location = new System.Drawing.Point(12, 144);
            this.lblY2.Name = "lblY2";
            this.lblY2.TabIndex = 10;
            this.lblY2.Text = "Y2:";
            // 
            // nudY2
            // 
            this.nudY2.Location = new System.Drawing.Point(140, 142);
            this.nudY2.Maximum = new decimal(new int[] {
            591,
            0,
            0,
            0});
            this.nudY2.Name = "nudY2";
            this.nudY2.Size = new System.Drawing.Size(100, 20);
            this.nudY2.TabIndex = 11;
            // 
            // lblQualityStep
            // 
            this.lblQualityStep.AutoSize = true;
            this.lblQualityStep.Location = new System.Drawing.Point(12, 170);
            this.lblQualityStep.Name = "lblQualityStep";
            this.lblQualityStep.TabIndex = 12;
            this.lblQualityStep.Text = "Quality Step:";
            // 
            // nudQualityStep
            // 
            this.nudQualityStep.Location = new System.Drawing.Point(140, 168);
            this.nudQualityStep.Maximum = new decimal(new int[] {
            592,
            0,
            0,
            0});
            this.nudQualityStep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudQualityStep.Name = "nudQualityStep";
            this.nudQualityStep.Size = new System.Drawing.Size(100, 20);
            this.nudQualityStep.TabIndex = 13;
            // 
            // lblQualityLSE
            // 
            this.lblQualityLSE.AutoSize = true;
            this.lblQualityLSE.Location = new System.Drawing.Point(12, 196);
            this.lblQualityLSE.Name = "lblQualityLSE";
            this.lblQualityLSE.TabIndex = 14;
            this.lblQualityLSE.Text = "Quality LSE:";
            // 
            // nudQualityLSE
            // 
            this.nudQualityLSE.Location = new System.Drawing.Point(140, 194);
            this.nudQualityLSE.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudQualityLSE.Name = "nudQualityLSE";
            this.nudQualityLSE.Size = new System.Drawing.Size(100, 20);
            this.nudQualityLSE.TabIndex = 15;
            // 
            // lblSlopeMin
            // 
            this.lblSlopeMin.AutoSize = true;
            this.lblSlopeMin.Location = new System.Drawing.Point(12, 222);
            this.lblSlopeMin.Name = "lblSlopeMin";
            this.lblSlopeMin.TabIndex = 16;
            this.lblSlopeMin.Text = "Slope Min:";
            // 
            // nudSlopeMin
            // 
            this.nudSlopeMin.DecimalPlaces = 2;
            this.nudSlopeMin.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudSlopeMin.Location = new System.Drawing.Point(140, 220);
            this.nudSlopeMin.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudSlopeMin.Name = "nudSlopeMin";
            this.nudSlopeMin.Size = new System.Drawing.Size(100, 20);
            this.nudSlopeMin.TabIndex = 17;
            // 
            // lblSlopeMax
            // 
            this.lblSlopeMax.AutoSize = true;
            this.lblSlopeMax.Location = new System.Drawing.Point(12, 248);
            this.lblSlopeMax.Name = "lblSlopeMax";
            this.lblSlopeMax.TabIndex = 18;
            this.lblSlopeMax.Text = "Slope Max:";
            // 
            // nudSlopeMax
            // 
            this.nudSlopeMax.DecimalPlaces = 2;
            this.nudSlopeMax.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudSlopeMax.Location = new System.Drawing.Point(140, 246);
            this.nudSlopeMax.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudSlopeMax.Name = "nudSlopeMax";
            this.nudSlopeMax.Size = new System.Drawing.Size(100, 20);
            this.nudSlopeMax.TabIndex = 19;
            // 
            // lblMicronPerPixel
            // 
            this.lblMicronPerPixel.AutoSize = true;
            this.lblMicronPerPixel.Location = new System.Drawing.Point(12, 274);
            this.lblMicronPerPixel.Name = "lblMicronPerPixel";
            this.lblMicronPerPixel.TabIndex = 20;
            this.lblMicronPerPixel.Text = "Microns per Pixel:";
            // 
            // nudMicronPerPixel
            // 
            this.nudMicronPerPixel.DecimalPlaces = 3;
            this.nudMicronPerPixel.Location = new System.Drawing.Point(140, 272);
            this.nudMicronPerPixel.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudMicronPerPixel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudMicronPerPixel.Name = "nudMicronPerPixel";
            this.nudMicronPerPixel.Size = new System.Drawing.Size(100, 20);
            this.nudMicronPerPixel.TabIndex = 21;
            // 
            // lblMaxSeamWidth
            // 
            this.lblMaxSeamWidth.AutoSize = true;
            this.lblMaxSeamWidth.Location = new System.Drawing.Point(12, 300);
            this.lblMaxSeamWidth.Name = "lblMaxSeamWidth";
            this.lblMaxSeamWidth.TabIndex = 22;
            this.lblMaxSeamWidth.Text = "Max Seam Width (mm):";
            // 
            // nudMaxSeamWidth
            // 
            this.nudMaxSeamWidth.DecimalPlaces = 2;
            this.nudMaxSeamWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudMaxSeamWidth.Location = new System.Drawing.Point(140, 298);
            this.nudMaxSeamWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMaxSeamWidth.Name = "nudMaxSeamWidth";
            this.nudMaxSeamWidth.Size = new System.Drawing.Size(100, 20);
            this.nudMaxSeamWidth.TabIndex = 23;
            // 
            // lblFitLocation
            // 
            this.lblFitLocation.AutoSize = true;
            this.lblFitLocation.Location = new System.Drawing.Point(12, 326);
            this.lblFitLocation.Name = "lblFitLocation";
            this.lblFitLocation.TabIndex = 24;
            this.lblFitLocation.Text = "Fit Location:";
            // 
            // cmbxFitLocation
            // 
            this.cmbxFitLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxFitLocation.Items.AddRange(new object[] {
            "Left Edge",
            "Center",
            "Right Edge"});
            this.cmbxFitLocation.FormattingEnabled = true;
            this.cmbxFitLocation.Location = new System.Drawing.Point(140, 324);
            this.cmbxFitLocation.Name = "cmbxFitLocation";
            this.cmbxFitLocation.Size = new System.Drawing.Size(100, 21);
            this.cmbxFitLocation.TabIndex = 25;
            // 
            // lblCircleDiameter
            // 
            this.lblCircleDiameter.AutoSize = true;
            this.lblCircleDiameter.Location = new System.Drawing.Point(12, 352);
            this.lblCircleDiameter.Name = "lblCircleDiameter";
            this.lblCircleDiameter.TabIndex = 26;
            this.lblCircleDiameter.Text = "Circle Diameter (mm):";
            // 
            // nudCircleDiameter
            // 
            this.nudCircleDiameter.DecimalPlaces = 2;
            this.nudCircleDiameter.Location = new System.Drawing.Point(140, 350);
            this.nudCircleDiameter.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCircleDiameter.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudCircleDiameter.Name = "nudCircleDiameter";
            this.nudCircleDiameter.Size = new System.Drawing.Size(100, 20);
            this.nudCircleDiameter.TabIndex = 27;
            // 
            // btnCalibrate
            // 
            this.btnCalibrate.Location = new System.Drawing.Point(250, 348);
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.Size = new System.Drawing.Size(75, 23);
            this.btnCalibrate.TabIndex = 28;
            this.btnCalibrate.Text = "Calibrate";
            this.btnCalibrate.UseVisualStyleBackColor = true;
            this.btnCalibrate.Click += new System.EventHandler(this.btnCalibrate_Click);
            // 
            // lblBcOffset
            // 
            this.lblBcOffset.AutoSize = true;
            this.lblBcOffset.Location = new System.Drawing.Point(12, 378);
            this.lblBcOffset.Name = "lblBcOffset";
            this.lblBcOffset.TabIndex = 29;
            this.lblBcOffset.Text = "BC Offset (px):";
            // 
            // nudBcOffset
            // 
            this.nudBcOffset.DecimalPlaces = 1;
            this.nudBcOffset.Location = new System.Drawing.Point(140, 376);
            this.nudBcOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudBcOffset.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudBcOffset.Name = "nudBcOffset";
            this.nudBcOffset.Size = new System.Drawing.Size(100, 20);
            this.nudBcOffset.TabIndex = 30;
            // 
            // lblBcCrossHair
            // 
            this.lblBcCrossHair.AutoSize = true;
            this.lblBcCrossHair.Location = new System.Drawing.Point(12, 404);
            this.lblBcCrossHair.Name = "lblBcCrossHair";
            this.lblBcCrossHair.TabIndex = 31;
            this.lblBcCrossHair.Text = "BC Cross Hair (px):";
            // 
            // nudBcCrossHair
            // 
            this.nudBcCrossHair.DecimalPlaces = 1;
            this.nudBcCrossHair.Location = new System.Drawing.Point(140, 402);
            this.nudBcCrossHair.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudBcCrossHair.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudBcCrossHair.Name = "nudBcCrossHair";
            this.nudBcCrossHair.Size = new System.Drawing.Size(100, 20);
            this.nudBcCrossHair.TabIndex = 32;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(140, 432);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 33;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CameraConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 468);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.nudBcCrossHair);
            this.Controls.Add(this.lblBcCrossHair);
            this.Controls.Add(this.nudBcOffset);
            this.Controls.Add(this.lblBcOffset);
            this.Controls.Add(this.btnCalibrate);
            this.Controls.Add(this.nudCircleDiameter);
            this.Controls.Add(this.lblCircleDiameter);
            this.Controls.Add(this.cmbxFitLocation);
            this.Controls.Add(this.lblFitLocation);
            this.Controls.Add(this.nudMaxSeamWidth);
            this.Controls.Add(this.lblMaxSeamWidth);
            this.Controls.Add(this.nudMicronPerPixel);
            this.Controls.Add(this.lblMicronPerPixel);
            this.Controls.Add(this.nudSlopeMax);
            this.Controls.Add(this.lblSlopeMax);
            this.Controls.Add(this.nudSlopeMin);
            this.Controls.Add(this.lblSlopeMin);
            this.Controls.Add(this.nudQualityLSE);
            this.Controls.Add(this.lblQualityLSE);
            this.Controls.Add(this.nudQualityStep);
            this.Controls.Add(this.lblQualityStep);
            this.Controls.Add(this.nudY2);
            this.Controls.Add(this.lblY2);
            this.Controls.Add(this.nudX2);
            this.Controls.Add(this.lblX2);
            this.Controls.Add(this.nudY1);
            this.Controls.Add(this.lblY1);
            this.Controls.Add(this.nudX1);
            this.Controls.Add(this.lblX1);
            this.Controls.Add(this.nudCameraOffset);
            this.Controls.Add(this.lblCameraOffset);
            this.Controls.Add(this.nudExposureTime);
            this.Controls.Add(this.lblExposureTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Camera Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nudExposureTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCameraOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQualityStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQualityLSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlopeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlopeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMicronPerPixel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxSeamWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCircleDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBcCrossHair)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblExposureTime;
        private System.Windows.Forms.NumericUpDown nudExposureTime;
        private System.Windows.Forms.Label lblCameraOffset;
        private System.Windows.Forms.NumericUpDown nudCameraOffset;
        private System.Windows.Forms.Label lblX1;
        private System.Windows.Forms.NumericUpDown nudX1;
        private System.Windows.Forms.Label lblY1;
        private System.Windows.Forms.NumericUpDown nudY1;
        private System.Windows.Forms.Label lblX2;
        private System.Windows.Forms.NumericUpDown nudX2;
        private System.Windows.Forms.Label lblY2;
        private System.Windows.Forms.NumericUpDown nudY2;
        private System.Windows.Forms.Label lblQualityStep;
        private System.Windows.Forms.NumericUpDown nudQualityStep;
        private System.Windows.Forms.Label lblQualityLSE;
        private System.Windows.Forms.NumericUpDown nudQualityLSE;
        private System.Windows.Forms.Label lblSlopeMin;
        private System.Windows.Forms.NumericUpDown nudSlopeMin;
        private System.Windows.Forms.Label lblSlopeMax;
        private System.Windows.Forms.NumericUpDown nudSlopeMax;
        private System.Windows.Forms.Label lblMicronPerPixel;
        private System.Windows.Forms.NumericUpDown nudMicronPerPixel;
        private System.Windows.Forms.Label lblMaxSeamWidth;
        private System.Windows.Forms.NumericUpDown nudMaxSeamWidth;
        private System.Windows.Forms.Label lblFitLocation;
        private System.Windows.Forms.ComboBox cmbxFitLocation;
        private System.Windows.Forms.Label lblCircleDiameter;
        private System.Windows.Forms.NumericUpDown nudCircleDiameter;
        private System.Windows.Forms.Button btnCalibrate;
        private System.Windows.Forms.Label lblBcOffset;
        private System.Windows.Forms.NumericUpDown nudBcOffset;
        private System.Windows.Forms.Label lblBcCrossHair;
        private System.Windows.Forms.NumericUpDown nudBcCrossHair;
        private System.Windows.Forms.Button btnSave;
    }
}
