namespace WobblerSeamTracker {
    [System.Serializable]
    public class MainformSettings {
        private bool _ckbxMaskChecked;
        private bool _ckbxSeamTrackLineChecked;
        private bool _ckbxProcAreaChecked;
        private bool _ckbxCrossHairsChecked;
        public bool ckbxMaskLocation {
            get {
                return _ckbxMaskChecked;
            }
            set {
                _ckbxMaskChecked = value;
            }
        }
        public bool ckbxSeamTrackLineLocation {
            get {
                return _ckbxSeamTrackLineChecked;
            }
            set {
                _ckbxSeamTrackLineChecked = value;
            }
        }
        public bool ckbxProcAreaLocation {
            get {
                return _ckbxProcAreaChecked;
            }
            set {
                _ckbxProcAreaChecked = value;
            }
        }
        public bool ckbxCrossHairsLocation {
            get {
                return _ckbxCrossHairsChecked;
            }
            set {
                _ckbxCrossHairsChecked = value;
            }
        }
    }
}
