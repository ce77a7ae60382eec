/*
 * Drives an LED illuminator over an Ethernet link on port 10001 with text commands of the form
 * "*XXX:value\r", and parses its replies. The constructor registers one MsgRouter per command name
 * in illumMsgTable. connect hooks client_RxEvent to the link and, on success, pushes the held
 * settings through sendInitCmds. Incoming packets flow from client_RxEvent to response_Handler,
 * which splits them and hands the tokens to the matching router. The LED properties read from the
 * held IlluminatorSettings but write only to the device, so saveParams is what updates those
 * settings.
 */
using System;
using System.Collections;
using RenbeRio;

namespace WobblerSeamTracker
{
    public class Illuminator
    {
        private const int CONTROL_PORT = 10001;
        private RenbeRio.EthernetInterface illumClient;
        NetworkConfig clientConfig;
        Hashtable illumMsgTable = new Hashtable();
        private MainForm parent;
        IlluminatorSettings operatingParams;

        /// <summary>
        /// The getter returns the stored setting, while the setter only sends a command: 200
        /// becomes "*INT:200\r". The stored value changes only through saveParams.
        /// </summary>
        public ushort LED_Intensity
        {
            get
            { return operatingParams.LEDintensity; }
            set
            { illumClient.write("*INT:" + value.ToString() + '\r'); }

        }
        public ushort LED_Frequency
        {
            get
            { return operatingParams.LEDFrequency; }
            set
            { illumClient.write("*FRQ:" + value.ToString() + '\r'); }
        }
        public uint LED_OnTime
        {
            get
            { return operatingParams.LEDOnTime; }
            set
            { illumClient.write("*ONT:" + value.ToString() + '\r'); }
        }
        /// <summary>
        /// Any value above zero sends "*IEN:1\r" and zero sends "*IEN:0\r", while the getter
        /// reports the stored LEDRingOn instead.
        /// </summary>
        public ushort LED_Enable
        {
            get
            { return operatingParams.LEDRingOn; }
            set
            {
                if (value > 0)
                    illumClient.write("*IEN:1\r");
                else
                    illumClient.write("*IEN:0\r");
            }
        }
        public ushort Operating_Mode
        {
            set { illumClient.write("*MOD:0\r"); }
        }
        public bool isConnected
        {
            get { return illumClient.isConnected; }
        }

        /// <summary>
        /// Creates the link on the control port but does not connect. The registerRxMsg results are
        /// ignored, so a repeated command name would simply be skipped.
        /// </summary>
        public Illuminator(MainForm parent, IlluminatorSettings operatingParams)
        {
            this.parent = parent;
            this.illumClient = new EthernetInterface(CONTROL_PORT);
            this.clientConfig = operatingParams.Network;
            this.operatingParams = operatingParams;

            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(generic_handler), "FRQ", "", MsgRouter.MsgType.EVENT_CMD));
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(generic_handler), "INT", "", MsgRouter.MsgType.EVENT_CMD));
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(generic_handler), "IEN", "", MsgRouter.MsgType.EVENT_CMD));
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(generic_handler), "ONT", "", MsgRouter.MsgType.EVENT_CMD));
            registerRxMsg(new MsgRouter(new MsgRouter.CallBack(generic_handler), "MOD", "", MsgRouter.MsgType.EVENT_CMD));
        }

        /// <summary>
        /// With true, attaches the receive handler and opens the link with the stored network
        /// settings; on success it replays the settings and shows Connected. With false, it closes
        /// the link, shows Disconnected and returns true.
        /// </summary>
        public bool connect(bool connect)
        {
            if (connect)
            {
                // Removed first, so repeated connects keep a single handler.
                illumClient.RxEvent -= new EventHandler(client_RxEvent);
                illumClient.RxEvent += new EventHandler(client_RxEvent);
                if (illumClient.Connect(operatingParams.Network))
                {
                    this.sendInitCmds();
                    parent.debugWrite("INFO: Illuminator connected");
                    parent.IllumConnStatus.Text = "Connected";
                    parent.IllumConnStatus.ForeColor = System.Drawing.Color.FromArgb(21, 147, 71);
                    parent.IllumConnStatus.Refresh();
                    return true;
                }
                else {
                    parent.IllumConnStatus.Text = "Disconnected";
                    parent.IllumConnStatus.ForeColor = System.Drawing.Color.Firebrick;
                    parent.IllumConnStatus.Refresh();
                    return false;}
            }
            else
            {
                illumClient.closeConnection();
                parent.IllumConnStatus.Text = "Disconnected";
                parent.IllumConnStatus.ForeColor = System.Drawing.Color.Firebrick;
                parent.IllumConnStatus.Refresh();
                return true;
            }

        }

        /// <summary>
        /// Updates only the in-memory settings and sends nothing to the device. They are persisted
        /// through the parent only when toExFlash is true.
        /// </summary>
        public void saveParams(UInt16 freq, UInt32 onTime, UInt16 intensity, UInt16 ringOn, bool toExFlash)
        {
            operatingParams.LEDFrequency = freq;
            operatingParams.LEDOnTime = onTime;
            operatingParams.LEDintensity = intensity;
            operatingParams.LEDRingOn = ringOn;
            if (toExFlash) { parent.saveIlluminatorSettings(operatingParams); }
        }

        /// <summary>
        /// Does nothing when not connected. Otherwise it sends mode, intensity, on-time and
        /// frequency before the enable command, so the ring is switched on or off last.
        /// </summary>
        public void sendInitCmds()
        {
            if (this.illumClient.isConnected) {
                this.Operating_Mode = 0;
                this.LED_Intensity = operatingParams.LEDintensity;
                this.LED_OnTime = operatingParams.LEDOnTime;
                this.LED_Frequency = operatingParams.LEDFrequency;
                this.LED_Enable = operatingParams.LEDRingOn;
                
            }
        }

        /// <summary>
        /// Returns false both for a key already in the table and for any exception from
        /// Hashtable.Add, which is logged.
        /// </summary>
        private bool registerRxMsg(MsgRouter router)
        {
            try
            {
                // Don't allow redudant message parsers in the table
                if (!illumMsgTable.ContainsKey(router.Key))
                {
                    //Put it in the message key table 
                    illumMsgTable.Add(router.Key, router);
                }
                else {
                    return false;  //it already exists
                }

            }
            catch (Exception e)
            {
                parent.debugWrite("ERROR: Illuminator.registerRxMsg() = " + e.Message);
                return false;
            }
            return true;
        }

        public void illumSettingsForm()
        {
            try
            {
                IlluminatorConfigForm illumForm = new IlluminatorConfigForm(parent, this);
                illumForm.Enabled = true;
                illumForm.ShowDialog();    //stop program interaction until user is done with the illuminator setup
                illumForm.Dispose();
            }
            catch (Exception e)
            {
                parent.debugWrite("ERROR: Illuminator.illumSettingsForm() = " + e.Message);
            }
        }

        //Function handling all incoming messages
        private void client_RxEvent(object sender, EventArgs e)
        {
            // Packets shorter than five characters are dropped here, which also guarantees that
            // response_Handler can read resp[0].
            string incomingMsg = illumClient.readRxPacket();

            if (incomingMsg == null)
                return;
            if (incomingMsg.Length < 5)
                return;

            response_Handler(incomingMsg);
        }
        private void response_Handler(string resp)
        {
            // Splitting on these delimiters with empty entries removed turns "$INT:50\r" into
            // ["INT", "50"], so the first token is the command name used as the table key.
            char[] delimiters = new char[] { '$', '#', ';', ' ', ':', '\r' };
            string[] rxPacket = resp.Split(delimiters,
                         System.StringSplitOptions.RemoveEmptyEntries);
            // Replies not starting with '$' are ignored. A packet made only of delimiters leaves
            // rxPacket empty, and the resulting index exception is caught and logged below.
            try
            {
                // Check if it came from us 
                if (resp[0] != '$')
                    return;


                // Check if we have a message queue waiting for that message
                if (illumMsgTable.ContainsKey(rxPacket[0]))
                {
                    MsgRouter router = (MsgRouter)illumMsgTable[rxPacket[0]];
                    router.sentDown(rxPacket);
                }
            }
            catch (Exception e)
            {
                parent.debugWrite("ERROR: Illuminator.response_Handler() = " + e.Message);
            }
        }
        /// <summary>
        /// Registered for every command name and returns without acting, so matched replies are
        /// consumed with no effect.
        /// </summary>
        private void generic_handler(string[] rxPacket)
        {
            return;
        }
        public void errorReporter(string error)
        {
            parent.debugWrite(error);
        }
    }
}
