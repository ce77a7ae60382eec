using System;
using System.Windows.Forms;

namespace WobblerSeamTracker
{
    /// <summary>
    /// One WobblerProgram row for each of the wobbler's programs 1 to 8. The rows' commands are
    /// queued on the wobbler.
    /// </summary>
    public partial class WobblerProgramForm : Form
    {
        private Wobbler wobbler;
        private WobblerProgram[] programs;

        public WobblerProgramForm(Wobbler wobbler)
        {
            InitializeComponent();
            this.wobbler = wobbler;

            programs = new WobblerProgram[] { wobblerProgram1, wobblerProgram2, wobblerProgram3, wobblerProgram4,
                                              wobblerProgram5, wobblerProgram6, wobblerProgram7, wobblerProgram8 };
            for (int i = 0; i < programs.Length; i++)
                programs[i].initWobbleProgram(this, (byte)(i + 1));
        }

        /// <summary>
        /// Checks that program's row only and selects the program on the wobbler.
        /// </summary>
        public void setActiveProgram(byte id)
        {
            foreach (WobblerProgram program in programs)
                program.ProgramEnable = program.ProgramID == id;

            sendWobbleControlMsg("*PSEL:" + id + ";1;\r");
        }

        public void sendWobbleControlMsg(string msg)
        {
            wobbler.sendWobbleControlMsg(msg);
        }

        /// <summary>
        /// First in the tab order, so the form opens with the focus here: a row's radio button
        /// would check itself on getting the focus and select its program.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
