/*
 * Drives a wobbler head over two links: a text command connection (EthernetInterface on
 * CONTROL_PORT) and a tracking client opened through SeamTrackerDLL. A WinForms timer ticks every
 * 500 ms. Each tick first checks link health, then sends one command: queued one-shot commands go
 * first in FIFO order, otherwise the next poll command in round-robin order. Replies arrive
 * through RxEvent and are split on carriage returns. Each reply starting with '$' is routed by its
 * first token through a table of MsgRouter objects to a handler. The handlers update the status
 * panel, the shared WobbleStatus or the DLL. Every accepted reply refills a countdown; when it
 * runs out or the tracking client drops, both links are torn down and reopened.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using RenbeRio;

namespace WobblerSeamTracker
{
    public class Wobbler
    {
        private const int TRACKING_PORT = 27183;
        private const int CONTROL_PORT = 10001;
        private const int STATUS_UPDATE_TIME = 500;  // in mS
        /// <summary>
        /// The countdown is set to 10 and tested before each decrement, so the eleventh tick with
        /// no reply, about 5.5 s at 500 ms, forces a reconnect.
        /// </summary>
        private const int COMM_TIMEOUT_RESET = 10;   // max number of time-outs
        /// <summary>
        /// The Offset setter appends the value and "\r", e.g. -3 gives "eth.seam.offset = -3\r".
        /// </summary>
        private const string offsetCmd = "eth.seam.offset = ";  // format => eth.seam.offset = (-5-5) <- mm's
        /// <summary>
        /// Prefix for the program-detail request that PSEL_Handler builds from the selected program
        /// number.
        /// </summary>
        private const string getProgCmd = "?PROG:";

        NetworkConfig networkConfig;
        private RenbeRio.EthernetInterface controlClient;

        /// <summary>
        /// Maps a reply's first token, e.g. "ALRM", to the MsgRouter whose handler processes it;
        /// keys are unique.
        /// </summary>
        private Hashtable wobblerMsgTable = new Hashtable();
        /// <summary>
        /// One-shot commands sent in FIFO order, one per tick. While this queue is non-empty,
        /// polling pauses.
        /// </summary>
        private ArrayList initMsgs = new ArrayList();
        /// <summary>
        /// Commands sent in rotation whenever initMsgs is empty; with the registrations below, the
        /// order is PSEL, ALRM, WOBL, TRAK.
        /// </summary>
        private ArrayList pollMsgs = new ArrayList();
        int pollIndex;

        int commTimeOutCount = 0;

        MainForm parent;
        WobblerStatusControl statusPanel;
        System.Windows.Forms.Timer updateTimer;
        private int focalLength = 0;

        /// <summary>
        /// Starts at "99" so that the first TRAK reply, "0" or "1", never matches and always pushes
        /// the tracking state to the panel.
        /// </summary>
        private string trackEnable = "99";  // Used to check for a change

        private WobbleStatus status = new WobbleStatus();

        private int prevOffset = 0;

        public Wobbler(MainForm parent, WobblerSettings wobblerParams, WobblerStatusControl statusPanel)
        {
            this.parent = parent;
            this.statusPanel = statusPanel;

            // Only creates the client; no connection is made until connect(true).
            controlClient = new RenbeRio.EthernetInterface (CONTROL_PORT);
            this.networkConfig = wobblerParams.Network;
            
            // Setup message handlers
            registerRxMsg (new MsgRouter(new MsgRouter.CallBack(FOCL_Handler), "FOCL", "?FOCL:;\r", MsgRouter.MsgType.INIT_CMD));      // Focal Length is One Time only
            // EVENT_CMD messages are not queued by registerRxMsg; the PROG request is queued by
            // PSEL_Handler with the program number filled in. FOCL, registered as INIT_CMD just
            // above, therefore sits first in initMsgs and is the first command sent after
            // connecting.
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(PROG_Handler), "PROG", "?PROG:;\r", MsgRouter.MsgType.EVENT_CMD));      // One Shot when Program Number is selected
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(PSEL_Handler), "PSEL", "?PSEL:;\r", MsgRouter.MsgType.POLL_CMD));       // Waits for Program event
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(ALRM_Handler), "ALRM", "?ALRM:;\r", MsgRouter.MsgType.POLL_CMD));       // Poll alarms
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(WOBL_Handler), "WOBL", "?WOBL:;\r", MsgRouter.MsgType.POLL_CMD));       // Poll Wobble Enable from Teach Pendant
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(TRAK_Handler), "TRAK", "?TRAK:;\r", MsgRouter.MsgType.POLL_CMD));       // Poll Track Enable from Software
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(offset_Handler), "eth.seam.offset", "", MsgRouter.MsgType.EVENT_CMD)); // Seam offset reply

            // The interval is set and the timer started only in connect(true).
            updateTimer = new System.Windows.Forms.Timer();
            updateTimer.Tick += new EventHandler(updateTimer_Tick);
        }

        /// <summary>
        /// With true, this opens the control link and then the tracking client, returning false at
        /// the first failure; only full success arms the countdown and starts the timer. With
        /// false, it stops the timer, closes both links, marks both labels Disconnected and returns
        /// true.
        /// </summary>
        public bool connect(bool connect)
        {
            if (connect)
            {
                if (controlClient.Connect(networkConfig))
                {
                    // Removing before adding keeps repeated reconnects from attaching the handler
                    // more than once, which would process each packet twice.
                    controlClient.RxEvent -= new System.EventHandler(controlClient_RxEvent);
                    controlClient.RxEvent += new System.EventHandler(controlClient_RxEvent);
                    parent.debugWrite ("INFO: Wobbler control client connected");
                    parent.WobConn1Status.Text = "Connected";
                    parent.WobConn1Status.ForeColor = Color.FromArgb(21, 147, 71);
                    parent.WobConn1Status.Refresh();
                }
                else
                {
                    parent.WobConn1Status.Text = "Disconnected";
                    parent.WobConn1Status.ForeColor = Color.Firebrick;
                    parent.WobConn1Status.Refresh();
                    return false;
                }

                SeamTrackerDLL.setOffsetZero(parent.bC_offset);  // Must be executed before connecting the SeamTracker DLL

                if (SeamTrackerDLL.connectTrackClient(networkConfig.IPAddressName) == 0)
                {
                    parent.debugWrite("INFO: Wobbler tracking client connected");
                    parent.WobConn2Status.Text = "Connected";
                    parent.WobConn2Status.ForeColor = Color.FromArgb(21, 147, 71);
                    parent.WobConn2Status.Refresh();
                    
                }
                else
                {
                    parent.WobConn2Status.Text = "Disconnected";
                    parent.WobConn2Status.ForeColor = Color.Firebrick;
                    parent.WobConn2Status.Refresh();
                    // The control link opened above stays open here; the next reconnect attempt
                    // closes it through connect(false) first.
                    return false;
                }

                // Gives the fresh connection the full 10-tick allowance before it is judged dead.
                commTimeOutCount = COMM_TIMEOUT_RESET;
                updateTimer.Interval = STATUS_UPDATE_TIME;
                updateTimer.Start();
                return true;
            }
            else
            {
                updateTimer.Stop();

                controlClient.closeConnection();
                SeamTrackerDLL.disconnectTrackClient();
                parent.debugWrite ("INFO: Wobbler Disconnected");

                parent.WobConn1Status.Text = "Disconnected";
                parent.WobConn1Status.ForeColor = Color.Firebrick;
                parent.WobConn1Status.Refresh();
                parent.WobConn2Status.Text = "Disconnected";
                parent.WobConn2Status.ForeColor = Color.Firebrick;
                parent.WobConn2Status.Refresh();
                return true;

            }
        }

        /// <summary>
        /// Only stores the settings; they take effect on the next connect(true).
        /// </summary>
        public void updateWobbleConnectCfg(NetworkConfig cfg)
        {
            this.networkConfig = cfg;
        }

        /// <summary>
        /// Nothing is sent here: the message waits in initMsgs for a later tick and goes out ahead
        /// of any poll. The caller supplies the "\r" terminator.
        /// </summary>
        public void sendWobbleControlMsg(string msg)
        {
                initMsgs.Add(msg);
        }
       
        /// <summary>
        /// Write-only; each assignment queues one offset command, with no check against prevOffset.
        /// </summary>
        public int Offset
        {
            set
            {
                string offsetMsg = offsetCmd + value.ToString() + "\r";
                sendWobbleControlMsg(offsetMsg);
                prevOffset = value;
            }
        }

        /// <summary>
        /// Stays 0 until a FOCL reply has been parsed.
        /// </summary>
        public int FocalLength
        {
            get { return focalLength; }
        }

        public bool isConnected
        {
            get { return controlClient.isConnected; }
        }
             
        /// <summary>
        /// The command is queued by type before the duplicate-key check, so a duplicate key still
        /// adds its command but returns false and keeps the first router. Any exception is logged
        /// and reported as false.
        /// </summary>
        private bool registerRxMsg(MsgRouter router)
        {
            try
            {
                if (router.MessageType == MsgRouter.MsgType.INIT_CMD)
                    initMsgs.Add(router.Message);
                else if ((router.MessageType == MsgRouter.MsgType.POLL_CMD))
                    pollMsgs.Add(router.Message);

                if (wobblerMsgTable.ContainsKey(router.Key)) return false;

                wobblerMsgTable.Add(router.Key, router);
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.registerRxMsg() = " + ex.Message);
                return false;
            }
            return true;
        }

        // First-in First-out
        private void updateTimer_Tick (object sender, EventArgs e)
        {
            // Runs even when a command is pending, so a dead link is detected before anything is
            // written.
            monitorCommunications();                                  // Check Communications on every tick

            string txMsg = null;
            try
            {
                //update our command queue and send the command
                if (initMsgs.Count > 0)
                {
                    // Taking index 0 and removing it gives first-in first-out order.
                    txMsg = (string) initMsgs[0];
                    initMsgs.RemoveAt(0);
                }
                else
                {
                    // Post-increment then wrap: with four poll entries, index 3 sends TRAK,
                    // becomes 4 and is reset to 0 for the next cycle.
                    txMsg = (string)pollMsgs[pollIndex++];
                    pollIndex = pollIndex < pollMsgs.Count ? pollIndex : 0;
                }
        
                if (txMsg != null)
                    controlClient.write(txMsg);
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.updateTimer_Tick() = " + ex.Message);
            }
        }

        private void monitorCommunications ()
        {
            // Initialize connections
            if (commTimeOutCount-- <= 0 || !SeamTrackerDLL.isTrackClientConnected())
            {
                updateTimer.Stop();
                connect(false);

                // Refresh repaints the labels immediately, so "Connecting..." shows before
                // connect(true) runs on this same UI thread.
                parent.WobConn1Status.Text = "Connecting...";
                parent.WobConn1Status.ForeColor = Color.DarkOrange;
                parent.WobConn1Status.Refresh();
                parent.WobConn2Status.Text = "Connecting...";
                parent.WobConn2Status.ForeColor = Color.DarkOrange;
                parent.WobConn2Status.Refresh();
                // A failed connect(true) leaves the countdown at zero or below, so the restarted
                // timer's next tick enters this branch again.
                if (!connect(true))
                    updateTimer.Start();  // the next tick tries again
            }
        }

        private void controlClient_RxEvent(object sender, EventArgs e)
        {
            // Grab new wobbler status
            string str = controlClient.readRxPacket();
            if (str == null) return;
            // Packets shorter than 5 characters are dropped without refilling the countdown.
            if (str.Length < 5) return;

            // Any packet that passes the checks above counts as proof the link is alive, whether
            // or not its key is known.
            commTimeOutCount = COMM_TIMEOUT_RESET;

            // There are instances when we are getting a Multi-Response; therefore, must process it as such.
            char[] delim = { '\r' };
            // "$ALRM:0004;\r$WOBL:1;\r" becomes two entries, handled in arrival order;
            // "\r\r\r\r\r" becomes none.
            ArrayList msgs = new ArrayList(str.Split(delim, StringSplitOptions.RemoveEmptyEntries));
            if (msgs.Count == 0) return;
            if (msgs.Count > 1) parent.debugWrite("INFO: Mulitpart response = " + str);
            do
            {
                string response_str = (string) msgs[0];
                msgs.RemoveAt(0);
                controlResponse(response_str);
            } while (msgs.Count > 0);
        }

        private void controlResponse (string resp)
        {
            try
            {
                // "$ALRM:0004;" splits into ["ALRM", "0004"], so the key loses its '$' and the
                // data sits at index 1.
                char[] delim = { '$', '#', ';', ' ', ':', '\r' };
                string[] rxData = resp.Split(delim, StringSplitOptions.RemoveEmptyEntries); // 0=Msg_Key, 1=Data
                // Only replies beginning with '$' are routed; others are ignored.
                if (resp[0] != '$') return;
                // Unknown keys are dropped silently.
                if (wobblerMsgTable.ContainsKey(rxData[0]))
                {
                    MsgRouter r = (MsgRouter)wobblerMsgTable[rxData[0]];
                    r.sentDown(rxData);
                }
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.controlResponse() = " + ex.Message);
            }          
        }

        private void FOCL_Handler(string[] rxData)
        {
            try
            {
                // On a parse failure, focalLength keeps its previous value and neither the panel
                // nor the DLL is updated. The info line below still logs that old value.
                focalLength = Convert.ToInt16(rxData[1]);
                statusPanel.FocalLength = rxData[1];
                SeamTrackerDLL.setFocalLength(focalLength);  // Cached FL for using the Phi Thetas when returning Seam Geometries
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.FOCL_Handler() = " + ex.Message);
            }
            parent.debugWrite("INFO: Wobbler.FOCL_Handler() Focal Length = " + focalLength);
        }

        private void offset_Handler(string[] rxData)
        {
            // Logs only the second token of the reply.
            parent.debugWrite("Offset: " + rxData[1]);
        }

        private void PROG_Handler (string[] rxData)
        {
            try
            {
                // Uses tokens 1 and 3 to 7, skipping token 2. A conversion failure stops partway,
                // leaving earlier status fields updated and the panel not refreshed.
                status.ProgramID = Convert.ToByte(rxData[1]);
                status.Mode = Convert.ToByte(rxData[3]);
                status.Frequency = Convert.ToUInt16(rxData[4]);
                status.Amplitude = Convert.ToDouble(rxData[5]);
                status.Offset = Convert.ToDouble(rxData[6]);
                status.MSpeed = Convert.ToUInt16(rxData[7]);
                statusPanel.updateWobbleProgram(status);
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.PROG_Handler() = " + ex.Message);
            }
        }

        private void PSEL_Handler(string[] rxData)
        {
            try
            {
                // A PSEL reply of "3" queues "?PROG:3;\r". Because PSEL is polled every cycle,
                // each reply queues another program query.
                initMsgs.Add(getProgCmd + rxData[1] + ";\r");
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.PSEL_Handler() = " + ex.Message);
            }
        }
        
        private void ALRM_Handler (string[] rxData)
        {
            try
            {
                // Parsed as hexadecimal, e.g. "00FF" gives 255; values above FFFF throw and are
                // logged.
                int alarms = Convert.ToUInt16(rxData[1], 16);
                statusPanel.updateAlarms(alarms);
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.ALRM_Handler() = " + ex.Message);
            }
        }

        private void WOBL_Handler (string[] rxData)
        {
            try
            {
                int val = Convert.ToInt16(rxData[1]);
                // Any value of 1 or more enables wobble; 0 or a negative value disables it.
                if (val >= 1)
                {
                    statusPanel.enableWobble = true;
                }
                else
                {
                    statusPanel.enableWobble = false;
                }
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.WOBL_Handler() = " + ex.Message);
            }
        }

        private void TRAK_Handler (string[] rxData)
        {
            try
            {
                // Stored before the change test, so status always holds the latest value even when
                // the panel is not touched.
                status.TrackEnable = Convert.ToUInt16(rxData[1]);
                // This compares strings, so "01" and "1" count as different replies.
                if (trackEnable.Equals(rxData[1])) return;
                trackEnable = rxData[1];
                // Only the exact string "1" enables tracking; any other value disables it.
                if (rxData[1].Equals("1"))
                {
                    statusPanel.enableTracking = true;
                }
                else
                {
                    statusPanel.enableTracking = false;
                }
            }
            catch (Exception ex)
            {
                parent.debugWrite("ERROR: Wobbler.TRAK_Handler() = " + ex.Message);
            }
        }
    }
}
