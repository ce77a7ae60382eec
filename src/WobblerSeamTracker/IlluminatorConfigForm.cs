/*
 * Fills the controls from the illuminator's current LED values when the form is built, then copies
 * edited values back through one shared routine. The two buttons differ only in the flag handed to
 * saveParams, and Save then closes the form.
 */
using System;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    /// <summary>
    /// Edits the LED ring's intensity, frequency, on-time and ring-on. Apply sends them to the
    /// illuminator; Save also writes them to the settings file.
    /// </summary>
    public partial class IlluminatorConfigForm : Form
    {
        private MainForm parent;
        private Illuminator illuminator;

        public IlluminatorConfigForm(MainForm parent, Illuminator illuminator)
        {
            InitializeComponent();
            this.parent = parent;
            this.illuminator = illuminator;

            nudIntensity.Value = illuminator.LED_Intensity;
            nudFrequency.Value = illuminator.LED_Frequency;
            nudOnTime.Value = illuminator.LED_OnTime;
            // Any LED_Enable above zero shows as checked, but writing back always stores exactly 0
            // or 1.
            ckbxRingOn.Checked = illuminator.LED_Enable > 0;
        }

        private void applyParams(bool toExFlash)
        {
            // Explicit decimal casts drop the fraction (12.7 becomes 12) and throw
            // OverflowException if a control's range permits values outside the target type.
            ushort intensity = (ushort)nudIntensity.Value;
            ushort frequency = (ushort)nudFrequency.Value;
            uint onTime = (uint)nudOnTime.Value;
            ushort ringOn = (ushort)(ckbxRingOn.Checked ? 1 : 0);

            illuminator.LED_Intensity = intensity;
            illuminator.LED_Frequency = frequency;
            illuminator.LED_OnTime = onTime;
            illuminator.LED_Enable = ringOn;
            illuminator.saveParams(frequency, onTime, intensity, ringOn, toExFlash);
            parent.debugWrite("INFO: Illuminator settings applied");
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            applyParams(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            applyParams(true);
            // Closing only after applyParams returns means an exception there leaves the form
            // open.
            Close();
        }
    }
}
