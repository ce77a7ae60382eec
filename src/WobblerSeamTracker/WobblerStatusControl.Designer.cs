namespace WobblerSeamTracker
{
    partial class WobblerStatusControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WobblerStatusControl));
            this.gpbxWobblerStatus = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ledWobbleActive = new RenbeRio.EVRARIA_LED_Gloss();
            this.ledSeamTrackEnabled = new RenbeRio.EVRARIA_LED_Gloss();
            this.pnlMatSpd = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblWobbleMaterialSpeed = new System.Windows.Forms.Label();
            this.pnlProgram = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblWobbleProg = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblWobbleMode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWobbleFreq = new System.Windows.Forms.Label();
            this.lblWobbleOffset = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblWobbleAmp = new System.Windows.Forms.Label();
            this.lblFocalLen = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClearAlarm = new System.Windows.Forms.Button();
            this.ckbxTrackingEnable = new System.Windows.Forms.CheckBox();
            this.ckbxWobbleEnable = new System.Windows.Forms.CheckBox();
            this.ledThermalFault = new RenbeRio.EVRARIA_LED_Gloss();
            this.ledYPosFault = new RenbeRio.EVRARIA_LED_Gloss();
            this.ledXPosFault = new RenbeRio.EVRARIA_LED_Gloss();
            this.ledYAxisFault = new RenbeRio.EVRARIA_LED_Gloss();
            this.ledXAxisFault = new RenbeRio.EVRARIA_LED_Gloss();
            this.ledInterlock = new RenbeRio.EVRARIA_LED_Gloss();
            this.ledSystemOk = new RenbeRio.EVRARIA_LED_Gloss();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gpbxWobblerStatus.SuspendLayout();
            this.pnlMatSpd.SuspendLayout();
            this.pnlProgram.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbxWobblerStatus
            // 
            this.gpbxWobblerStatus.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gpbxWobblerStatus.Controls.Add(this.label11);
            this.gpbxWobblerStatus.Controls.Add(this.label10);
            this.gpbxWobblerStatus.Controls.Add(this.label9);
            this.gpbxWobblerStatus.Controls.Add(this.label8);
            this.gpbxWobblerStatus.Controls.Add(this.ledWobbleActive);
            this.gpbxWobblerStatus.Controls.Add(this.ledSeamTrackEnabled);
            this.gpbxWobblerStatus.Controls.Add(this.pnlMatSpd);
            this.gpbxWobblerStatus.Controls.Add(this.pnlProgram);
            this.gpbxWobblerStatus.Controls.Add(this.lblFocalLen);
            this.gpbxWobblerStatus.Controls.Add(this.label7);
            this.gpbxWobblerStatus.Controls.Add(this.btnClearAlarm);
            this.gpbxWobblerStatus.Controls.Add(this.ckbxTrackingEnable);
            this.gpbxWobblerStatus.Controls.Add(this.ckbxWobbleEnable);
            this.gpbxWobblerStatus.Controls.Add(this.ledThermalFault);
            this.gpbxWobblerStatus.Controls.Add(this.ledYPosFault);
            this.gpbxWobblerStatus.Controls.Add(this.ledXPosFault);
            this.gpbxWobblerStatus.Controls.Add(this.ledYAxisFault);
            this.gpbxWobblerStatus.Controls.Add(this.ledXAxisFault);
            this.gpbxWobblerStatus.Controls.Add(this.ledInterlock);
            this.gpbxWobblerStatus.Controls.Add(this.ledSystemOk);
            this.gpbxWobblerStatus.Location = new System.Drawing.Point(5, 0);
            this.gpbxWobblerStatus.Name = "gpbxWobblerStatus";
            this.gpbxWobblerStatus.Size = new System.Drawing.Size(191, 592);
            this.gpbxWobblerStatus.TabIndex = 0;
            this.gpbxWobblerStatus.TabStop = false;
            this.gpbxWobblerStatus.Text = "Wobbler Status";
            this.toolTip1.SetToolTip(this.gpbxWobblerStatus, "Displays Wobbler Controller Status and allows for enabling/disabling seam tracking" +
        ".");
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(6, 252);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 19);
            this.label11.TabIndex = 31;
            this.label11.Text = "Operating Status";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(6, 429);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(180, 15);
            this.label10.TabIndex = 30;
            this.label10.Text = "Control Status";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(3, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(180, 15);
            this.label9.TabIndex = 29;
            this.label9.Text = "System Status";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(6, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 15);
            this.label8.TabIndex = 28;
            this.label8.Text = "Alarm Status";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ledWobbleActive
            // 
            this.ledWobbleActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledWobbleActive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledWobbleActive.BackgroundImage")));
            this.ledWobbleActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledWobbleActive.Blink = false;
            this.ledWobbleActive.Interval = 350;
            this.ledWobbleActive.Label = "Wobble Active";
            this.ledWobbleActive.Location = new System.Drawing.Point(20, 71);
            this.ledWobbleActive.Margin = new System.Windows.Forms.Padding(2);
            this.ledWobbleActive.Name = "ledWobbleActive";
            this.ledWobbleActive.Padding = new System.Windows.Forms.Padding(2);
            this.ledWobbleActive.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Green;
            this.ledWobbleActive.Size = new System.Drawing.Size(100, 16);
            this.ledWobbleActive.Status = false;
            this.ledWobbleActive.TabIndex = 27;
            this.toolTip1.SetToolTip(this.ledWobbleActive, "GREEN: Wobble is enabled and running \r\nGRAY:   Wobble is not currently running ");
            // 
            // ledSeamTrackEnabled
            // 
            this.ledSeamTrackEnabled.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledSeamTrackEnabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledSeamTrackEnabled.BackgroundImage")));
            this.ledSeamTrackEnabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledSeamTrackEnabled.Blink = false;
            this.ledSeamTrackEnabled.Interval = 350;
            this.ledSeamTrackEnabled.Label = "Tracking Enabled";
            this.ledSeamTrackEnabled.Location = new System.Drawing.Point(20, 91);
            this.ledSeamTrackEnabled.Margin = new System.Windows.Forms.Padding(2);
            this.ledSeamTrackEnabled.Name = "ledSeamTrackEnabled";
            this.ledSeamTrackEnabled.Padding = new System.Windows.Forms.Padding(2);
            this.ledSeamTrackEnabled.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Green;
            this.ledSeamTrackEnabled.Size = new System.Drawing.Size(100, 16);
            this.ledSeamTrackEnabled.Status = false;
            this.ledSeamTrackEnabled.TabIndex = 26;
            this.toolTip1.SetToolTip(this.ledSeamTrackEnabled, "GREEN: Seam Tracking is currently enabled and running\r\nGRAY:   Seam Tracking is no" +
        "t currently running");
            // 
            // pnlMatSpd
            // 
            this.pnlMatSpd.Controls.Add(this.label6);
            this.pnlMatSpd.Controls.Add(this.lblWobbleMaterialSpeed);
            this.pnlMatSpd.Enabled = false;
            this.pnlMatSpd.Location = new System.Drawing.Point(13, 375);
            this.pnlMatSpd.Name = "pnlMatSpd";
            this.pnlMatSpd.Size = new System.Drawing.Size(147, 23);
            this.pnlMatSpd.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Material Speed:";
            this.toolTip1.SetToolTip(this.label6, "User set track/material speed* \r\n\r\nNOTE: this should ideally be set to the same " +
        "velocity as the material.");
            // 
            // lblWobbleMaterialSpeed
            // 
            this.lblWobbleMaterialSpeed.AutoSize = true;
            this.lblWobbleMaterialSpeed.Location = new System.Drawing.Point(97, 7);
            this.lblWobbleMaterialSpeed.Name = "lblWobbleMaterialSpeed";
            this.lblWobbleMaterialSpeed.Size = new System.Drawing.Size(22, 13);
            this.lblWobbleMaterialSpeed.TabIndex = 20;
            this.lblWobbleMaterialSpeed.Text = "- - -";
            this.toolTip1.SetToolTip(this.lblWobbleMaterialSpeed, "User set track/material speed* \r\n\r\nNOTE: this should ideally be set to the same " +
        "velocity as the material.");
            // 
            // pnlProgram
            // 
            this.pnlProgram.Controls.Add(this.label1);
            this.pnlProgram.Controls.Add(this.lblWobbleProg);
            this.pnlProgram.Controls.Add(this.label2);
            this.pnlProgram.Controls.Add(this.lblWobbleMode);
            this.pnlProgram.Controls.Add(this.label3);
            this.pnlProgram.Controls.Add(this.lblWobbleFreq);
            this.pnlProgram.Controls.Add(this.lblWobbleOffset);
            this.pnlProgram.Controls.Add(this.label4);
            this.pnlProgram.Controls.Add(this.label5);
            this.pnlProgram.Controls.Add(this.lblWobbleAmp);
            this.pnlProgram.Enabled = false;
            this.pnlProgram.Location = new System.Drawing.Point(12, 260);
            this.pnlProgram.Name = "pnlProgram";
            this.pnlProgram.Size = new System.Drawing.Size(148, 119);
            this.pnlProgram.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Program:";
            this.toolTip1.SetToolTip(this.label1, "Currently selected wobble program");
            // 
            // lblWobbleProg
            // 
            this.lblWobbleProg.AutoSize = true;
            this.lblWobbleProg.Location = new System.Drawing.Point(98, 10);
            this.lblWobbleProg.Name = "lblWobbleProg";
            this.lblWobbleProg.Size = new System.Drawing.Size(22, 13);
            this.lblWobbleProg.TabIndex = 10;
            this.lblWobbleProg.Text = "- - -";
            this.toolTip1.SetToolTip(this.lblWobbleProg, "Currently selected wobble program");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Mode:";
            this.toolTip1.SetToolTip(this.label2, "Currently selected wobble mode (circle, line, etc.)");
            // 
            // lblWobbleMode
            // 
            this.lblWobbleMode.AutoSize = true;
            this.lblWobbleMode.Location = new System.Drawing.Point(98, 32);
            this.lblWobbleMode.Name = "lblWobbleMode";
            this.lblWobbleMode.Size = new System.Drawing.Size(22, 13);
            this.lblWobbleMode.TabIndex = 12;
            this.lblWobbleMode.Text = "- - -";
            this.toolTip1.SetToolTip(this.lblWobbleMode, "Currently selected wobble mode (circle, line, etc.)");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Frequency:";
            this.toolTip1.SetToolTip(this.label3, "Wobble Frequency");
            // 
            // lblWobbleFreq
            // 
            this.lblWobbleFreq.AutoSize = true;
            this.lblWobbleFreq.Location = new System.Drawing.Point(98, 54);
            this.lblWobbleFreq.Name = "lblWobbleFreq";
            this.lblWobbleFreq.Size = new System.Drawing.Size(22, 13);
            this.lblWobbleFreq.TabIndex = 14;
            this.lblWobbleFreq.Text = "- - -";
            this.toolTip1.SetToolTip(this.lblWobbleFreq, "Wobble Frequency");
            // 
            // lblWobbleOffset
            // 
            this.lblWobbleOffset.AutoSize = true;
            this.lblWobbleOffset.Location = new System.Drawing.Point(98, 98);
            this.lblWobbleOffset.Name = "lblWobbleOffset";
            this.lblWobbleOffset.Size = new System.Drawing.Size(22, 13);
            this.lblWobbleOffset.TabIndex = 18;
            this.lblWobbleOffset.Text = "- - -";
            this.toolTip1.SetToolTip(this.lblWobbleOffset, "Wobble digital offset* \r\n\r\nNOTE: this is not the same as tracking offset. this o" +
        "ffset is set by user and\r\nsummed with tracking offset.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Amplitude:";
            this.toolTip1.SetToolTip(this.label4, "Wobble Amplitude (Circle Diameter, Line Length, Fig8/Inf Length and Width)");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Offset:";
            this.toolTip1.SetToolTip(this.label5, "Wobble digital offset* \r\n\r\nNOTE: this is not the same as tracking offset. this o" +
        "ffset is set by user and\r\nsummed with tracking offset.");
            // 
            // lblWobbleAmp
            // 
            this.lblWobbleAmp.AutoSize = true;
            this.lblWobbleAmp.Location = new System.Drawing.Point(98, 76);
            this.lblWobbleAmp.Name = "lblWobbleAmp";
            this.lblWobbleAmp.Size = new System.Drawing.Size(22, 13);
            this.lblWobbleAmp.TabIndex = 16;
            this.lblWobbleAmp.Text = "- - -";
            this.toolTip1.SetToolTip(this.lblWobbleAmp, "Wobble Amplitude");
            // 
            // lblFocalLen
            // 
            this.lblFocalLen.AutoSize = true;
            this.lblFocalLen.Location = new System.Drawing.Point(110, 403);
            this.lblFocalLen.Name = "lblFocalLen";
            this.lblFocalLen.Size = new System.Drawing.Size(22, 13);
            this.lblFocalLen.TabIndex = 23;
            this.lblFocalLen.Text = "- - -";
            this.toolTip1.SetToolTip(this.lblFocalLen, "Wobbler Controller/Head Focal Length* \r\n\r\n*NOTE: The focal length determines the" +
        " total wobbler tracking range.\r\nThe total tracking range is (-FocalLength/100) t" +
        "o (FocalLengh/100). ");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 403);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Focal Length:";
            this.toolTip1.SetToolTip(this.label7, "Wobbler Controller/Head Focal Length* \r\n\r\n*NOTE: The focal length determines the" +
        " total wobbler tracking range.\r\nThe total tracking range is (-FocalLength/100) t" +
        "o (FocalLengh/100). ");
            // 
            // btnClearAlarm
            // 
            this.btnClearAlarm.Location = new System.Drawing.Point(49, 222);
            this.btnClearAlarm.Name = "btnClearAlarm";
            this.btnClearAlarm.Size = new System.Drawing.Size(75, 23);
            this.btnClearAlarm.TabIndex = 21;
            this.btnClearAlarm.Text = "Clear Alarms";
            this.toolTip1.SetToolTip(this.btnClearAlarm, "Attempt to clear alarms and put the controller back into a good state. \r\nIf alarm" +
        " conditions are still present, alarms will not be cleared");
            this.btnClearAlarm.UseVisualStyleBackColor = true;
            this.btnClearAlarm.Click += new System.EventHandler(this.btnClearAlarm_Click);
            // 
            // ckbxTrackingEnable
            // 
            this.ckbxTrackingEnable.AutoSize = true;
            this.ckbxTrackingEnable.Location = new System.Drawing.Point(21, 472);
            this.ckbxTrackingEnable.Name = "ckbxTrackingEnable";
            this.ckbxTrackingEnable.Size = new System.Drawing.Size(104, 17);
            this.ckbxTrackingEnable.TabIndex = 8;
            this.ckbxTrackingEnable.Text = "Tracking Enable";
            this.toolTip1.SetToolTip(this.ckbxTrackingEnable, "Checked:     Enable Seam Tracking \r\nUnchecked: Disable Seam Tracking");
            this.ckbxTrackingEnable.UseVisualStyleBackColor = true;
            this.ckbxTrackingEnable.CheckedChanged += new System.EventHandler(this.ckbxTrackingEnable_CheckedChanged);
            // 
            // ckbxWobbleEnable
            // 
            this.ckbxWobbleEnable.AutoSize = true;
            this.ckbxWobbleEnable.Location = new System.Drawing.Point(21, 449);
            this.ckbxWobbleEnable.Name = "ckbxWobbleEnable";
            this.ckbxWobbleEnable.Size = new System.Drawing.Size(99, 17);
            this.ckbxWobbleEnable.TabIndex = 7;
            this.ckbxWobbleEnable.Text = "Wobble Enable";
            this.toolTip1.SetToolTip(this.ckbxWobbleEnable, "Checked:     Enable Wobble\r\nUnchecked: Disable Wobble");
            this.ckbxWobbleEnable.UseVisualStyleBackColor = true;
            this.ckbxWobbleEnable.CheckedChanged += new System.EventHandler(this.ckbxWobbleEnable_CheckedChanged);
            // 
            // ledThermalFault
            // 
            this.ledThermalFault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledThermalFault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledThermalFault.BackgroundImage")));
            this.ledThermalFault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledThermalFault.Blink = false;
            this.ledThermalFault.Interval = 350;
            this.ledThermalFault.Label = "Thermal Fault";
            this.ledThermalFault.Location = new System.Drawing.Point(20, 206);
            this.ledThermalFault.Margin = new System.Windows.Forms.Padding(2);
            this.ledThermalFault.Name = "ledThermalFault";
            this.ledThermalFault.Padding = new System.Windows.Forms.Padding(2);
            this.ledThermalFault.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Red;
            this.ledThermalFault.Size = new System.Drawing.Size(100, 16);
            this.ledThermalFault.Status = false;
            this.ledThermalFault.TabIndex = 6;
            this.toolTip1.SetToolTip(this.ledThermalFault, "RED:    Wobbler controller has detected a thermal fault* \r\nGRAY: Good\r\n\r\n* Will occ" +
        "ur when unit temperature exceeds 75 C ");
            // 
            // ledYPosFault
            // 
            this.ledYPosFault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledYPosFault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledYPosFault.BackgroundImage")));
            this.ledYPosFault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledYPosFault.Blink = false;
            this.ledYPosFault.Interval = 350;
            this.ledYPosFault.Label = "Y Position Fault";
            this.ledYPosFault.Location = new System.Drawing.Point(20, 186);
            this.ledYPosFault.Margin = new System.Windows.Forms.Padding(2);
            this.ledYPosFault.Name = "ledYPosFault";
            this.ledYPosFault.Padding = new System.Windows.Forms.Padding(2);
            this.ledYPosFault.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Red;
            this.ledYPosFault.Size = new System.Drawing.Size(100, 16);
            this.ledYPosFault.Status = false;
            this.ledYPosFault.TabIndex = 5;
            this.toolTip1.SetToolTip(this.ledYPosFault, "RED:    Wobbler controller has detected a X-position fault*\r\nGRAY: Good\r\n \r\n* A pos" +
        "ition fault occurs when galvanometer moves to an unexpected/unpredicted position" +
        "");
            // 
            // ledXPosFault
            // 
            this.ledXPosFault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledXPosFault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledXPosFault.BackgroundImage")));
            this.ledXPosFault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledXPosFault.Blink = false;
            this.ledXPosFault.Interval = 350;
            this.ledXPosFault.Label = "X Position Fault";
            this.ledXPosFault.Location = new System.Drawing.Point(20, 166);
            this.ledXPosFault.Margin = new System.Windows.Forms.Padding(2);
            this.ledXPosFault.Name = "ledXPosFault";
            this.ledXPosFault.Padding = new System.Windows.Forms.Padding(2);
            this.ledXPosFault.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Red;
            this.ledXPosFault.Size = new System.Drawing.Size(100, 16);
            this.ledXPosFault.Status = false;
            this.ledXPosFault.TabIndex = 4;
            this.toolTip1.SetToolTip(this.ledXPosFault, "RED:    Wobbler controller has detected an X-position fault*\r\nGRAY: Good\r\n \r\n* A pos" +
        "ition fault occurs when galvanometer moves to an unexpected/unpredicted position" +
        "");
            // 
            // ledYAxisFault
            // 
            this.ledYAxisFault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledYAxisFault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledYAxisFault.BackgroundImage")));
            this.ledYAxisFault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledYAxisFault.Blink = false;
            this.ledYAxisFault.Interval = 350;
            this.ledYAxisFault.Label = "Y Axis Fault";
            this.ledYAxisFault.Location = new System.Drawing.Point(20, 146);
            this.ledYAxisFault.Margin = new System.Windows.Forms.Padding(2);
            this.ledYAxisFault.Name = "ledYAxisFault";
            this.ledYAxisFault.Padding = new System.Windows.Forms.Padding(2);
            this.ledYAxisFault.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Red;
            this.ledYAxisFault.Size = new System.Drawing.Size(100, 16);
            this.ledYAxisFault.Status = false;
            this.ledYAxisFault.TabIndex = 3;
            this.toolTip1.SetToolTip(this.ledYAxisFault, "RED:    Wobbler controller has detected a Y-axis fault* \r\nGRAY: Good\r\n\r\n* Typically c" +
        "aused by no/bad connection from controller to head ");
            // 
            // ledXAxisFault
            // 
            this.ledXAxisFault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledXAxisFault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledXAxisFault.BackgroundImage")));
            this.ledXAxisFault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledXAxisFault.Blink = false;
            this.ledXAxisFault.Interval = 350;
            this.ledXAxisFault.Label = "X Axis Fault";
            this.ledXAxisFault.Location = new System.Drawing.Point(20, 126);
            this.ledXAxisFault.Margin = new System.Windows.Forms.Padding(2);
            this.ledXAxisFault.Name = "ledXAxisFault";
            this.ledXAxisFault.Padding = new System.Windows.Forms.Padding(2);
            this.ledXAxisFault.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Red;
            this.ledXAxisFault.Size = new System.Drawing.Size(100, 16);
            this.ledXAxisFault.Status = false;
            this.ledXAxisFault.TabIndex = 2;
            this.toolTip1.SetToolTip(this.ledXAxisFault, "RED:    Wobbler controller has detected an X-axis fault* \r\nGRAY: Good\r\n\r\n* Typically" +
        " caused by no/bad connection from controller to head ");
            // 
            // ledInterlock
            // 
            this.ledInterlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledInterlock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledInterlock.BackgroundImage")));
            this.ledInterlock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledInterlock.Blink = false;
            this.ledInterlock.Interval = 350;
            this.ledInterlock.Label = "Interlock Open";
            this.ledInterlock.Location = new System.Drawing.Point(20, 51);
            this.ledInterlock.Margin = new System.Windows.Forms.Padding(2);
            this.ledInterlock.Name = "ledInterlock";
            this.ledInterlock.Padding = new System.Windows.Forms.Padding(2);
            this.ledInterlock.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Red;
            this.ledInterlock.Size = new System.Drawing.Size(100, 16);
            this.ledInterlock.Status = false;
            this.ledInterlock.TabIndex = 1;
            this.toolTip1.SetToolTip(this.ledInterlock, "RED: Wobbler has opened fiber interlock due to an error\r\nGRAY: Wobbler has closed" +
        " fiber interlock*\r\n\r\n*NOTE: interlock may still be opened from somewhere else in" +
        " the system.");
            // 
            // ledSystemOk
            // 
            this.ledSystemOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ledSystemOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ledSystemOk.BackgroundImage")));
            this.ledSystemOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ledSystemOk.Blink = false;
            this.ledSystemOk.Interval = 350;
            this.ledSystemOk.Label = "Ready";
            this.ledSystemOk.Location = new System.Drawing.Point(20, 30);
            this.ledSystemOk.Margin = new System.Windows.Forms.Padding(2);
            this.ledSystemOk.Name = "ledSystemOk";
            this.ledSystemOk.Padding = new System.Windows.Forms.Padding(2);
            this.ledSystemOk.SetColor = RenbeRio.EVRARIA_LED_Gloss.lColors.Green;
            this.ledSystemOk.Size = new System.Drawing.Size(92, 17);
            this.ledSystemOk.Status = false;
            this.ledSystemOk.TabIndex = 0;
            this.toolTip1.SetToolTip(this.ledSystemOk, "GREEN: Wobbler is in good condition \r\nGRAY:   Wobbler is not ready due to an error" +
        " ");
            // 
            // WobblerStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.gpbxWobblerStatus);
            this.Name = "WobblerStatusControl";
            this.Size = new System.Drawing.Size(206, 594);
            this.gpbxWobblerStatus.ResumeLayout(false);
            this.gpbxWobblerStatus.PerformLayout();
            this.pnlMatSpd.ResumeLayout(false);
            this.pnlMatSpd.PerformLayout();
            this.pnlProgram.ResumeLayout(false);
            this.pnlProgram.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private RenbeRio.EVRARIA_LED_Gloss ledSystemOk;
        private System.Windows.Forms.Label lblWobbleMaterialSpeed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblWobbleOffset;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblWobbleAmp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblWobbleFreq;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblWobbleMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblWobbleProg;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckbxTrackingEnable;
        private System.Windows.Forms.CheckBox ckbxWobbleEnable;
        private RenbeRio.EVRARIA_LED_Gloss ledThermalFault;
        private RenbeRio.EVRARIA_LED_Gloss ledYPosFault;
        private RenbeRio.EVRARIA_LED_Gloss ledXPosFault;
        private RenbeRio.EVRARIA_LED_Gloss ledYAxisFault;
        private RenbeRio.EVRARIA_LED_Gloss ledXAxisFault;
        private RenbeRio.EVRARIA_LED_Gloss ledInterlock;
        private System.Windows.Forms.Button btnClearAlarm;
        private System.Windows.Forms.Label lblFocalLen;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlProgram;
        private System.Windows.Forms.Panel pnlMatSpd;
        private RenbeRio.EVRARIA_LED_Gloss ledWobbleActive;
        private RenbeRio.EVRARIA_LED_Gloss ledSeamTrackEnabled;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.GroupBox gpbxWobblerStatus;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
