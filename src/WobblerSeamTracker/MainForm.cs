/*
 * Hosts the camera, wobbler and illuminator objects and shows what they report. Each object gets
 * the form and its own settings section at construction. The form exposes setters and update
 * methods for the seam readouts, the status LED and the debug log. One SystemSettings object holds
 * every section. The constructor loads it from the file and fills in any missing section, and each
 * settings save, network dialog and view checkbox writes the whole object back. Menu and button
 * handlers only forward to the device objects or open dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenbeRio;

namespace WobblerSeamTracker
{
    /// <summary>
    /// The main window: the camera view, the wobbler status panel, the connections, the seam
    /// readouts and the debug log. The settings file is read here and written on every change.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Path given by the caller; every save writes the current settings object to it.
        /// </summary>
        private string settingsFile;
        private ConfigReadWritter configFile = new ConfigReadWritter();
        /// <summary>
        /// Holds every section; the device objects receive its sections in the constructor, and
        /// saveCameraSettings and saveIlluminatorSettings replace whole sections.
        /// </summary>
        private SystemSettings settings = new SystemSettings();
        private Camera camera;
        private Wobbler wobbler;
        private Illuminator illuminator;
        private ViewForm viewForm;

        public MainForm(string settingsFile)
        {
            InitializeComponent();

            this.settingsFile = settingsFile;
            configFile.cfgFileReader(settingsFile, ref settings);
            // Any section still null after reading gets defaults before a device object is built
            // from it. The network sub-objects are created too, because the network menu handlers
            // read and edit them.
            if (settings.Camera == null)
                settings.Camera = new CameraSettings() { Network = new NetworkConfig() };
            if (settings.Wobbler == null)
                settings.Wobbler = new WobblerSettings() { Network = new NetworkConfig() };
            if (settings.Illuminator == null)
                settings.Illuminator = new IlluminatorSettings() { Network = new NetworkConfig() };
            if (settings.MainSettings == null)
                settings.MainSettings = new MainformSettings();

            // Devices are built only once every section is non-null; wobblerStatusControl is
            // initialised after the wobbler exists because it receives that object.
            camera = new Camera(this, settings.Camera);
            wobbler = new Wobbler(this, settings.Wobbler, wobblerStatusControl);
            wobblerStatusControl.initWobblerStatusControl(this, wobbler);
            illuminator = new Illuminator(this, settings.Illuminator);

            viewForm = new ViewForm();
            // A form must not be top-level to be added to another control's Controls, or Add
            // throws; without a border it shows as a plain child of pnlView.
            viewForm.TopLevel = false;
            viewForm.FormBorderStyle = FormBorderStyle.None;
            pnlView.Controls.Add(viewForm);
            viewForm.Show();

            // Restores the view options that the CheckedChanged handlers below record.
            ckbxMask.Checked = settings.MainSettings.ckbxMaskChecked;
            ckbxSeamTrackLine.Checked = settings.MainSettings.ckbxSeamTrackLineChecked;
            ckbxProcArea.Checked = settings.MainSettings.ckbxProcAreaChecked;
            ckbxCrossHairs.Checked = settings.MainSettings.ckbxCrossHairsChecked;
        }

        public int FocalLength
        {
            get { return wobbler.FocalLength; }
        }

        public float bC_offset
        {
            // Read from the current camera section, so it follows a section stored by
            // saveCameraSettings.
            get { return settings.Camera.BcOffset; }
        }

        public int WobbleOffset
        {
            set { wobbler.Offset = value; }
        }

        public string LSE_value
        {
            // These setters and the update methods below touch controls directly, unlike
            // debugWrite, so they must be called on the UI thread.
            set { lblLSE.Text = value; }
        }

        public string SeamWidth_value_mm
        {
            set { lblSeamWidthMm.Text = value; }
        }

        public string SeamWidth_value_px
        {
            set { lblSeamWidthPx.Text = value; }
        }

        /// <summary>
        /// Also called from the TCP receive threads, so it hands the line to the UI thread.
        /// </summary>
        public void debugWrite(string msg)
        {
            if (txbxDebug.InvokeRequired)
            {
                // Queues the same call on the UI thread without waiting; there InvokeRequired is
                // false and the line is appended.
                txbxDebug.BeginInvoke((MethodInvoker)(() => debugWrite(msg)));
                return;
            }
            txbxDebug.AppendText(msg + Environment.NewLine);
        }

        public void SeamTrackingStatusUpdate(string status, EVRARIA_LED_Gloss.lColors color)
        {
            lblSeamStatus.Text = status;
            ledSeamStatus.SetColor = color;
            ledSeamStatus.Status = true;
        }

        public void slopeUpdate(string slope, Color color)
        {
            lblSlope.Text = slope;
            lblSlope.ForeColor = color;
        }

        public void offsetPxUpdate(string offset, Color color)
        {
            lblOffsetPx.Text = offset;
            lblOffsetPx.ForeColor = color;
        }

        public void offsetMmUpdate(string offset, Color color)
        {
            lblOffsetMm.Text = offset;
            lblOffsetMm.ForeColor = color;
        }

        public void updateView(CameraImage cameraImage)
        {
            // Refreshes the crosshair from the checkbox before the new image reaches the view.
            showCrossHairs();
            viewForm.updateView(cameraImage);
        }

        public void saveCameraSettings(CameraSettings cameraSettings)
        {
            settings.Camera = cameraSettings;
            saveSettings();
        }

        public void saveIlluminatorSettings(IlluminatorSettings illuminatorSettings)
        {
            settings.Illuminator = illuminatorSettings;
            saveSettings();
        }

        private void saveSettings()
        {
            configFile.cfgFileWriter(settingsFile, settings);
        }

        /// <summary>
        /// Opens the network dialog on cfg; true, and the file written, when it was saved.
        /// </summary>
        private bool editNetworkConfig(NetworkConfig cfg)
        {
            using (EtherNetConfigForm cfgForm = new EtherNetConfigForm(ref cfg))
            {
                // Only DialogResult.Yes counts as saved; any other result returns false and writes
                // nothing. The dialog is disposed before the file is written.
                if (cfgForm.ShowDialog(this) != DialogResult.Yes)
                    return false;
            }
            saveSettings();
            return true;
        }

        private void showCrossHairs()
        {
            // The cast gives both branches the type float?, so null can be one of them.
            viewForm.CrossHair = ckbxCrossHairs.Checked ? (float?)settings.Camera.BcCrossHair : null;
        }

        private void btnCameraConnect_Click(object sender, EventArgs e)
        {
            camera.connect(true);
        }

        private void btnCameraDisconnect_Click(object sender, EventArgs e)
        {
            camera.connect(false);
        }

        private void btnWobblerConnect_Click(object sender, EventArgs e)
        {
            wobbler.connect(true);
        }

        private void btnWobblerDisconnect_Click(object sender, EventArgs e)
        {
            wobbler.connect(false);
        }

        private void btnIlluminatorConnect_Click(object sender, EventArgs e)
        {
            illuminator.connect(true);
        }

        private void btnIlluminatorDisconnect_Click(object sender, EventArgs e)
        {
            illuminator.connect(false);
        }

        private void cameraSettingsToolMenu_Click(object sender, EventArgs e)
        {
            camera.cameraSettingsForm();
        }

        private void illuminatorSettingsToolMenu_Click(object sender, EventArgs e)
        {
            illuminator.illumSettingsForm();
        }

        private void wobblerNetworkToolMenu_Click(object sender, EventArgs e)
        {
            // The wobbler gets the edited config only after a save; a cancelled dialog changes
            // nothing.
            if (editNetworkConfig(settings.Wobbler.Network))
                wobbler.updateWobbleConnectCfg(settings.Wobbler.Network);
        }

        private void illuminatorNetworkToolMenu_Click(object sender, EventArgs e)
        {
            editNetworkConfig(settings.Illuminator.Network);
        }

        private void cameraNetworkToolMenu_Click(object sender, EventArgs e)
        {
            NetworkConfig cfg = settings.Camera.Network;
            if (editNetworkConfig(cfg))
                SeamTrackerDLL.CameraNetworkConfig(cfg.IPAddressName, cfg.MaskName, cfg.GateWayName);
        }

        private void wobblerProgramsToolMenu_Click(object sender, EventArgs e)
        {
            using (WobblerProgramForm programForm = new WobblerProgramForm(wobbler))
            {
                programForm.ShowDialog(this);
            }
        }

        private void ckbxMask_CheckedChanged(object sender, EventArgs e)
        {
            // Each view checkbox applies its option, records it in MainSettings and writes the
            // file at once, so the constructor restores the choice on the next start.
            camera.ShowMaskArea = ckbxMask.Checked;
            settings.MainSettings.ckbxMaskChecked = ckbxMask.Checked;
            saveSettings();
        }

        private void ckbxSeamTrackLine_CheckedChanged(object sender, EventArgs e)
        {
            camera.ShowtrackLine = ckbxSeamTrackLine.Checked;
            settings.MainSettings.ckbxSeamTrackLineChecked = ckbxSeamTrackLine.Checked;
            saveSettings();
        }

        private void ckbxProcArea_CheckedChanged(object sender, EventArgs e)
        {
            camera.ShowProcArea = ckbxProcArea.Checked;
            settings.MainSettings.ckbxProcAreaChecked = ckbxProcArea.Checked;
            saveSettings();
        }

        private void ckbxCrossHairs_CheckedChanged(object sender, EventArgs e)
        {
            // updateView also reads the checkbox, so this takes effect at once and holds for later
            // frames.
            showCrossHairs();
            settings.MainSettings.ckbxCrossHairsChecked = ckbxCrossHairs.Checked;
            saveSettings();
        }
    }
}
