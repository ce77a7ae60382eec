/*
 * Groups the camera, illuminator, wobbler and main-form settings into one serializable object so
 * they can be stored and loaded together. Each property is a plain reference with no default, so
 * every member is null until assigned. Serializing the whole object requires each member type to
 * be serializable as well.
 */
using System;

namespace WobblerSeamTracker
{
    [Serializable]
    public class SystemSettings
    {
        CameraSettings _cameraSettings;
        IlluminatorSettings _illumSettings;
        WobblerSettings _wobblerSettings;
        MainformSettings _mainSettings;
        

        public IlluminatorSettings Illuminator
        {
            get { return _illumSettings; }
            set { _illumSettings = value; }
        }


        public CameraSettings Camera
        {
            get { return _cameraSettings; }
            set { _cameraSettings = value; }
        }

        public WobblerSettings Wobbler
        {
            get { return _wobblerSettings; }
            set { _wobblerSettings = value; }
        }

        public MainformSettings MainSettings
        {
            get { return _mainSettings; }
            set { _mainSettings = value; }
        }
    }
}
