/*
 * Shows the wobbler controller's program settings and alarm flags, and sends enable and
 * clear-alarm commands back to it. The owner calls initWobblerStatusControl once to hand over the
 * MainForm and the Wobbler. The click and check handlers send through that Wobbler, and the update
 * methods log failures through the MainForm, so both must be set first. The update methods and the
 * setters run their UI work through Invoke, which marshals it onto the control's UI thread and
 * needs the control's window handle to exist.
 */
using System;
using System.Windows.Forms;


namespace WobblerSeamTracker
{
    public partial class WobblerStatusControl : UserControl
    {
        /// <summary>
        /// Detaches the check handler around the programmatic change, so setting the box from
        /// controller state does not echo a WOBL command back to the wobbler. The program panel is
        /// enabled or disabled together with the box.
        /// </summary>
        public bool enableWobble
        {
            set
            {
                ckbxWobbleEnable.CheckedChanged -= new EventHandler(this.ckbxWobbleEnable_CheckedChanged);
                this.Invoke((MethodInvoker)(() =>
                {
                    ckbxWobbleEnable.Checked = value;
                    pnlProgram.Enabled = value;
                }));
                ckbxWobbleEnable.CheckedChanged += new EventHandler(this.ckbxWobbleEnable_CheckedChanged);


            }
        }

        /// <summary>
        /// Works like enableWobble, for the tracking box and the material speed panel, so no TRAK
        /// command is sent when the value comes from the controller.
        /// </summary>
        public bool enableTracking
        {
            set
            {
                ckbxTrackingEnable.CheckedChanged -= new EventHandler(this.ckbxTrackingEnable_CheckedChanged);
                this.Invoke((MethodInvoker)(() =>
                {
                    ckbxTrackingEnable.Checked = value;
                    pnlMatSpd.Enabled = value;
                }));
                ckbxTrackingEnable.CheckedChanged += new EventHandler(this.ckbxTrackingEnable_CheckedChanged);
            }
        }

        public string FocalLength
        {
            set
            {
                // Appends a mm suffix, so a value of "160" is shown as "160 mm".
                this.Invoke((MethodInvoker)(() =>
                {
                   lblFocalLen.Text = value + " mm";
                }));
            }
        }

        /// <summary>
        /// Indexed directly by WobbleStatus.Mode, so mode 2 is shown as Linear.
        /// </summary>
        private string[] wobbleModes = new string[] { "Clockwise Circle", "CCW Circle", "Linear", "Figure 8", "Infinity" };

        // Wobbler status flags 
        const ushort SERVO_POWER = 0x0001;
        /// <summary>
        /// Each constant masks one bit of the alarm word that updateAlarms receives.
        /// </summary>
        const ushort THERMAL_SWITCH = 0x0002;
        const ushort Y_AXIS_FAULT = 0x0004;
        const ushort X_AXIS_FAULT = 0x0008;
        const ushort INTERLOCK_OPEN = 0x0020;
        const ushort SYSTEM_NOT_OKAY = 0x0040;
        const ushort Y_POSITION_FAULT = 0x80;
        const ushort X_POSITION_FAULT = 0x100;
        const ushort WOBBLE_ACTIVE = 0x200; 

        
        private MainForm parent;
        private Wobbler wobbler;



        public WobblerStatusControl()
        {
            InitializeComponent();
        } 

        /// <summary>
        /// Must run before any handler or update method, because those use wobbler and parent
        /// without checking for null.
        /// </summary>
        public void initWobblerStatusControl(MainForm parent, Wobbler wobbler)
        {
            //  Save reference to parent 
            this.parent = parent;

            // Save instance of wobbler 
            this.wobbler = wobbler;
            
        }

        public void updateWobbleProgram(WobbleStatus status)
        {
            try
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    // A mode outside 0..4 throws inside the delegate. The catch below logs it,
                    // but the program label set before the failing lookup keeps its new value.
                    lblWobbleProg.Text = status.ProgramID.ToString();
                    lblWobbleMode.Text = wobbleModes[status.Mode];
                    lblWobbleFreq.Text = status.Frequency.ToString() + " Hz";
                    lblWobbleAmp.Text = status.Amplitude.ToString() + " mm";
                    lblWobbleOffset.Text = status.Offset.ToString() + " mm";
                    lblWobbleMaterialSpeed.Text = status.MSpeed.ToString() + " mm/s";
                    // Any positive TrackEnable lights the tracking LED, and zero turns it off.
                    ledSeamTrackEnabled.Status = status.TrackEnable > 0;
                }));
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: WobblerStatusControl.updateWobbleProgram() = " + ex.Message);
            }

        }

        private void btnClearAlarm_Click(object sender, EventArgs e)
        {
            // Only sends the command. The LEDs change only when a later updateAlarms call reports
            // new flags.
            wobbler.sendWobbleControlMsg("*CALM:;\r"); 
        }

        private void ckbxWobbleEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxWobbleEnable.Checked == true)
            {
                // The int is concatenated as text, giving "*WOBL:1;1;\r" here and "*WOBL:0;1;\r"
                // in the else branch.
                wobbler.sendWobbleControlMsg("*WOBL:" + 1 + ";1;\r");
            }
            else
            {
                wobbler.sendWobbleControlMsg("*WOBL:" + 0 + ";1;\r");
            }
        }

        private void ckbxTrackingEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbxTrackingEnable.Checked == true)
            {
                // The command is built the same way as for wobble, for example "*TRAK:1;1;\r" when
                // the box is checked.
                wobbler.sendWobbleControlMsg("*TRAK:" + 1 + ";1;\r");
            }
            else
            {
                wobbler.sendWobbleControlMsg("*TRAK:" + 0 + ";1;\r");
            }
        }

        /// <summary>
        /// Sets each LED to whether its bit is present in the word. For example, 0x0208 (0x200 |
        /// 0x008) turns on Wobble Active and X Axis Fault and turns the other six LEDs off. Bits
        /// that have no LED are ignored.
        /// </summary>
        public void updateAlarms(int alarms)
        {
            try
            {
                // read the alarm field and set the LEDs on the UI thread
                this.Invoke((MethodInvoker)(() =>
                {
                    // System Not Okay 
                    ledSystemOk.Status = (alarms & SYSTEM_NOT_OKAY) == SYSTEM_NOT_OKAY;

                    // Interlock Open  
                    ledInterlock.Status = (alarms & INTERLOCK_OPEN) == INTERLOCK_OPEN;

                    // Wobble Active  
                    ledWobbleActive.Status = (alarms & WOBBLE_ACTIVE) == WOBBLE_ACTIVE;

                    // X-Axis Fault 
                    ledXAxisFault.Status = (alarms & X_AXIS_FAULT) == X_AXIS_FAULT;

                    // Y-Axis Fault 
                    ledYAxisFault.Status = (alarms & Y_AXIS_FAULT) == Y_AXIS_FAULT;

                    // X-Position Fault 
                    ledXPosFault.Status = (alarms & X_POSITION_FAULT) == X_POSITION_FAULT;

                    // Y-Position Fault 
                    ledYPosFault.Status = (alarms & Y_POSITION_FAULT) == Y_POSITION_FAULT;

                    // Thermal Fault 
                    ledThermalFault.Status = (alarms & THERMAL_SWITCH) == THERMAL_SWITCH;
                }));

            }
            catch (Exception ex)
            {
                // Exceptions, including one thrown by Invoke itself, are logged through the parent
                // form rather than rethrown, so the caller never sees them.
                parent.debugWrite("ERROR: WobblerStatusControl.updateAlarms() = " + ex.Message);
            }
        }
    }
}
