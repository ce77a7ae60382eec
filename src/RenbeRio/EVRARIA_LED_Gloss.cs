/*
 * A small LED indicator control that shows one of five icons from an ImageList as its background,
 * with a text label beside it. SetColor picks which lit icon is used and Status picks lit or off,
 * and each change repaints at once through updateLED. When Blink is set, a Forms timer alternates
 * the lit and off icons on every tick while Status is true. Disabling or enabling the control
 * turns the LED off.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace RenbeRio {
    /// <summary>
    /// Base EVRARIA widget to display LEDs.  This widget has more appealing visual effects than EVRARIA_LED_Basic
    /// </summary>
    /// 
    public class EVRARIA_LED_Gloss : UserControl {
        //colors
        private const int CLEAR_OFF = 0;
        /// <summary>
        /// These values are indexes into ilLedColors and must match the key order set in
        /// InitializeComponent: 0 off, 1 red, 2 green, 3 yellow, 4 blue. Adding a color means
        /// adding an image at the matching position.
        /// </summary>
        private const int RED_ON  = 1;
        private const int GREEN_ON = 2;
        private const int YELLOW_ON = 3;
        private const int BLUE_ON = 4;

        private System.Windows.Forms.Label lblLED;

        //Enums
        public enum lColors { Red, Green, Yellow, Blue }
        /// <summary>
        /// The icons are loaded from the control's resource stream, so their order in that stream
        /// is what the index constants refer to.
        /// </summary>
        private System.Windows.Forms.ImageList ilLedColors;
        /// <summary>
        /// Enabled in the designer with a 350 ms interval, so it can tick right after construction.
        /// A tick only changes the image when Blink and Status are both true.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.IContainer components;


        /// <summary>Clean up any resources being used.</summary>
        //overrides
        protected override void Dispose(bool disposing) {
            // components owns the ImageList and the timer, because both were created with it as
            // their container. Disposing it therefore also stops the timer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRARIA_LED_Gloss));
            this.lblLED = new System.Windows.Forms.Label();
            this.ilLedColors = new System.Windows.Forms.ImageList(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblLED
            // 
            this.lblLED.AutoSize = true;
            this.lblLED.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLED.Location = new System.Drawing.Point(15, 0);
            this.lblLED.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLED.Name = "lblLED";
            this.lblLED.Size = new System.Drawing.Size(42, 13);
            this.lblLED.TabIndex = 0;
            this.lblLED.Text = "softLED";
            // 
            // ilLedColors
            // 
            this.ilLedColors.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilLedColors.ImageStream")));
            this.ilLedColors.TransparentColor = System.Drawing.Color.Transparent;
            this.ilLedColors.Images.SetKeyName(0, "Off.ico");
            this.ilLedColors.Images.SetKeyName(1, "Red_On.ico");
            this.ilLedColors.Images.SetKeyName(2, "Green_On.ico");
            this.ilLedColors.Images.SetKeyName(3, "Yellow_On.ico");
            this.ilLedColors.Images.SetKeyName(4, "Blue_On.ico");
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 350;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // EVRARIA_LED_Gloss
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lblLED);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "EVRARIA_LED_Gloss";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(70, 16);
            this.EnabledChanged += new System.EventHandler(this.EVRARIA_LED_Gloss_EnabledChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //constructors
        public EVRARIA_LED_Gloss() {
            InitializeComponent();
            // Replaces the designer's background image with the off icon, since status starts
            // false and setColor starts as Red.
            updateLED();
        }

        /// <summary>
        /// Defaults to Red, the first enum value.
        /// </summary>
        private lColors setColor;
        private bool status;
        private bool blink;
        /// <summary>
        /// The blink phase, flipped on each tick. It is not reset when blinking starts, so the
        /// first tick may show either the lit or the off icon.
        /// </summary>
        private bool blinkStatus;

        //properties
        public String Label {
            get { return lblLED.Text; }
            set { lblLED.Text = value; }
        }

        public lColors SetColor {
            get { return setColor; }
            set {
                setColor = value;
                updateLED();
            }
        }

        /// <summary>
        /// Sets the steady image first and then starts or stops the timer according to blink.
        /// Setting Status to false with Blink on leaves the timer running, but the ticks do nothing
        /// until Status is true again.
        /// </summary>
        public bool Status {
            get { return status; }
            set {
                status = value;
                updateLED();
                
                if (blink) {
                    timer.Start();
                } else {
                    timer.Stop();
                }
            }
        }

        public bool Blink {
            get { return blink; }
            set {
                blink = value;
                // Reassigns Status to itself so that its setter reruns. This restores the steady
                // image and brings the timer in line with the new blink value. For example,
                // turning Blink off stops the timer and shows the plain lit or off icon.
                Status = status;
            }
        }

        /// <summary>
        /// The interval is in milliseconds per tick. A full on-and-off cycle takes two ticks, so
        /// 350 gives a 700 ms blink period.
        /// </summary>
        public int Interval {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }
        //methods
        private void updateLED() {
            // Shows the steady state with no blinking: the lit icon of the chosen color when
            // status is true, and the shared off icon otherwise.
            switch (setColor) {
                case lColors.Red:
                    if (status == true){
                        this.BackgroundImage = ilLedColors.Images[RED_ON];
                    }else{
                        this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                    }
                    break;
                case lColors.Green:
                    if (status == true){
                        this.BackgroundImage = ilLedColors.Images[GREEN_ON];
                    }else{
                        this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                    }
                    break;
                case lColors.Yellow:
                    if (status == true){
                        this.BackgroundImage = ilLedColors.Images[YELLOW_ON];
                    }else{
                        this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                    }
                    break;
                case lColors.Blue:
                    if (status == true){
                        this.BackgroundImage = ilLedColors.Images[BLUE_ON];
                    }else{
                        this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                    }
                    break;
            }
        }

        private void timer_Tick(object sender, EventArgs e) {
            // Both flags are checked so that a running timer does nothing while the LED is off or
            // not blinking.
            if (blink == true && status == true){

                blinkStatus = !blinkStatus;
                switch (setColor){
                    case lColors.Red:
                        if (blinkStatus == true){
                            this.BackgroundImage = ilLedColors.Images[RED_ON];
                        }else{
                            this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                        }
                        break;
                    case lColors.Green:
                        if (blinkStatus == true){
                            this.BackgroundImage = ilLedColors.Images[GREEN_ON];
                        }else{
                            this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                        }
                        break;
                    case lColors.Yellow:
                        if (blinkStatus == true){
                            this.BackgroundImage = ilLedColors.Images[YELLOW_ON];
                        }else{
                            this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                        }
                        break;
                    case lColors.Blue:
                        if (blinkStatus == true){
                            this.BackgroundImage = ilLedColors.Images[BLUE_ON];
                        }else{
                            this.BackgroundImage = ilLedColors.Images[CLEAR_OFF];
                        }
                        break;
                }
            }
        }

        private void EVRARIA_LED_Gloss_EnabledChanged(object sender, EventArgs e) {
            // Any enabled change, either way, goes through the Status setter and so shows the off
            // icon and applies the timer rule.
            Status = false;
            
        }
    }
}
