namespace WobblerSeamTracker
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.settingsToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraSettingsToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.illuminatorSettingsToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.networkToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.wobblerNetworkToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.illuminatorNetworkToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraNetworkToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.wobblerProgramsToolMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlView = new System.Windows.Forms.Panel();
            this.wobblerStatusControl = new WobblerSeamTracker.WobblerStatusControl();
            this.gpbxConnections = new System.Windows.Forms.GroupBox();
            this.lblCamera = new System.Windows.Forms.Label();
            this.CameraConnStatus = new System.Windows.Forms.Label();
            this.btnCameraConnect = new System.Windows.Forms.Button();
            this.btnCameraDisconnect = new System.Windows.Forms.Button();
            this.lblWobbler = new System.Windows.Forms.Label();
            this.WobConn1Status = new System.Windows.Forms.Label();
            this.WobConn2Status = new System.Windows.Forms.Label();
            this.btnWobblerConnect = new System.Windows.Forms.Button();
            this.btnWobblerDisconnect = new System.Windows.Forms.Button();
            this.lblIlluminator = new System.Windows.Forms.Label();
            this.IllumConnStatus = new System.Windows.Forms.Label();
            this.btnIlluminatorConnect = new System.Windows.Forms.Button();
            this.btnIlluminatorDisconnect = new System.Windows.Forms.Button();
            this.gpbxSeamTracking = new System.Windows.Forms.GroupBox();
            this.ledSeamStatus = new RenbeRio.EVRARIA_LED_Gloss();
            this.lblSeamStatus = new System.Windows.Forms.Label();
            this.lblSlopeCaption = new System.Windows.Forms.Label();
            this.lblSlope = new System.Windows.Forms.Label();
            this.lblOffsetPxCaption = new System.Windows.Forms.Label();
            this.lblOffsetPx = new System.Windows.Forms.Label();
            this.lblOffsetMmCaption = new System.Windows.Forms.Label();
            this.lblOffsetMm = new System.Windows.Forms.Label();
            this.lblLSECaption = new System.Windows.Forms.Label();
            this.lblLSE = new System.Windows.Forms.Label();
            this.lblSeamWidthMmCaption = new System.Windows.Forms.Label();
            this.lblSeamWidthMm = new System.Windows.Forms.Label();
            this.lblSeamWidthPxCaption = new System.Windows.Forms.Label();
            this.lblSeamWidthPx = new System.Windows.Forms.Label();
            this.gpbxView = new System.Windows.Forms.GroupBox();
            this.ckbxMask = new System.Windows.Forms.CheckBox();
            this.ckbxSeamTrackLine = new System.Windows.Forms.CheckBox();
            this.ckbxProcArea = new System.Windows.Forms.CheckBox();
            this.ckbxCrossHairs = new System.Windows.Forms.CheckBox();
            this.txbxDebug = new System.Windows.Forms.TextBox();
            this.menuStrip.SuspendLayout();
            this.gpbxConnections.SuspendLayout();
            this.gpbxSeamTracking.SuspendLayout();
            this.gpbxView.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolMenu,
            this.wobblerProgramsToolMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1265, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // settingsToolMenu
            // 
            this.settingsToolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cameraSettingsToolMenu,
            this.illuminatorSettingsToolMenu,
            this.networkToolMenu});
            this.settingsToolMenu.Name = "settingsToolMenu";
            this.settingsToolMenu.Text = "Settings";
            // 
            // cameraSettingsToolMenu
            // 
            this.cameraSettingsToolMenu.Name = "cameraSettingsToolMenu";
            this.cameraSettingsToolMenu.Text = "Camera Settings";
            this.cameraSettingsToolMenu.Click += new System.EventHandler(this.cameraSettingsToolMenu_Click);
            // 
            // illuminatorSettingsToolMenu
            // 
            this.illuminatorSettingsToolMenu.Name = "illuminatorSettingsToolMenu";
            this.illuminatorSettingsToolMenu.Text = "Illuminator Settings";
            this.illuminatorSettingsToolMenu.Click += new System.EventHandler(this.illuminatorSettingsToolMenu_Click);
            // 
            // networkToolMenu
            // 
            this.networkToolMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wobblerNetworkToolMenu,
            this.illuminatorNetworkToolMenu,
            this.cameraNetworkToolMenu});
            this.networkToolMenu.Name = "networkToolMenu";
            this.networkToolMenu.Text = "Network Settings";
            // 
            // wobblerNetworkToolMenu
            // 
            this.wobblerNetworkToolMenu.Name = "wobblerNetworkToolMenu";
            this.wobblerNetworkToolMenu.Text = "Wobbler";
            this.wobblerNetworkToolMenu.Click += new System.EventHandler(this.wobblerNetworkToolMenu_Click);
            // 
            // illuminatorNetworkToolMenu
            // 
            this.illuminatorNetworkToolMenu.Name = "illuminatorNetworkToolMenu";
            this.illuminatorNetworkToolMenu.Text = "Illuminator";
            this.illuminatorNetworkToolMenu.Click += new System.EventHandler(this.illuminatorNetworkToolMenu_Click);
            // 
            // cameraNetworkToolMenu
            // 
            this.cameraNetworkToolMenu.Name = "cameraNetworkToolMenu";
            this.cameraNetworkToolMenu.Text = "Camera";
            this.cameraNetworkToolMenu.Click += new System.EventHandler(this.cameraNetworkToolMenu_Click);
            // 
            // wobblerProgramsToolMenu
            // 
            this.wobblerProgramsToolMenu.Name = "wobblerProgramsToolMenu";
            this.wobblerProgramsToolMenu.Text = "Wobbler Programs";
            this.wobblerProgramsToolMenu.Click += new System.EventHandler(this.wobblerProgramsToolMenu_Click);
            // 
            // pnlView
            // 
            this.pnlView.Location = new System.Drawing.Point(5, 30);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(800, 600);
            this.pnlView.TabIndex = 1;
            // 
            // wobblerStatusControl
            // 
            this.wobblerStatusControl.Location = new System.Drawing.Point(810, 30);
            this.wobblerStatusControl.Name = "wobblerStatusControl";
            this.wobblerStatusControl.TabIndex = 2;
            // 
            // gpbxConnections
            // 
            this.gpbxConnections.Controls.Add(this.lblCamera);
            this.gpbxConnections.Controls.Add(this.CameraConnStatus);
            this.gpbxConnections.Controls.Add(this.btnCameraConnect);
            this.gpbxConnections.Controls.Add(this.btnCameraDisconnect);
            this.gpbxConnections.Controls.Add(this.lblWobbler);
            this.gpbxConnections.Controls.Add(this.WobConn1Status);
            this.gpbxConnections.Controls.Add(this.WobConn2Status);
            this.gpbxConnections.Controls.Add(this.btnWobblerConnect);
            this.gpbxConnections.Controls.Add(this.btnWobblerDisconnect);
            this.gpbxConnections.Controls.Add(this.lblIlluminator);
            this.gpbxConnections.Controls.Add(this.IllumConnStatus);
            this.gpbxConnections.Controls.Add(this.btnIlluminatorConnect);
            this.gpbxConnections.Controls.Add(this.btnIlluminatorDisconnect);
            this.gpbxConnections.Location = new System.Drawing.Point(1020, 30);
            this.gpbxConnections.Name = "gpbxConnections";
            this.gpbxConnections.Size = new System.Drawing.Size(240, 170);
            this.gpbxConnections.TabIndex = 3;
            this.gpbxConnections.TabStop = false;
            this.gpbxConnections.Text = "Connections";
            // 
            // lblCamera
            // 
            this.lblCamera.AutoSize = true;
            this.lblCamera.Location = new System.Drawing.Point(8, 20);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.TabIndex = 4;
            this.lblCamera.Text = "Camera:";
            // 
            // CameraConnStatus
            // 
            this.CameraConnStatus.AutoSize = true;
            this.CameraConnStatus.ForeColor = System.Drawing.Color.Firebrick;
            this.CameraConnStatus.Location = new System.Drawing.Point(80, 20);
            this.CameraConnStatus.Name = "CameraConnStatus";
            this.CameraConnStatus.TabIndex = 5;
            this.CameraConnStatus.Text = "Disconnected";
            // 
            // btnCameraConnect
            // 
            this.btnCameraConnect.Location = new System.Drawing.Point(8, 38);
            this.btnCameraConnect.Name = "btnCameraConnect";
            this.btnCameraConnect.Size = new System.Drawing.Size(100, 23);
            this.btnCameraConnect.TabIndex = 6;
            this.btnCameraConnect.Text = "Connect";
            this.btnCameraConnect.UseVisualStyleBackColor = true;
            this.btnCameraConnect.Click += new System.EventHandler(this.btnCameraConnect_Click);
            // 
            // btnCameraDisconnect
            // 
            this.btnCameraDisconnect.Location = new System.Drawing.Point(113, 38);
            this.btnCameraDisconnect.Name = "btnCameraDisconnect";
            this.btnCameraDisconnect.Size = new System.Drawing.Size(100, 23);
            this.btnCameraDisconnect.TabIndex = 7;
            this.btnCameraDisconnect.Text = "Disconnect";
            this.btnCameraDisconnect.UseVisualStyleBackColor = true;
            this.btnCameraDisconnect.Click += new System.EventHandler(this.btnCameraDisconnect_Click);
            // 
            // lblWobbler
            // 
            this.lblWobbler.AutoSize = true;
            this.lblWobbler.Location = new System.Drawing.Point(8, 70);
            this.lblWobbler.Name = "lblWobbler";
            this.lblWobbler.TabIndex = 8;
            this.lblWobbler.Text = "Wobbler:";
            // 
            // WobConn1Status
            // 
            this.WobConn1Status.AutoSize = true;
            this.WobConn1Status.ForeColor = System.Drawing.Color.Firebrick;
            this.WobConn1Status.Location = new System.Drawing.Point(80, 70);
            this.WobConn1Status.Name = "WobConn1Status";
            this.WobConn1Status.TabIndex = 9;
            this.WobConn1Status.Text = "Disconnected";
            // 
            // WobConn2Status
            // 
            this.WobConn2Status.AutoSize = true;
            this.WobConn2Status.ForeColor = System.Drawing.Color.Firebrick;
            this.WobConn2Status.Location = new System.Drawing.Point(160, 70);
            this.WobConn2Status.Name = "WobConn2Status";
            this.WobConn2Status.TabIndex = 10;
            this.WobConn2Status.Text = "Disconnected";
            // 
            // btnWobblerConnect
            // 
            this.btnWobblerConnect.Location = new System.Drawing.Point(8, 88);
            this.btnWobblerConnect.Name = "btnWobblerConnect";
            this.btnWobblerConnect.Size = new System.Drawing.Size(100, 23);
            this.btnWobblerConnect.TabIndex = 11;
            this.btnWobblerConnect.Text = "Connect";
            this.btnWobblerConnect.UseVisualStyleBackColor = true;
            this.btnWobblerConnect.Click += new System.EventHandler(this.btnWobblerConnect_Click);
            // 
            // btnWobblerDisconnect
            // 
            this.btnWobblerDisconnect.Location = new System.Drawing.Point(113, 88);
            this.btnWobblerDisconnect.Name = "btnWobblerDisconnect";
            this.btnWobblerDisconnect.Size = new System.Drawing.Size(100, 23);
            this.btnWobblerDisconnect.TabIndex = 12;
            this.btnWobblerDisconnect.Text = "Disconnect";
            this.btnWobblerDisconnect.UseVisualStyleBackColor = true;
            this.btnWobblerDisconnect.Click += new System.EventHandler(this.btnWobblerDisconnect_Click);
            // 
            // lblIlluminator
            // 
            this.lblIlluminator.AutoSize = true;
            this.lblIlluminator.Location = new System.Drawing.Point(8, 120);
            this.lblIlluminator.Name = "lblIlluminator";
            this.lblIlluminator.TabIndex = 13;
            this.lblIlluminator.Text = "Illuminator:";
            // 
            // IllumConnStatus
            // 
            this.IllumConnStatus.AutoSize = true;
            this.IllumConnStatus.ForeColor = System.Drawing.Color.Firebrick;
            this.IllumConnStatus.Location = new System.Drawing.Point(80, 120);
            this.IllumConnStatus.Name = "IllumConnStatus";
            this.IllumConnStatus.TabIndex = 14;
            this.IllumConnStatus.Text = "Disconnected";
            // 
            // btnIlluminatorConnect
            // 
            this.btnIlluminatorConnect.Location = new System.Drawing.Point(8, 138);
            this.btnIlluminatorConnect.Name = "btnIlluminatorConnect";
            this.btnIlluminatorConnect.Size = new System.Drawing.Size(100, 23);
            this.btnIlluminatorConnect.TabIndex = 15;
            this.btnIlluminatorConnect.Text = "Connect";
            this.btnIlluminatorConnect.UseVisualStyleBackColor = true;
            this.btnIlluminatorConnect.Click += new System.EventHandler(this.btnIlluminatorConnect_Click);
            // 
            // btnIlluminatorDisconnect
            // 
            this.btnIlluminatorDisconnect.Location = new System.Drawing.Point(113, 138);
            this.btnIlluminatorDisconnect.Name = "btnIlluminatorDisconnect";
            this.btnIlluminatorDisconnect.Size = new System.Drawing.Size(100, 23);
            this.btnIlluminatorDisconnect.TabIndex = 16;
            this.btnIlluminatorDisconnect.Text = "Disconnect";
            this.btnIlluminatorDisconnect.UseVisualStyleBackColor = true;
            this.btnIlluminatorDisconnect.Click += new System.EventHandler(this.btnIlluminatorDisconnect_Click);
            // 
            // gpbxSeamTracking
            // 
            this.gpbxSeamTracking.Controls.Add(this.ledSeamStatus);
            this.gpbxSeamTracking.Controls.Add(this.lblSeamStatus);
            this.gpbxSeamTracking.Controls.Add(this.lblSlopeCaption);
            this.gpbxSeamTracking.Controls.Add(this.lblSlope);
            this.gpbxSeamTracking.Controls.Add(this.lblOffsetPxCaption);
            this.gpbxSeamTracking.Controls.Add(this.lblOffsetPx);
            this.gpbxSeamTracking.Controls.Add(this.lblOffsetMmCaption);
            this.gpbxSeamTracking.Controls.Add(this.lblOffsetMm);
            this.gpbxSeamTracking.Controls.Add(this.lblLSECaption);
            this.gpbxSeamTracking.Controls.Add(this.lblLSE);
            this.gpbxSeamTracking.Controls.Add(this.lblSeamWidthMmCaption);
            this.gpbxSeamTracking.Controls.Add(this.lblSeamWidthMm);
            this.gpbxSeamTracking.Controls.Add(this.lblSeamWidthPxCaption);
            this.gpbxSeamTracking.Controls.Add(this.lblSeamWidthPx);
            this.gpbxSeamTracking.Location = new System.Drawing.Point(1020, 205);
            this.gpbxSeamTracking.Name = "gpbxSeamTracking";
            this.gpbxSeamTracking.Size = new System.Drawing.Size(240, 170);
            this.gpbxSeamTracking.TabIndex = 17;
            this.gpbxSeamTracking.TabStop = false;
            this.gpbxSeamTracking.Text = "Seam Tracking";
            // 
            // ledSeamStatus
            // 
            this.ledSeamStatus.Label = "";
            this.ledSeamStatus.Location = new System.Drawing.Point(8, 20);
            this.ledSeamStatus.Name = "ledSeamStatus";
            this.ledSeamStatus.Size = new System.Drawing.Size(16, 16);
            this.ledSeamStatus.TabIndex = 18;
            // 
            // lblSeamStatus
            // 
            this.lblSeamStatus.AutoSize = true;
            this.lblSeamStatus.Location = new System.Drawing.Point(30, 21);
            this.lblSeamStatus.Name = "lblSeamStatus";
            this.lblSeamStatus.TabIndex = 19;
            this.lblSeamStatus.Text = "- - -";
            // 
            // lblSlopeCaption
            // 
            this.lblSlopeCaption.AutoSize = true;
            this.lblSlopeCaption.Location = new System.Drawing.Point(8, 45);
            this.lblSlopeCaption.Name = "lblSlopeCaption";
            this.lblSlopeCaption.TabIndex = 20;
            this.lblSlopeCaption.Text = "Slope:";
            // 
            // lblSlope
            // 
            this.lblSlope.AutoSize = true;
            this.lblSlope.Location = new System.Drawing.Point(120, 45);
            this.lblSlope.Name = "lblSlope";
            this.lblSlope.TabIndex = 21;
            this.lblSlope.Text = "- - -";
            // 
            // lblOffsetPxCaption
            // 
            this.lblOffsetPxCaption.AutoSize = true;
            this.lblOffsetPxCaption.Location = new System.Drawing.Point(8, 65);
            this.lblOffsetPxCaption.Name = "lblOffsetPxCaption";
            this.lblOffsetPxCaption.TabIndex = 22;
            this.lblOffsetPxCaption.Text = "Offset (px):";
            // 
            // lblOffsetPx
            // 
            this.lblOffsetPx.AutoSize = true;
            this.lblOffsetPx.Location = new System.Drawing.Point(120, 65);
            this.lblOffsetPx.Name = "lblOffsetPx";
            this.lblOffsetPx.TabIndex = 23;
            this.lblOffsetPx.Text = "- - -";
            // 
            // lblOffsetMmCaption
            // 
            this.lblOffsetMmCaption.AutoSize = true;
            this.lblOffsetMmCaption.Location = new System.Drawing.Point(8, 85);
            this.lblOffsetMmCaption.Name = "lblOffsetMmCaption";
            this.lblOffsetMmCaption.TabIndex = 24;
            this.lblOffsetMmCaption.Text = "Offset (mm):";
            // 
            // lblOffsetMm
            // 
            this.lblOffsetMm.AutoSize = true;
            this.lblOffsetMm.Location = new System.Drawing.Point(120, 85);
            this.lblOffsetMm.Name = "lblOffsetMm";
            this.lblOffsetMm.TabIndex = 25;
            this.lblOffsetMm.Text = "- - -";
            // 
            // lblLSECaption
            // 
            this.lblLSECaption.AutoSize = true;
            this.lblLSECaption.Location = new System.Drawing.Point(8, 105);
            this.lblLSECaption.Name = "lblLSECaption";
            this.lblLSECaption.TabIndex = 26;
            this.lblLSECaption.Text = "LSE:";
            // 
            // lblLSE
            // 
            this.lblLSE.AutoSize = true;
            this.lblLSE.Location = new System.Drawing.Point(120, 105);
            this.lblLSE.Name = "lblLSE";
            this.lblLSE.TabIndex = 27;
            this.lblLSE.Text = "- - -";
            // 
            // lblSeamWidthMmCaption
            // 
            this.lblSeamWidthMmCaption.AutoSize = true;
            this.lblSeamWidthMmCaption.Location = new System.Drawing.Point(8, 125);
            this.lblSeamWidthMmCaption.Name = "lblSeamWidthMmCaption";
            this.lblSeamWidthMmCaption.TabIndex = 28;
            this.lblSeamWidthMmCaption.Text = "Seam Width (mm):";
            // 
            // lblSeamWidthMm
            // 
            this.lblSeamWidthMm.AutoSize = true;
            this.lblSeamWidthMm.Location = new System.Drawing.Point(120, 125);
            this.lblSeamWidthMm.Name = "lblSeamWidthMm";
            this.lblSeamWidthMm.TabIndex = 29;
            this.lblSeamWidthMm.Text = "- - -";
            // 
            // lblSeamWidthPxCaption
            // 
            this.lblSeamWidthPxCaption.AutoSize = true;
            this.lblSeamWidthPxCaption.Location = new System.Drawing.Point(8, 145);
            this.lblSeamWidthPxCaption.Name = "lblSeamWidthPxCaption";
            this.lblSeamWidthPxCaption.TabIndex = 30;
            this.lblSeamWidthPxCaption.Text = "Seam Width (px):";
            // 
            // lblSeamWidthPx
            // 
            this.lblSeamWidthPx.AutoSize = true;
            this.lblSeamWidthPx.Location = new System.Drawing.Point(120, 145);
            this.lblSeamWidthPx.Name = "lblSeamWidthPx";
            this.lblSeamWidthPx.TabIndex = 31;
            this.lblSeamWidthPx.Text = "- - -";
            // 
            // gpbxView
            // 
            this.gpbxView.Controls.Add(this.ckbxMask);
            this.gpbxView.Controls.Add(this.ckbxSeamTrackLine);
            this.gpbxView.Controls.Add(this.ckbxProcArea);
            this.gpbxView.Controls.Add(this.ckbxCrossHairs);
            this.gpbxView.Location = new System.Drawing.Point(1020, 380);
            this.gpbxView.Name = "gpbxView";
            this.gpbxView.Size = new System.Drawing.Size(240, 120);
            this.gpbxView.TabIndex = 32;
            this.gpbxView.TabStop = false;
            this.gpbxView.Text = "View";
            // 
            // ckbxMask
            // 
            this.ckbxMask.AutoSize = true;
            this.ckbxMask.Location = new System.Drawing.Point(8, 20);
            this.ckbxMask.Name = "ckbxMask";
            this.ckbxMask.TabIndex = 33;
            this.ckbxMask.Text = "Mask";
            this.ckbxMask.UseVisualStyleBackColor = true;
            this.ckbxMask.CheckedChanged += new System.EventHandler(this.ckbxMask_CheckedChanged);
            // 
            // ckbxSeamTrackLine
            // 
            this.ckbxSeamTrackLine.AutoSize = true;
            this.ckbxSeamTrackLine.Location = new System.Drawing.Point(8, 44);
            this.ckbxSeamTrackLine.Name = "ckbxSeamTrackLine";
            this.ckbxSeamTrackLine.TabIndex = 34;
            this.ckbxSeamTrackLine.Text = "Seam Track Line";
            this.ckbxSeamTrackLine.UseVisualStyleBackColor = true;
            this.ckbxSeamTrackLine.CheckedChanged += new System.EventHandler(this.ckbxSeamTrackLine_CheckedChanged);
            // 
            // ckbxProcArea
            // 
            this.ckbxProcArea.AutoSize = true;
            this.ckbxProcArea.Location = new System.Drawing.Point(8, 68);
            this.ckbxProcArea.Name = "ckbxProcArea";
            this.ckbxProcArea.TabIndex = 35;
            this.ckbxProcArea.Text = "Process Area";
            this.ckbxProcArea.UseVisualStyleBackColor = true;
            this.ckbxProcArea.CheckedChanged += new System.EventHandler(this.ckbxProcArea_CheckedChanged);
            // 
            // ckbxCrossHairs
            // 
            this.ckbxCrossHairs.AutoSize = true;
            this.ckbxCrossHairs.Location = new System.Drawing.Point(8, 92);
            this.ckbxCrossHairs.Name = "ckbxCrossHairs";
            this.ckbxCrossHairs.TabIndex = 36;
            this.ckbxCrossHairs.Text = "Cross Hairs";
            this.ckbxCrossHairs.UseVisualStyleBackColor = true;
            this.ckbxCrossHairs.CheckedChanged += new System.EventHandler(this.ckbxCrossHairs_CheckedChanged);
            // 
            // txbxDebug
            // 
            this.txbxDebug.Location = new System.Drawing.Point(5, 635);
            this.txbxDebug.Multiline = true;
            this.txbxDebug.Name = "txbxDebug";
            this.txbxDebug.ReadOnly = true;
            this.txbxDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbxDebug.Size = new System.Drawing.Size(1255, 160);
            this.txbxDebug.TabIndex = 37;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 800);
            this.Controls.Add(this.txbxDebug);
            this.Controls.Add(this.gpbxView);
            this.Controls.Add(this.gpbxSeamTracking);
            this.Controls.Add(this.gpbxConnections);
            this.Controls.Add(this.wobblerStatusControl);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "Wobbler Seam Tracker";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.gpbxConnections.ResumeLayout(false);
            this.gpbxConnections.PerformLayout();
            this.gpbxSeamTracking.ResumeLayout(false);
            this.gpbxSeamTracking.PerformLayout();
            this.gpbxView.ResumeLayout(false);
            this.gpbxView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem settingsToolMenu;
        private System.Windows.Forms.ToolStripMenuItem cameraSettingsToolMenu;
        private System.Windows.Forms.ToolStripMenuItem illuminatorSettingsToolMenu;
        private System.Windows.Forms.ToolStripMenuItem networkToolMenu;
        private System.Windows.Forms.ToolStripMenuItem wobblerNetworkToolMenu;
        private System.Windows.Forms.ToolStripMenuItem illuminatorNetworkToolMenu;
        private System.Windows.Forms.ToolStripMenuItem cameraNetworkToolMenu;
        private System.Windows.Forms.ToolStripMenuItem wobblerProgramsToolMenu;
        private System.Windows.Forms.Panel pnlView;
        private WobblerSeamTracker.WobblerStatusControl wobblerStatusControl;
        private System.Windows.Forms.GroupBox gpbxConnections;
        private System.Windows.Forms.Label lblCamera;
        public System.Windows.Forms.Label CameraConnStatus;
        private System.Windows.Forms.Button btnCameraConnect;
        private System.Windows.Forms.Button btnCameraDisconnect;
        private System.Windows.Forms.Label lblWobbler;
        public System.Windows.Forms.Label WobConn1Status;
        public System.Windows.Forms.Label WobConn2Status;
        private System.Windows.Forms.Button btnWobblerConnect;
        private System.Windows.Forms.Button btnWobblerDisconnect;
        private System.Windows.Forms.Label lblIlluminator;
        public System.Windows.Forms.Label IllumConnStatus;
        private System.Windows.Forms.Button btnIlluminatorConnect;
        private System.Windows.Forms.Button btnIlluminatorDisconnect;
        private System.Windows.Forms.GroupBox gpbxSeamTracking;
        private RenbeRio.EVRARIA_LED_Gloss ledSeamStatus;
        private System.Windows.Forms.Label lblSeamStatus;
        private System.Windows.Forms.Label lblSlopeCaption;
        private System.Windows.Forms.Label lblSlope;
        private System.Windows.Forms.Label lblOffsetPxCaption;
        private System.Windows.Forms.Label lblOffsetPx;
        private System.Windows.Forms.Label lblOffsetMmCaption;
        private System.Windows.Forms.Label lblOffsetMm;
        private System.Windows.Forms.Label lblLSECaption;
        private System.Windows.Forms.Label lblLSE;
        private System.Windows.Forms.Label lblSeamWidthMmCaption;
        private System.Windows.Forms.Label lblSeamWidthMm;
        private System.Windows.Forms.Label lblSeamWidthPxCaption;
        private System.Windows.Forms.Label lblSeamWidthPx;
        private System.Windows.Forms.GroupBox gpbxView;
        private System.Windows.Forms.CheckBox ckbxMask;
        private System.Windows.Forms.CheckBox ckbxSeamTrackLine;
        private System.Windows.Forms.CheckBox ckbxProcArea;
        private System.Windows.Forms.CheckBox ckbxCrossHairs;
        private System.Windows.Forms.TextBox txbxDebug;
    }
}
