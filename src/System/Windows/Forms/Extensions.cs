/*
 * Adds an extension that gives a control's rectangle in the client coordinates of its top-level
 * form, so drawing on that form can line up with the control.
 */
using System.Drawing;

namespace System.Windows.Forms
{
    public static class Extensions
    {
        // get coordinates relative to the topmost parent control
        public static Rectangle Coordinates(this Control control)
        {
            Rectangle rectangle;
            // The cast throws unless the top-level control is a Form.
            Form form = (Form)control.TopLevelControl;

            if (control == form)
            {
                rectangle = form.ClientRectangle;
            }
            else
            {
                // Bounds are in the parent's client space, so they go to screen through the parent
                // and then back into the form's client space.
                rectangle = form.RectangleToClient(control.Parent.RectangleToScreen(control.Bounds));
            }

            return rectangle;
        }
    }
}
