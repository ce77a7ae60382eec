using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    /// <summary>
    /// Lets a form draw over its child controls: it hooks the Paint of its owner and of every child
    /// control, and raises its own Paint with the Graphics moved so that handlers draw in the
    /// top-level form's coordinates.
    /// </summary>
    public class GraphicalOverlay : Component
    {
        public event EventHandler<PaintEventArgs> Paint;

        public GraphicalOverlay(IContainer container)
        {
            container.Add(this);
        }

        public Form Owner
        {
            set { hookPaint(value); }
        }

        private void hookPaint(Control control)
        {
            control.Paint += new PaintEventHandler(this.control_Paint);

            foreach (Control child in control.Controls)
                hookPaint(child);
        }

        private void control_Paint(object sender, PaintEventArgs e)
        {
            if (Paint == null)
                return;

            Point location = ((Control)sender).Coordinates().Location;
            GraphicsState state = e.Graphics.Save();
            e.Graphics.TranslateTransform(-location.X, -location.Y);
            Paint(sender, e);
            e.Graphics.Restore(state);
        }
    }
}
