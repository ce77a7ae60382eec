/*
 * Holds the camera and seam-measurement parameters as plain serializable fields. Each field has a
 * get/set property that neither validates nor converts, so any range checking has to happen in the
 * code that reads or writes them. The field initialisers are the defaults a new instance carries
 * until a stored copy or the user replaces them.
 */
using System;

namespace WobblerSeamTracker
{
    [Serializable]
    public class CameraSettings
    {
        long _exposureTime = 250L;
        long _cameraOffset = 16L;
        /// <summary>
        /// Has no initialiser, so Network is null until something assigns it.
        /// </summary>
        NetworkConfig  _networkCfg;
        float _circleDiameterMm = 15;
        /// <summary>
        /// X1 and Y1 start at zero, so the default window runs from (0, 0) to (591, 591).
        /// </summary>
        int _X1;
        int _Y1;
        int _X2 = 591;
        int _Y2 = 591;

        int _qualityStep = 8;
        int _qualityLSE = 233;
        /// <summary>
        /// The default slope band is symmetric, from -0.5 up to 0.5.
        /// </summary>
        double _slopeMax = 0.5;
        double _slopeMin = -0.5;
        double _micronPerPixel = 57.8;
        double _maxSeamWidth = 2.0;
        int _fitLocation = 1;
        int _locXgen=0;
        float _bcCrossHair = 0.0f;
        /// <summary>
        /// Has no initialiser, so BcOffset starts at 0.
        /// </summary>
        float _bcOffset;
        public NetworkConfig Network
        {
            get { return _networkCfg; }
            set { _networkCfg = value; }
        }
        public long ExposureTime
        {
            get { return _exposureTime; }
            set { _exposureTime = value; }
        }
        public long CameraOffset
        {
            get { return _cameraOffset; }
            set { _cameraOffset = value; }
        }
        public float CircleDiameterMm
        {
            get { return _circleDiameterMm; }
            set { _circleDiameterMm = value; }
        }
        public int Y1location
        {
            get { return _Y1; }
            set { _Y1 = value; }
        }
        public int Y2location
        {
            get { return _Y2; }
            set { _Y2 = value; }
        }
        public int X1location
        {
            get { return _X1; }
            set { _X1 = value; }
        }
        public int X2location
        {
            get { return _X2; }
            set { _X2 = value; }
        }
        public int QualityStep
        {
            get { return _qualityStep; }
            set { _qualityStep = value; }
        }
        public int QualityLSE
        {
            get { return _qualityLSE; }
            set { _qualityLSE = value; }
        }
        public double SlopeMax
        {
            get { return _slopeMax; }
            set { _slopeMax = value; }
        }
        public double SlopeMin
        {
            get { return _slopeMin; }
            set { _slopeMin = value; }
        }
        public double MicronPerPixel
        {
            get { return _micronPerPixel; }
            set { _micronPerPixel = value; }
        }
        public double MaxSeamWidth
        {
            get { return _maxSeamWidth; }
            set { _maxSeamWidth = value; }
        }

        public int FitLocation
        {
            get { return _fitLocation; }
            set { _fitLocation = value; }
        }
        public int LocXGen
        {
            get { return _locXgen; }
            set { _locXgen = value; }
        }

        public float BcCrossHair
        {
            get { return _bcCrossHair; }
            set { _bcCrossHair = value; }
        }
        public float BcOffset
        {
            get { return _bcOffset; }
            set { _bcOffset = value; }
        }
    }
}
