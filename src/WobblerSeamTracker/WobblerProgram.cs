/*
 * One row of the wobble-program editor, showing a program number, a mode list and four text
 * fields; on Submit it sends them to the owning WobblerProgramForm as a PROG command.
 * initWobbleProgram must run before any user interaction, because the radio-button and submit
 * handlers call through parent, which is null until then.
 */
using System;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    public partial class WobblerProgram : UserControl
    {
        public WobblerProgram()
        {
            InitializeComponent();
  
        }

        /// <summary>
        /// Returns false if any step throws. Setting SelectedIndex to 0 selects the first mode and
        /// raises SelectedIndexChanged, whose handler is empty.
        /// </summary>
        public bool initWobbleProgram(WobblerProgramForm parent, byte ID)
        {
            try
            {
                this.parent = parent;
                programID = ID;
                lblProgNum.Text = ID.ToString();
                this.cmbxMode.SelectedIndex = 0;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The handler is detached around the assignment, so checking the button from code does not
        /// call setActiveProgram back on the parent.
        /// </summary>
        public bool ProgramEnable
        {
            set
            {
                rbtnProg.CheckedChanged -= rbtnProgram_CheckedChanged;
                this.rbtnProg.Checked = value;
                rbtnProg.CheckedChanged += rbtnProgram_CheckedChanged;
            }
        }
        public byte ProgramID
        {
            get { return programID; }
        }
        private void rbtnProgram_CheckedChanged(object sender, EventArgs e)
        {
            parent.setActiveProgram(programID);
        }
        private void cmbxMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txbxFreq_TextChanged(object sender, EventArgs e)
        {

        }

        private void txbxAmp_TextChanged(object sender, EventArgs e)
        {

        }

        private void txbxOffset_TextChanged(object sender, EventArgs e)
        {

        }

        private void txbxMatSpd_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The text boxes go in unchecked, so unedited fields send their "- - -" placeholder. For
        /// example, ID 3, mode 1 and the values 50, 2, 0 and 10 give "*PROG:3;1;1;50;2;0;10;\r".
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The field order of the PROG reply: id, 1, mode, frequency, amplitude, offset, speed.
            parent.sendWobbleControlMsg("*PROG:" + programID + ";1;" + cmbxMode.SelectedIndex + ";" + txbxFreq.Text + ";" +
                                        txbxAmp.Text + ";" + txbxOffset.Text + ";" + txbxMatSpd.Text + ";\r");
        }


    }
}
