/*
 * Serializable settings for the wobbler and the illuminator, each holding its NetworkConfig. The
 * illuminator also holds its LED values. Both types are allowed by ConfigReadWritter's binder, so
 * they can be saved and loaded in the binary settings file.
 */
using System;
using System.Windows.Forms;
using RenbeRio;


namespace WobblerSeamTracker
{
    [Serializable]
    public class WobblerSettings
    {
        private NetworkConfig _networkCfg;

        public NetworkConfig Network
        {
            set { this._networkCfg = value; }
            get { return this._networkCfg; }  
        }
    }

    [Serializable]
    public class IlluminatorSettings
    {
        private NetworkConfig _networkCfg;
        /// <summary>
        /// These defaults apply only to new objects. BinaryFormatter does not run field
        /// initializers, so loaded objects take every value from the file.
        /// </summary>
        private ushort _LEDintensity = 4;
        private uint _LEDOnTime = 300;
        private ushort _LEDFreq = 100;
        private ushort _TrigDelay = 0;
        private ushort _ringOn = 1;

        public NetworkConfig Network
        {
            set { this._networkCfg = value; }
            get { return this._networkCfg; }
        }

        public ushort LEDintensity
        {
            get { return _LEDintensity; }
            set { _LEDintensity = value; }
        }

        public uint LEDOnTime
        {
            get { return _LEDOnTime; }
            set { _LEDOnTime = value; }
        }

        public ushort LEDFrequency
        {
            get { return _LEDFreq; }
            set { _LEDFreq = value; }
        }

        public ushort TrigDelay
        {
            get { return _TrigDelay; }
            set { _TrigDelay = value; }
        }

        public ushort LEDRingOn
        {
            get { return _ringOn; }
            set { _ringOn = value; }
        }
    }
}
