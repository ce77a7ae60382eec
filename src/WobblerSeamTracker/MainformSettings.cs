/*
 * Holds the checked state of four main-form checkboxes: mask, seam track line, process area and
 * cross hairs. It is serializable so it can be saved with the binary settings file.
 * ConfigReadWritter's binder lists this type, so it is one of the types that file may contain.
 */
namespace WobblerSeamTracker {
    [System.Serializable]
    public class MainformSettings {
        private bool _ckbxMaskChecked;
        private bool _ckbxSeamTrackLineChecked;
        private bool _ckbxProcAreaChecked;
        private bool _ckbxCrossHairsChecked;
        public bool ckbxMaskChecked {
            get {
                return _ckbxMaskChecked;
            }
            set {
                _ckbxMaskChecked = value;
            }
        }
        public bool ckbxSeamTrackLineChecked {
            get {
                return _ckbxSeamTrackLineChecked;
            }
            set {
                _ckbxSeamTrackLineChecked = value;
            }
        }
        public bool ckbxProcAreaChecked {
            get {
                return _ckbxProcAreaChecked;
            }
            set {
                _ckbxProcAreaChecked = value;
            }
        }
        public bool ckbxCrossHairsChecked {
            get {
                return _ckbxCrossHairsChecked;
            }
            set {
                _ckbxCrossHairsChecked = value;
            }
        }
    }
}
