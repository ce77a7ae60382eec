/*
 * Declares the entry points of the native WobblerSeamTrackerDLL.dll as static P/Invoke methods,
 * all using the cdecl calling convention. The rest of the program reaches the tracking client,
 * acquisition control, camera setup and measurement results through this one class. The library is
 * loaded on the first call, so a missing file or export surfaces as an exception at that call
 * rather than at startup.
 */
using System;
using System.Runtime.InteropServices;

namespace WobblerSeamTracker
{
    class SeamTrackerDLL
    {
        /// <summary>
        /// The string is marshalled as an ANSI, null-terminated copy, because DllImport's default
        /// character set is used.
        /// </summary>
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
         public static extern int connectTrackClient(string addr);

        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
         public static extern int disconnectTrackClient();

        /// <summary>
        /// Without a MarshalAs attribute, the bool return is read as a 4-byte Win32 BOOL, so the
        /// native side must return a 32-bit value.
        /// </summary>
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool isTrackClientConnected();

        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int runAcquisition();

        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int stopAcquisition();

        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int setOffsetZero(float _offsetZero);
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int setFocalLength(int _focalLength);
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern float returnOffset();
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern float returnCenterOffset();
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern float returnSlope();
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte returnErrorCode();
        /// <summary>
        /// Returns a raw native address. The marshaller neither copies nor frees the memory behind
        /// it, so its lifetime and layout are set by the library.
        /// </summary>
        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr returnImagePointer();

        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int setExposureTime(int val);

        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int setCameraOffset(int val);

        [DllImport("WobblerSeamTrackerDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern float CameraCalibration(float val);
        /// <summary>
        /// The twelve parameters are passed positionally by value. Their order and types must match
        /// the native signature exactly, since cdecl does not check argument count or type.
        /// </summary>
        [DllImport("WobblerSeamTrackerDLL.dll", EntryPoint = "setAlgorithmWindow", CallingConvention = CallingConvention.Cdecl)]
        public static extern int setAlgorithmWindow(int x1, int y1, int x2, int y2, int _step, float _lse_max, int _max_line_width, float minSlope, float maxSlope, int edge, int focalLength, float umPx);

        [DllImport("WobblerSeamTrackerDLL.dll", EntryPoint = "returnLSE", CallingConvention = CallingConvention.Cdecl)]
        public static extern float returnLSE();
        [DllImport("WobblerSeamTrackerDLL.dll", EntryPoint = "returnSeamWidth", CallingConvention = CallingConvention.Cdecl)]
        public static extern float returnSeamWidth();
        /// <summary>
        /// All three strings are marshalled as ANSI copies, the same way as the address in
        /// connectTrackClient.
        /// </summary>
        [DllImport("WobblerSeamTrackerDLL.dll", EntryPoint = "CameraNetworkConfig", CallingConvention = CallingConvention.Cdecl)]
        public static extern int CameraNetworkConfig(string CameraIPAddressName, string CameraMaskName, string CameraGateWayName);

    }
}
