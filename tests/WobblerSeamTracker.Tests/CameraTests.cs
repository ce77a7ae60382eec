/*
 * Each test writes a frame file and opens a main window. It then works the camera buttons or a
 * settings dialog through the UI helpers and waits for the readouts that frame should give. Seams
 * are dark bands on a light frame, so the expected offsets, widths and slopes follow from the band
 * drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WobblerSeamTracker;
using Xunit;

public class CameraTests
{
    [Fact]
    public void ConnectFitsTheSeamFollowsItAndDisconnectStopsTheUpdates()
    {
        // The band covers columns 298 to 302, centred on 300. That gives an offset of 300.0 and,
        // since the band is vertical, a slope of 0.00.
        Frames.Seam(300);
        UI.With(UI.NewSettingsFile(), form =>
        {
            UI.Click(form, "btnCameraConnect");
            Assert.Equal("Connected", form.CameraConnStatus.Text);
            Assert.True(UI.WaitFor(() => UI.Text(form, "lblOffsetPx") == "300.0"));
            Assert.Equal("0.00", UI.Text(form, "lblSlope"));
            Assert.Equal("17.34", UI.Text(form, "lblOffsetMm"));  // 300 px at 57.8 um/px
            // Five dark columns, 298 to 302, shown with two digits.
            Assert.Equal("05", UI.Text(form, "lblSeamWidthPx"));
            Assert.Equal("0.0", UI.Text(form, "lblLSE"));

            Control view = UI.Find<ViewForm>(form, "ViewForm");
            UI.Find<CheckBox>(form, "ckbxSeamTrackLine").Checked = true;
            // Looks for red near column 300 on row 100 of the view: waited for after checking the
            // box, and waited away after unchecking it.
            Assert.True(UI.WaitFor(() => UI.Drawn(view, Color.Red, 300, 100)));
            UI.Find<CheckBox>(form, "ckbxSeamTrackLine").Checked = false;
            Assert.True(UI.WaitFor(() => !UI.Drawn(view, Color.Red, 300, 100)));

            Frames.Seam(250);
            Assert.True(UI.WaitFor(() => UI.Text(form, "lblOffsetPx") == "250.0"));

            UI.Click(form, "btnCameraDisconnect");
            Assert.Equal("Disconnected", form.CameraConnStatus.Text);
            // A frame moved to column 200 after disconnecting must leave the last reading of 250.0
            // through 600 ms of pumping.
            Frames.Seam(200);
            UI.Pump(600);
            Assert.Equal("250.0", UI.Text(form, "lblOffsetPx"));
        });
    }

    [Fact]
    public void MissingFrameTimesOutAndDisconnects()
    {
        // The variable now names a file that is never written, so no frame arrives.
        Frames.Missing();
        UI.With(UI.NewSettingsFile(), form =>
        {
            UI.Click(form, "btnCameraConnect");  // waits up to 6 s for a frame
            Assert.True(UI.WaitFor(() => UI.Text(form, "lblSeamStatus") == "ERROR: Camera Timeout"));
            Assert.Equal("Disconnected", form.CameraConnStatus.Text);
        });
    }

    [Fact]
    public void SeamSteeperThanTheSlopeLimitIsAnError()
    {
        // The band moves one column per row, a slope of magnitude 1, which must show as 1.00 in
        // red.
        Frames.Write((row, col) => Math.Abs(col - (100 + Camera.NR - row)) <= 2);
        UI.With(UI.NewSettingsFile(), form =>
        {
            UI.Click(form, "btnCameraConnect");
            Assert.True(UI.WaitFor(() => UI.Text(form, "lblSeamStatus") == "ERROR: Slope Out Of Bounds"));
            Assert.Equal("1.00", UI.Text(form, "lblSlope"));
            Assert.Equal(Color.Red, UI.Find<Label>(form, "lblSlope").ForeColor);
        });
    }

    [Fact]
    public void SavedCameraSettingsReachTheNextConnectAndAreReadBack()
    {
        Frames.Seam(300);
        string file = UI.NewSettingsFile();
        UI.With(file, form =>
        {
            UI.Dialog<CameraConfig>(form, "cameraSettingsToolMenu", dialog =>
            {
                UI.Find<NumericUpDown>(dialog, "nudX2").Value = 200;
                UI.Find<NumericUpDown>(dialog, "nudSlopeMax").Value = 0.25m;
                UI.Find<NumericUpDown>(dialog, "nudExposureTime").Value = 500;
                UI.Click(dialog, "btnSave");
            });
            UI.Click(form, "btnCameraConnect");
            // With nudX2 at 200, the seam at column 300 must be reported as not found.
            Assert.True(UI.WaitFor(() => UI.Text(form, "lblSeamStatus") == "ERROR: Seam Not Found"));
        });
        // A second window on the same file, so the values it shows were read back from disk.
        UI.With(file, form => UI.Dialog<CameraConfig>(form, "cameraSettingsToolMenu", dialog =>
        {
            Assert.Equal(200, UI.Find<NumericUpDown>(dialog, "nudX2").Value);
            Assert.Equal(0.25m, UI.Find<NumericUpDown>(dialog, "nudSlopeMax").Value);
            Assert.Equal(500, UI.Find<NumericUpDown>(dialog, "nudExposureTime").Value);
        }));
    }

    [Fact]
    public void CalibrateMeasuresTheDarkCircle()
    {
        // A circle 100 px across; the settings' circle is 15 mm.
        Frames.Write((row, col) => Math.Pow(col - 295.5, 2) + Math.Pow(row - 295.5, 2) < 2500);
        UI.With(UI.NewSettingsFile(), form => UI.Dialog<CameraConfig>(form, "cameraSettingsToolMenu", dialog =>
        {
            UI.Click(dialog, "btnCalibrate");
            // 15 mm across 100 px gives 15000 / 100 = 150 micrometres per pixel.
            Assert.Equal(150m, UI.Find<NumericUpDown>(dialog, "nudMicronPerPixel").Value);
        }));
    }
}
