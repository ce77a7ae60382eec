/*
 * Holds one snapshot of wobbler state as plain get/set properties with no logic of their own. In
 * Wobbler, PROG_Handler fills the program fields and TRAK_Handler fills TrackEnable. The same
 * instance is reused for every reply and passed to the status panel's updateWobbleProgram.
 */
namespace WobblerSeamTracker
{
    public class WobbleStatus
    {
        private uint _alarms;
        private byte _progID;
        private byte _mode;
        private uint _frequency;
        private double _amplitude;
        private double _offset;
        private uint _speed;
        private uint _track;

        public uint Alarms
        {
            get { return _alarms; }
            set { _alarms = value; }
        }

        public byte ProgramID
        {
            get { return _progID; }
            set { _progID = value; }
        }

        public byte Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public uint Frequency
        {
            get { return _frequency; }
            set { _frequency = value; }
        }

        public double Amplitude
        {
            get { return _amplitude; }
            set { _amplitude = value; }
        }

        public double Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// Filled from the eighth token (index 7) of a PROG reply through Convert.ToUInt16.
        /// </summary>
        public uint MSpeed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        /// <summary>
        /// Holds the numeric TRAK reply; Wobbler compares the raw string separately to detect
        /// changes.
        /// </summary>
        public uint TrackEnable
        {
            get { return _track; }
            set { _track = value; }
        }
    }
}
