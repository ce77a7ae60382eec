/*
 * Holds the tracker's network settings in two separate forms, IPAddress objects and strings, plus
 * a serial port name. The class is marked serializable. No member converts between the two forms,
 * so setting one form leaves the other unchanged. The string forms start with defaults, while the
 * IPAddress fields start null.
 */
using System;
using System.Net;

namespace WobblerSeamTracker
{
    [Serializable()]
    public class NetworkConfig
    {
        /// <summary>
        /// These stay null until their properties are set and are never parsed from the string
        /// fields below.
        /// </summary>
        private IPAddress ipaddress;
        private IPAddress mask;
        private IPAddress gateway;
        /// <summary>
        /// Defaults to the text "none" rather than null.
        /// </summary>
        private string serialPort = "none";

        /// <summary>
        /// Defaults describe a 10.0.0.x subnet with a /24 mask and a gateway at .1.
        /// </summary>
        private string sIpaddress = "10.0.0.20";
        private string sMask = "255.255.255.0";
        private string sGateway = "10.0.0.1";



        public IPAddress IpAddress
        {
            get
            {
                return ipaddress;
            }
            set
            {
                ipaddress = value;
            }
        }

        public IPAddress NetworkMask
        {
            get
            {
                return mask;
            }
            set
            {
                mask = value;
            }
        }

        public IPAddress GateWay
        {
            get
            {
                return gateway;
            }
            set
            {
                gateway = value;
            }
        }

        /// <summary>
        /// Returns the stored text as is; it is not checked or parsed into IpAddress.
        /// </summary>
        public string IPAddressName
        {
            get
            {
                return sIpaddress;
            }
            set
            {
                sIpaddress = value;
            }
        }

        public string MaskName
        {
            get
            {
                return sMask;
            }
            set
            {
                sMask = value;
            }
        }

        public string GateWayName
        {
            get
            {
                return sGateway;
            }
            set
            {
                sGateway = value;
            }
        }

        public string SerielPort
        {
            get
            {
                return serialPort;
            }
            set
            {
                serialPort = value;
            }
        }
    }


}
