/*
 * Checks the LED control by sampling one pixel of its background image. The pixel matches the
 * chosen colour while Status is on, matches the image captured at construction while off, and
 * alternates between the two while Blink is set.
 */
using System.Drawing;
using RenbeRio;
using Xunit;

public class LedTests
{
    /// <summary>
    /// This reads the pixel at (8, 8), so the image must be at least 9 by 9 pixels.
    /// </summary>
    private static Color shown(EVRARIA_LED_Gloss led)
    {
        return ((Bitmap)led.BackgroundImage).GetPixel(8, 8);
    }

    [Fact]
    public void StatusShowsTheColourOrOffAndBlinkAlternates()
    {
        using (EVRARIA_LED_Gloss led = new EVRARIA_LED_Gloss())
        {
            Color off = shown(led);
            led.SetColor = EVRARIA_LED_Gloss.lColors.Red;
            led.Status = true;
            Assert.Equal(Color.Red.ToArgb(), shown(led).ToArgb());
            led.Status = false;
            Assert.Equal(off.ToArgb(), shown(led).ToArgb());

            led.SetColor = EVRARIA_LED_Gloss.lColors.Blue;
            led.Blink = true;
            led.Status = true;
            // Each wait allows 2000 ms for the blink timer to toggle the image.
            Assert.True(UI.WaitFor(() => shown(led).ToArgb() == off.ToArgb(), 2000));
            Assert.True(UI.WaitFor(() => shown(led).ToArgb() == Color.Blue.ToArgb(), 2000));

            // Blink turned off while the off image shows, and on again while lit.
            Assert.True(UI.WaitFor(() => shown(led).ToArgb() == off.ToArgb(), 2000));
            led.Blink = false;
            // Turning Blink off relights the LED with its colour at once, even though the off
            // image was showing.
            Assert.Equal(Color.Blue.ToArgb(), shown(led).ToArgb());
            led.Status = true;
            led.Blink = true;
            Assert.True(UI.WaitFor(() => shown(led).ToArgb() == off.ToArgb(), 2000));
        }
    }
}
