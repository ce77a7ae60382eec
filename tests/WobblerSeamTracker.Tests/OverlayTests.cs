/*
 * Renders synthetic frames into a ViewForm and uses UI.Drawn to check the overlays. Red seam-line
 * pixels must lie on the fitted column only while the line is enabled, and a cyan crosshair must
 * appear at its set column.
 */
using System.Drawing;
using WobblerSeamTracker;
using Xunit;

public class OverlayTests
{
    /// <summary>
    /// Builds a blank full-size frame whose region covers the whole image; the offset is passed
    /// twice and showLine switches the seam line.
    /// </summary>
    private static CameraImage frame(float slope, float offset, bool showLine)
    {
        Bitmap image = new Bitmap(Camera.NC, Camera.NR);
        Region region = new Region(new Rectangle(0, 0, Camera.NC, Camera.NR));
        return new CameraImage(image, region, 0, slope, offset, offset, false, showLine, false);
    }

    [Fact]
    public void SeamLineLiesOnTheFittedColumnOnlyWhenShownAndCrossHairsAtTheirColumn()
    {
        using (ViewForm view = new ViewForm())
        {
            view.Show();
            // Rows count from the bottom in the fit: column = slope * (NR - row) + offset.
            view.updateView(frame(0.1f, 250, true));
            // At row 92 the expected column is 0.1 × (NR − 92) + 250, and at row 492 it is 0.1 ×
            // (NR − 492) + 250.
            Assert.True(UI.Drawn(view, Color.Red, 0.1f * (Camera.NR - 92) + 250, 92));
            Assert.True(UI.Drawn(view, Color.Red, 0.1f * (Camera.NR - 492) + 250, 492));

            view.updateView(frame(0.1f, 250, false));
            Assert.False(UI.Drawn(view, Color.Red, 0.1f * (Camera.NR - 92) + 250, 92));

            view.CrossHair = 100;
            // The crosshair is checked at one point, row 400 of column 100.
            Assert.True(UI.Drawn(view, Color.Cyan, 100, 400));
        }
    }
}
