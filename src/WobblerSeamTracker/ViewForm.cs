/*
 * Shows a camera image in a picture box and paints overlays above it: the mask bounds, the seam
 * line, a center line and cross hairs. updateView copies the image, the region and the overlay
 * settings from a CameraImage, then invalidates the form. The overlay's Paint handler draws from
 * those stored values, shifted to the picture box's place.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    public class ViewForm : Form
    {
        private IContainer components;
        private PictureBox pboxView;
        private GraphicalOverlay graphicOverlay;
        /// <summary>
        /// Overlay state, written by updateView and read only while painting.
        /// </summary>
        private float slope = 0.0f;
        private float offset = 0.0f;
        private float centerOffset = 0.0f;
        private bool showMask = false;
        private bool showLine;
        private bool showArea;
        private float? crossHair;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pboxView = new System.Windows.Forms.PictureBox();
            this.graphicOverlay = new WobblerSeamTracker.GraphicalOverlay(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pboxView)).BeginInit();
            this.SuspendLayout();
            // 
            // graphicOverlay
            // 
            this.graphicOverlay.Paint += new System.EventHandler<System.Windows.Forms.PaintEventArgs>(this.graphicOverlay_Paint);
            // 
            // pboxView
            // 
            this.pboxView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pboxView.Location = new System.Drawing.Point(0, 0);
            this.pboxView.Name = "pboxView";
            this.pboxView.Size = new System.Drawing.Size(800, 600);
            this.pboxView.TabIndex = 1;
            this.pboxView.TabStop = false;
            // 
            // ViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 599);
            this.ControlBox = false;
            this.Controls.Add(this.pboxView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.pboxView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ViewForm()
        {
            InitializeComponent();
            graphicOverlay.Owner = this;
        }

        public void updateView(CameraImage cameraImage)
        {
            // With no image or no region, nothing is updated, so the previous picture and overlay
            // values stay shown.
            if ((cameraImage.image == null) || (cameraImage.region == null))
            {
                return;
            }
            else
            {
                slope = cameraImage.slope;
                offset = cameraImage.offset;
                centerOffset = cameraImage.centerOffset;

                showMask = cameraImage.ShowMask;
                showLine = cameraImage.ShowLine;
                showArea = cameraImage.ShowArea;

                Bitmap viewImage = cameraImage.image;

                if (viewImage == null)
                {
                    return;
                }

                // The region clips the picture box, and its bounds are what showMask outlines.
                pboxView.Region = cameraImage.region;
                pboxView.Image = viewImage;

                // Passing true also invalidates child controls, so the picture box repaints with
                // the form.
                Invalidate(true);
            }
        }

        /// <summary>
        /// The column of the cross hairs, or null to hide them.
        /// </summary>
        public float? CrossHair
        {
            set
            {
                crossHair = value;
                Invalidate(true);
            }
        }

        /// <summary>
        /// Draws in image coordinates at pboxView's place. The library counts rows from the bottom,
        /// so the seam's column at image row r is slope * (NR - r) + offset.
        /// </summary>
        private void graphicOverlay_Paint(object sender, PaintEventArgs e)
        {
            // Translating makes the picture box's top-left the origin, so image pixel positions
            // can be drawn directly.
            Point view = pboxView.Coordinates().Location;
            e.Graphics.TranslateTransform(view.X, view.Y);

            if (showMask)
                e.Graphics.DrawRectangle(Pens.Yellow, Rectangle.Round(pboxView.Region.GetBounds(e.Graphics)));
            if (showLine)
                e.Graphics.DrawLine(Pens.Red, slope * Camera.NR + offset, 0, slope + offset, Camera.NR - 1);
            if (showArea)
                e.Graphics.DrawLine(Pens.Lime, centerOffset, 0, centerOffset, Camera.NR - 1);
            if (crossHair.HasValue)
            {
                e.Graphics.DrawLine(Pens.Cyan, crossHair.Value, 0, crossHair.Value, Camera.NR - 1);
                // The horizontal hair lies on row NR / 2, using integer division, and spans every
                // column.
                e.Graphics.DrawLine(Pens.Cyan, 0, Camera.NR / 2, Camera.NC - 1, Camera.NR / 2);
            }
        }
    }
}
