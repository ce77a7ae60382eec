/*
 * An immutable snapshot passed to the view on each camera tick. It carries the frame bitmap, the
 * region to draw, the color mode, the slope, offset and center offset of the seam fit, and the
 * three overlay flags. The bitmap and region are stored as the references the caller gives, so the
 * bitmap may be refilled by the camera after this object is built.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    public class CameraImage
    {
        private Bitmap _image;
        private Region _region;
        private int _colorMode;
        private float _slope;
        private float _offset;
        private float _cOffset;
        private bool _showMask;
        private bool _showLine;
        private bool _showArea;
        

        public CameraImage(Bitmap image, Region region, int colorMode, float slope, float offset, float cOffset, bool showMask, bool showLine, bool showArea)
        {
            this._image = image;
            this._region = region;
            this._colorMode = colorMode;
            this._slope = slope;
            this._offset = offset;
            this._cOffset = cOffset;
            this._showMask = showMask;
            this._showLine = showLine;
            this._showArea = showArea;
        }


        public Bitmap image
        {
            get { return this._image; }
        }

        public Region region
        {
            get { return this._region; }
        }

        public int colorMode
        {
            get { return this._colorMode; }
        }

        public float slope
        {
            get { return this._slope; }
        }

        public float offset
        {
            get { return this._offset; }
        }

        public float centerOffset
        {
            get { return this._cOffset; }
        }

        public bool ShowMask
        {
            get { return this._showMask; }
        }

        public bool ShowLine
        {
            get { return this._showLine; }
        }

        public bool ShowArea
        {
            get { return this._showArea; }
        }
    }
}
