using System;
using System.Drawing;
using System.Linq;
using WobblerSeamTracker;
using Xunit;

public class OverlayTests
{
    /// <summary>The view's drawing, and whether it has the colour within a pixel of (x, y).</summary>
    private static bool drawn(ViewForm view, Color color, float x, int y)
    {
        UI.Pump(100);
        using (Bitmap shot = new Bitmap(view.Width, view.Height))
        {
            view.DrawToBitmap(shot, new Rectangle(0, 0, view.Width, view.Height));
            return new[] { -1, 0, 1 }.Any(dx => shot.GetPixel((int)Math.Round(x) + dx, y).ToArgb() == color.ToArgb());
        }
    }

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
            Assert.True(drawn(view, Color.Red, 0.1f * (Camera.NR - 92) + 250, 92));
            Assert.True(drawn(view, Color.Red, 0.1f * (Camera.NR - 492) + 250, 492));

            view.updateView(frame(0.1f, 250, false));
            Assert.False(drawn(view, Color.Red, 0.1f * (Camera.NR - 92) + 250, 92));

            view.CrossHair = 100;
            Assert.True(drawn(view, Color.Cyan, 100, 400));
        }
    }
}
