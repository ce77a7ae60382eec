/*
 * Wraps a TCP connection to a sensor. Connect opens the socket and starts a BackgroundWorker that
 * polls the stream, joins each burst of available bytes into one ASCII string and queues it in
 * sRxBuffer under bufferLock. RxEvent is raised on that worker thread after every poll pass, and
 * readRxPacket drains the queue from any thread. write sends ASCII text on the same stream.
 * closeConnection stops the loop and releases the stream, the worker and the client.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Text;

using WobblerSeamTracker;

namespace RenbeRio {
    public class EthernetInterface {
        private int port = 10001;
        TcpClient client;
        NetworkStream netStream;
        string ipaddr = "10.0.0.20";
        /// <summary>
        /// A FIFO of received strings. The worker adds to it and readRxPacket removes from it, both
        /// only while holding bufferLock.
        /// </summary>
        ArrayList sRxBuffer = new ArrayList();

        private bool connected = false;
        public bool isConnected { get { return connected; } }

        public event EventHandler RxEvent;
        BackgroundWorker rxTask;
        /// <summary>
        /// The receive loop checks this flag after each pass. closeConnection clears it so the
        /// worker exits.
        /// </summary>
        bool networkReceiverRun = true;
        object bufferLock = new object();

        public EthernetInterface(int port) {
            this.port = port;
        }

        ~EthernetInterface() {
            this.closeConnection();
        }
        //connects to specified sensor and start receiving task
        public bool Connect(NetworkConfig cfg)
        {
            try {
                // The port comes from the constructor and only the host comes from cfg. The
                // address is stored only after the socket opens.
                client = new TcpClient(cfg.IPAddressName, port);
                ipaddr = cfg.IPAddressName;
                netStream = client.GetStream();

                networkReceiverRun = true;
                rxTask = new BackgroundWorker();
                rxTask.WorkerSupportsCancellation = true;
                rxTask.WorkerReportsProgress = false;
                rxTask.DoWork += new DoWorkEventHandler(networkReceiver_DoWork);
                rxTask.RunWorkerAsync();

                // Taken from the socket right after opening. The flag goes false again when the
                // receive loop fails or closeConnection runs.
                connected = client.Connected;
            } catch (Exception e) {
                // Any failure opening the socket or starting the worker is shown in a message box
                // and reported as false.
                MessageBox.Show(e.Message);
                return false;
            }
            return true;
        }
        //uses networkStream to send the passed string to the sensor.
        public bool write(String data) {
            bool retVal = true;
            try {
                // Before Connect, netStream is null, so the exception path returns false. When the
                // stream cannot write, nothing is sent but the result is still true.
                if (netStream.CanWrite) {
                    // Locking the stream keeps writes from several callers from interleaving their
                    // bytes.
                    lock (netStream) {
                        Byte[] outData = Encoding.ASCII.GetBytes(data);
                        netStream.Write(outData, 0, outData.Length);
                    }
                }
            } catch (Exception e) {
                Console.WriteLine("(" + ipaddr + ") EthernetInterface.WriteSerialData() " + e.Message);
                retVal = false;
            }
            return retVal;
        }

        //runs task that contantly checks netStream for reply messages from sensor.
        private void networkReceiver_DoWork(object sender, DoWorkEventArgs e) {
            Console.WriteLine("Port: " + port + " running");

            do {
                try {
                    // A non-blocking check, so the loop spins without sleeping while no data is
                    // waiting.
                    if (netStream.CanRead && netStream.DataAvailable) {
                        // Get Reply Data
                        byte[] bytes = new byte[256];
                        StringBuilder myCompleteMessage = new StringBuilder();
                        int numberOfBytesRead = 0;

                        // Reads 256-byte chunks until nothing is left waiting. A 600-byte burst is
                        // read as 256 + 256 + 88 bytes and queued as one string. Bytes that arrive
                        // after a short gap become a separate entry.
                        do {
                            numberOfBytesRead = netStream.Read(bytes, 0, bytes.Length);
                            myCompleteMessage.AppendFormat("{0}", Encoding.ASCII.GetString(bytes, 0, numberOfBytesRead));
                        } while (netStream.DataAvailable);


                        //Add RxData to FIFO
                        lock (bufferLock) {
                            sRxBuffer.Add(myCompleteMessage.ToString());
                        }
                    }
                } catch (Exception j) {
                    Console.WriteLine("ERROR (" + ipaddr + "):  EthernetInterface.networkReceiver_DoWork() " + j.Message);
                    connected = false;
                    break;
                }
                // This runs on the worker thread on every pass, even when nothing was read.
                // Handlers must be ready to marshal to the UI thread and to get "" from
                // readRxPacket.
                OnRxEvent(EventArgs.Empty);
            } while (networkReceiverRun);
        }

        protected virtual void OnRxEvent(EventArgs e) {
            if (RxEvent != null) {
                RxEvent(this, e);
            }
        }
        //Responible for reading data packets received by ethernetConnection class


        public string readRxPacket() {
            // An empty queue gives "". Several entries are joined in arrival order and the queue
            // is cleared, so ["OK", "12"] gives "OK12". A single entry is removed and returned as
            // it is.
            string tempReply="";
            lock (bufferLock) {
                if(sRxBuffer.Count == 0){
                    return "";

                }else if (sRxBuffer.Count > 1){
                    //Merge packets together
                    foreach (string buffer in sRxBuffer){
                        tempReply += buffer;
                    }
                    sRxBuffer.Clear();
                }else{
                    tempReply = (string)sRxBuffer[0];
                    sRxBuffer.RemoveAt(0);
                }
            }
            return tempReply;
        }

        //closes sensor connection and background thread
        public void closeConnection() {

            // Returns at once if the connection was never opened or was already closed, so calling
            // this twice does nothing extra.
            if (client == null)
                return;

            try {
                // The flag is cleared before the stream closes, so the worker leaves its loop
                // instead of treating the closed stream as a read error on every pass.
                networkReceiverRun = false;
                netStream.Close();
                netStream.Dispose();

                rxTask.CancelAsync();
                rxTask.Dispose();

                client.Close();
                connected = client.Connected;

                client = null;
                netStream = null;
            } catch (Exception e) { Console.WriteLine("EthernetInterface.CloseConnection(): " + e.Message); }
        }
    }
}
