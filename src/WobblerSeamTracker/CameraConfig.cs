/*
 * Fills one control per tracking setting from the settings object when the dialog is built.
 * Calibrate can replace the micron-per-pixel box with a measurement from the library. On Save, all
 * sixteen values are copied back into that same object before the camera persists it. The Minimum
 * and Maximum set in the designer bound both what the user can enter and what the constructor can
 * load.
 */
using System;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    /// <summary>
    /// Edits the camera settings that the tracking uses. Save writes them into the settings and the
    /// settings file; they reach the library at the camera's next connect.
    /// </summary>
    public partial class CameraConfig : Form
    {
        private Camera camera;
        private CameraSettings settings;

        public CameraConfig(Camera camera, ref CameraSettings settings)
        {
            InitializeComponent();
            this.camera = camera;
            this.settings = settings;

            // Value setters throw ArgumentOutOfRangeException when a stored value lies outside the
            // box's range, e.g. an X1location of 600 against its maximum of 591, so the loaded
            // settings must already be in range.
            nudExposureTime.Value = settings.ExposureTime;
            nudCameraOffset.Value = settings.CameraOffset;
            nudX1.Value = settings.X1location;
            nudY1.Value = settings.Y1location;
            nudX2.Value = settings.X2location;
            nudY2.Value = settings.Y2location;
            nudQualityStep.Value = settings.QualityStep;
            nudQualityLSE.Value = settings.QualityLSE;
            nudSlopeMin.Value = (decimal)settings.SlopeMin;
            nudSlopeMax.Value = (decimal)settings.SlopeMax;
            nudMicronPerPixel.Value = (decimal)settings.MicronPerPixel;
            nudMaxSeamWidth.Value = (decimal)settings.MaxSeamWidth;
            // Indexes 0, 1 and 2 select Left Edge, Center and Right Edge; any stored value other
            // than these or -1 throws.
            cmbxFitLocation.SelectedIndex = settings.FitLocation;
            nudCircleDiameter.Value = (decimal)settings.CircleDiameterMm;
            nudBcOffset.Value = (decimal)settings.BcOffset;
            nudBcCrossHair.Value = (decimal)settings.BcCrossHair;
        }

        /// <summary>
        /// The camera looks at a dark circle of the diameter given; the library measures it.
        /// </summary>
        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            // The returned value must fall between 0.001 and 100000 or the setter throws, and it
            // is kept only if Save follows.
            nudMicronPerPixel.Value = (decimal)SeamTrackerDLL.CameraCalibration((float)nudCircleDiameter.Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            settings.ExposureTime = (long)nudExposureTime.Value;
            settings.CameraOffset = (long)nudCameraOffset.Value;
            settings.X1location = (int)nudX1.Value;
            settings.Y1location = (int)nudY1.Value;
            settings.X2location = (int)nudX2.Value;
            settings.Y2location = (int)nudY2.Value;
            settings.QualityStep = (int)nudQualityStep.Value;
            settings.QualityLSE = (int)nudQualityLSE.Value;
            settings.SlopeMin = (double)nudSlopeMin.Value;
            settings.SlopeMax = (double)nudSlopeMax.Value;
            settings.MicronPerPixel = (double)nudMicronPerPixel.Value;
            settings.MaxSeamWidth = (double)nudMaxSeamWidth.Value;
            settings.FitLocation = cmbxFitLocation.SelectedIndex;
            settings.CircleDiameterMm = (float)nudCircleDiameter.Value;
            settings.BcOffset = (float)nudBcOffset.Value;
            settings.BcCrossHair = (float)nudBcCrossHair.Value;

            // Runs after every field is assigned, so the saved file holds the edited values.
            camera.saveCameraSettings();
            Close();
        }
    }
}
