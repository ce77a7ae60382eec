/*
 * Drives a camera through SeamTrackerDLL. connect(true) sends exposure, camera offset and the
 * algorithm window from CameraSettings, starts acquisition, waits for a usable offset, sets a
 * grayscale palette and starts a Forms timer. connect(false) stops both. Each tick reads the fit
 * results and an error code, reports status, offset, slope, LSE and seam width to the MainForm,
 * and copies the DLL's frame into one reused 592×592 8-bit bitmap. That bitmap goes to
 * MainForm.updateView inside a CameraImage. The settings object is edited by CameraConfig and
 * saved through the parent.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace WobblerSeamTracker
{
    public class Camera
    {
        public const int NR = 592;
        public const int NC = 592;

        private const float MAX_OFFSET = 10;
        private const float MIN_OFFSET = -10;
        private const float COEFFICIENT_2 = 204.7f;
        private const int ZERO_OFFSET = 2048;

        private const int ENABLE_FLAG = 0x4000;
        private const int GOOD_DATA_FLAG = 0x2000;
        private const int BAD_DATA_FLAG = 0xdfff;

        private MainForm parent;
        private CameraSettings settings;
        /// <summary>
        /// The same bitmap is refilled on every tick and handed out each time, so any CameraImage
        /// built from it shows the newest frame.
        /// </summary>
        private Bitmap image = new Bitmap(NR, NC, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
        private int NRxNC = NR * NC;
        private Timer imageUpdateTimer;
        /// <summary>
        /// Starts true, so the first good tick reports "Out of Range" until a range check has run.
        /// </summary>
        private bool boundary_flag = true;

        private bool connected;
        private bool showMaskArea = false;
        private bool showtrackLine = false;
        private bool showProcArea = false;
        private float b, m, c, lse, seam_width_mm, seam_width_px;
        private bool ErrorFlagSeamTracking;
        private int delayLSE2Val = 0;

        private float micron_per_pixel;

        public int colorMode;
        public float umPx { get { return micron_per_pixel; } }
        public bool isCameraConnected { get { return connected; } }

        public bool ShowMaskArea { set { this.showMaskArea = value; } }
        public bool ShowtrackLine { set { this.showtrackLine = value; } }
        public bool ShowProcArea { set { this.showProcArea = value; } }

        public int ImageUpdateRate { set { this.imageUpdateTimer.Interval = value; } }
        public Camera( MainForm parent, CameraSettings settings )
        {
            this.parent = parent;
            this.settings = settings;

            this.imageUpdateTimer = new Timer();
            this.imageUpdateTimer.Interval = 50;
            this.imageUpdateTimer.Tick += new System.EventHandler(this.imageUpdateTimer_Tick);
        }

        public bool connect(bool connect){
            try{

                if (connect){

                    SeamTrackerDLL.setExposureTime((int)settings.ExposureTime);
                    SeamTrackerDLL.setCameraOffset((int)settings.CameraOffset);

                    // The Y bounds are mirrored against NR and swapped, so the lower value stays
                    // first. Y1=100 and Y2=300 become 292 and 492. The maximum seam width is
                    // converted to pixels: 0.5 × 1000 / 10 µm per pixel gives 50.
                    SeamTrackerDLL.setAlgorithmWindow(settings.X1location, (NR - settings.Y2location),
                                                      settings.X2location, (NR - settings.Y1location),
                                                      settings.QualityStep, settings.QualityLSE,
                                                      (int)(settings.MaxSeamWidth * 1000 / settings.MicronPerPixel),
                                                      (float)settings.SlopeMin, (float)settings.SlopeMax,
                                                      settings.FitLocation,
                                                      parent.FocalLength, (float)settings.MicronPerPixel);

                    SeamTrackerDLL.runAcquisition();

                    Stopwatch sw = Stopwatch.StartNew();
                    float time = 0;
                    float offset = 0;
                    bool timeout = false;
                    
                    //wait for the camera to output on offset that isn't gibberish
                    while(offset < 0.1)
                    {                       
                        time = sw.ElapsedMilliseconds;
                        offset = SeamTrackerDLL.returnOffset();

                        if (time > 6000)
                        {
                            sw.Stop();
                            if (offset >= 0.1) break;

                            timeout = true;
                            break;
                        }
                    }

                    if (timeout) parent.SeamTrackingStatusUpdate("ERROR: Bad Frame", RenbeRio.EVRARIA_LED_Gloss.lColors.Red);
                    else parent.SeamTrackingStatusUpdate("GOOD", RenbeRio.EVRARIA_LED_Gloss.lColors.Green);

                    imageUpdateTimer.Start();
                    
                    this.connected = true;

                    ColorPalette tempPalette = image.Palette;

                    // An 8bpp indexed bitmap draws through its palette, so entry i is set to gray
                    // level i. The palette is copied out, edited and assigned back, because GDI+
                    // only applies a palette on assignment.
                    for (int i = 0; i < 256; i++) tempPalette.Entries[i] = Color.FromArgb(i, i, i);
                    image.Palette = tempPalette;

                    parent.CameraConnStatus.Text = "Connected";
                    parent.CameraConnStatus.ForeColor = Color.FromArgb(21, 147, 71);
                    parent.CameraConnStatus.Refresh();

                    return true;
                }else{

                    this.imageUpdateTimer.Stop();

                    SeamTrackerDLL.stopAcquisition();
                    this.connected = false;

                    // Clears the parent's wobble offset when the camera stops.
                    parent.WobbleOffset = 0;

                    parent.CameraConnStatus.Text = "Disconnected";
                    parent.CameraConnStatus.ForeColor = Color.Firebrick;
                    parent.CameraConnStatus.Refresh();

                    return true;
                }
            }catch (Exception e){
                parent.debugWrite("ERROR: Camera connection error = " + e.Message);
                this.connected = false;
                return false;
            }
        }
 
        public void cameraSettingsForm() {
            try {

                // The settings are passed by ref, so the dialog can edit or replace this.settings,
                // and the next connect or tick uses the result.
                CameraConfig cConfig = new CameraConfig(this, ref settings);              
                cConfig.ShowDialog();
                cConfig.Dispose();

            } catch (Exception e) {
                parent.debugWrite("ERROR: MainForm.cameraSettingsToolMenu_Click() = " + e.Message);
            }
        }

        public void saveCameraSettings()
        {
            parent.saveCameraSettings(settings);
        }

        private void imageUpdateTimer_Tick(object sender, EventArgs e){
            try {

                b = SeamTrackerDLL.returnOffset();
                m = SeamTrackerDLL.returnSlope();
                c = SeamTrackerDLL.returnCenterOffset();
                byte ec = SeamTrackerDLL.returnErrorCode();
                micron_per_pixel = (float)this.settings.MicronPerPixel;

                // Zero on every fifth tick, so with the default 50 ms interval the displayed
                // numbers refresh every 250 ms. The status and the image still update on every
                // tick.
                int delayOffset = delayLSE2Val++ % 5;
                lse = SeamTrackerDLL.returnLSE();
                seam_width_px = SeamTrackerDLL.returnSeamWidth();
                // Converts pixels to millimetres: 40 px at 10 µm per pixel gives 0.40 mm.
                seam_width_mm = seam_width_px * 0.001f * (float)this.settings.MicronPerPixel;

                if(delayOffset == 0) {
                    parent.LSE_value = lse.ToString("0.0");
                    parent.SeamWidth_value_mm = seam_width_mm.ToString("0.00");
                    parent.SeamWidth_value_px = seam_width_px.ToString("00");
                }
                
              
                // The error bits are checked in a fixed order: 8 (timeout, which also
                // disconnects), then 1, 4 and 2. Only the first bit that is set is reported.
                if((ec & 8) != 0){
                    parent.SeamTrackingStatusUpdate("ERROR: Camera Timeout", RenbeRio.EVRARIA_LED_Gloss.lColors.Red);
                
                    connect(false);

                } else if ((ec & 1) != 0){
                    parent.slopeUpdate(m.ToString("0.00"), Color.Red);
                    parent.SeamTrackingStatusUpdate("ERROR: Seam Not Found", RenbeRio.EVRARIA_LED_Gloss.lColors.Red);
                
                } else if ((ec & 4) != 0){
                    parent.slopeUpdate(m.ToString("0.00"), Color.Red);
                    parent.SeamTrackingStatusUpdate("ERROR: LSE Above Limit", RenbeRio.EVRARIA_LED_Gloss.lColors.Red);
                } else if ((ec & 2) != 0){
                    parent.slopeUpdate(m.ToString("0.00"), Color.Red);
                    parent.SeamTrackingStatusUpdate("ERROR: Slope Out Of Bounds", RenbeRio.EVRARIA_LED_Gloss.lColors.Red);
                } else {

                    // This uses the range result from the previous tick, because boundary_flag is
                    // recomputed only after the status is shown.
                    if(boundary_flag) {
                        parent.SeamTrackingStatusUpdate("WARNING: Out of Range", RenbeRio.EVRARIA_LED_Gloss.lColors.Yellow);
                    } else {
                        parent.SeamTrackingStatusUpdate("GOOD", RenbeRio.EVRARIA_LED_Gloss.lColors.Green);
                    }
                    // For example, c = 310.0 with bC_offset = 296.0 gives 14.0 px, shown as 0.14
                    // mm at 10 µm per pixel.
                    float offset = (c - parent.bC_offset);
                    if(delayOffset == 0) {
                        parent.offsetPxUpdate(offset.ToString("0.0"), Color.Black);
                        parent.slopeUpdate(m.ToString("0.00"), Color.Black);
                        parent.offsetMmUpdate((offset * micron_per_pixel * 0.001f).ToString("0.00"), Color.Black);
                    }
                    // With the example above and a focal length of 100, 14 × 10 / 100 gives 1.4.
                    // That is inside ±10, so boundary_flag becomes false.
                    float offsetAngleDegree =offset * this.micron_per_pixel / parent.FocalLength;
                    
                    if (offsetAngleDegree > MAX_OFFSET || offsetAngleDegree < MIN_OFFSET) {
                        boundary_flag = true;
                    } else {
                        boundary_flag = false;
                    }
                }
                
                //*********** IMaGE GENERATION ************
                
                byte[] imageBuffer = new byte[NRxNC];

                // A 592-byte row is a multiple of 4, so an 8bpp row has no padding. That lets the
                // frame go from the DLL into bmpData in single contiguous copies.
                Marshal.Copy(SeamTrackerDLL.returnImagePointer(), imageBuffer, 0, NRxNC);

                BitmapData bmpData = image.LockBits(new Rectangle(0, 0, Camera.NR, Camera.NC),
                    ImageLockMode.WriteOnly, image.PixelFormat);

                Marshal.Copy(imageBuffer, 0, bmpData.Scan0, NRxNC);
                image.UnlockBits(bmpData);

                Rectangle maskArea;
                if(this.showMaskArea == true){
                     // The mask uses the unmirrored Y1 and Y2, which is the bitmap's top-down
                     // coordinate system.
                     maskArea = new Rectangle(this.settings.X1location, this.settings.Y1location,
                                              this.settings.X2location - this.settings.X1location, this.settings.Y2location - this.settings.Y1location);
                }else{
                    maskArea = new Rectangle(0, 0, image.Width, image.Height);
                }
                Region CamRegion = new Region(maskArea);
                CameraImage img = new CameraImage(image, CamRegion, colorMode, m, b, c, showMaskArea, showtrackLine, showProcArea);
                parent.updateView(img);
            } catch (Exception err) {
                parent.debugWrite("ERROR: Camera.imageUpdateTimer_Tick() = " + err.Message);
            }
        }
    }
}
