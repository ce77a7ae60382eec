using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenbeRio;
using WobblerSeamTracker;
using Xunit;

public class WobblerTests
{
    /// <summary>
    /// The table is locked both where it is read and where it is written, because a test replaces
    /// entries while the peer keeps answering.
    /// </summary>
    private readonly Dictionary<string, string> replies = new Dictionary<string, string>()
    {
        { "?FOCL:;", "$FOCL:300;\r" },
        { "?PSEL:;", "$PSEL:3;\r" },
        { "?PROG:3;", "$PROG:3;1;2;120;1.5;0.2;25;\r" },
        { "?ALRM:;", "$ALRM:0208;\r" },
        { "?WOBL:;", "$WOBL:1;\r" },
        { "?TRAK:;", "$TRAK:1;\r" },
    };

    /// <summary>The wobbler's control and tracking ports on 127.0.0.1, answering from replies.</summary>
    private Peer wobblerPeer()
    {
        Peer peer = new Peer("127.0.0.1", 10001, 27183);
        // Queries missing from the table get null from this lambda.
        peer.Answer = line => { lock (replies) return replies.TryGetValue(line, out string reply) ? reply : null; };
        return peer;
    }

    private static bool lit(Control form, string led)
    {
        return UI.Find<EVRARIA_LED_Gloss>(form, led).Status;
    }

    /// <summary>
    /// The panel counts as filled once values from three different replies (PROG, ALRM and TRAK)
    /// are shown.
    /// </summary>
    private static bool panelFilled(Control form)
    {
        return UI.Text(form, "lblWobbleMaterialSpeed") == "25 mm/s" && lit(form, "ledXAxisFault")
            && UI.Find<CheckBox>(form, "ckbxTrackingEnable").Checked;
    }

    [Fact]
    public void ConnectAsksTheFocalLengthThenPollsAndFillsThePanel()
    {
        // The panel is filled from the receive thread, so each control must be reached on its own.
        Control.CheckForIllegalCrossThreadCalls = true;
        try
        {
            using (Peer peer = wobblerPeer())
                UI.With(UI.SettingsFile(s => { }), form =>
                {
                    UI.Click(form, "btnWobblerConnect");
                    Assert.Equal("Connected", form.WobConn1Status.Text);
                    Assert.Equal("Connected", form.WobConn2Status.Text);
                    Assert.True(UI.WaitFor(() => peer.Lines.Count >= 6 && panelFilled(form)));
                    // The order shows the focal length query comes before the poll, which runs
                    // PSEL, PROG for the selected program, ALRM, WOBL and then TRAK.
                    Assert.Equal(new[] { "?FOCL:;", "?PSEL:;", "?PROG:3;", "?ALRM:;", "?WOBL:;", "?TRAK:;" }, peer.Lines.Take(6));

                    Assert.Equal("300 mm", UI.Text(form, "lblFocalLen"));
                    // The PROG reply's fields are shown with units added, and its mode shows as
                    // the text "Linear".
                    Assert.Equal(new[] { "3", "Linear", "120 Hz", "1.5 mm", "0.2 mm" },
                                 new[] { "lblWobbleProg", "lblWobbleMode", "lblWobbleFreq", "lblWobbleAmp", "lblWobbleOffset" }.Select(l => UI.Text(form, l)));
                    Assert.True(lit(form, "ledWobbleActive"));
                    Assert.False(lit(form, "ledInterlock"));
                    Assert.True(UI.Find<CheckBox>(form, "ckbxWobbleEnable").Checked);

                    UI.Click(form, "btnClearAlarm");
                    UI.Find<CheckBox>(form, "ckbxTrackingEnable").Checked = false;
                    // Clear Alarm must send *CALM:;, and unchecking tracking must send *TRAK:0;1;.
                    Assert.True(UI.WaitFor(() => peer.Received("*CALM:;") && peer.Received("*TRAK:0;1;")));

                    UI.Click(form, "btnWobblerDisconnect");
                    Assert.Equal("Disconnected", form.WobConn1Status.Text);
                    Assert.Equal("Disconnected", form.WobConn2Status.Text);
                });
        }
        finally
        {
            Control.CheckForIllegalCrossThreadCalls = false;
        }
    }

    [Fact]
    public void RepliesThatDoNotParseLeaveThePanelAsItWas()
    {
        using (Peer peer = wobblerPeer())
            UI.With(UI.SettingsFile(s => { }), form =>
            {
                UI.Click(form, "btnWobblerConnect");
                Assert.True(UI.WaitFor(() => panelFilled(form)));
                lock (replies)
                {
                    // Both replies now fail to parse: the alarm code is not a number and "fast"
                    // sits in a numeric field. The handlers log errors and the earlier panel
                    // values stay.
                    replies["?ALRM:;"] = "$ALRM:XYZ;\r";
                    replies["?PROG:3;"] = "$PROG:3;1;4;fast;2.5;0.5;30;\r";
                }
                TextBox log = UI.Find<TextBox>(form, "txbxDebug");
                Assert.True(UI.WaitFor(() => log.Text.Contains("ERROR: Wobbler.ALRM_Handler()") && log.Text.Contains("ERROR: Wobbler.PROG_Handler()")));
                Assert.True(panelFilled(form));
                // The bad PROG reply carries a different mode, yet Linear remains, so nothing from
                // the failed reply was applied.
                Assert.Equal("Linear", UI.Text(form, "lblWobbleMode"));
            });
    }

    [Fact]
    public void LinksAreRebuiltWhenRepliesStop()
    {
        // This peer has no Answer set, so no query gets a reply.
        using (Peer peer = new Peer("127.0.0.1", 10001, 27183))
            UI.With(UI.SettingsFile(s => { }), form =>
            {
                UI.Click(form, "btnWobblerConnect");
                // Connecting opens one connection per port. Reaching four within 9 s means both
                // links were opened again after replies stayed missing.
                Assert.Equal(2, peer.Connections);
                Assert.True(UI.WaitFor(() => peer.Connections == 4, 9000));
                Assert.Equal("Connected", form.WobConn1Status.Text);
                Assert.Equal("Connected", form.WobConn2Status.Text);
            });
    }

    [Fact]
    public void RebuildKeepsTryingWhileTheTrackingLinkIsDown()
    {
        using (Peer control = new Peer("127.0.0.1", 10001))
            UI.With(UI.SettingsFile(s => { }), form =>
            {
                // Disposing this peer at the end of the block drops only the tracking link; the
                // control peer stays up.
                using (Peer tracking = new Peer("127.0.0.1", 27183))
                {
                    UI.Click(form, "btnWobblerConnect");
                    Assert.True(UI.WaitFor(() => tracking.Connections == 1));
                }
                Assert.True(UI.WaitFor(() => form.WobConn2Status.Text == "Disconnected"));
                using (Peer tracking = new Peer("127.0.0.1", 27183))
                {
                    // Once a listener is back on 27183, a later rebuild attempt succeeds, and the
                    // control link is still reported as connected.
                    Assert.True(UI.WaitFor(() => form.WobConn2Status.Text == "Connected"));
                    Assert.Equal("Connected", form.WobConn1Status.Text);
                }
            });
    }

    [Fact]
    public void SeamOffsetReachesTheWobblerAndZeroFollowsTheCameraDisconnect()
    {
        // Frames.Seam sets where the synthetic camera frames put the seam; with BcOffset 290, a
        // seam at 300 is 10 px from the beam centre.
        Frames.Seam(300);
        string file = UI.SettingsFile(s => s.Camera = new CameraSettings() { Network = new NetworkConfig(), BcOffset = 290 });
        using (Peer peer = wobblerPeer())
            UI.With(file, form =>
            {
                UI.Click(form, "btnWobblerConnect");
                Assert.True(UI.WaitFor(() => form.FocalLength == 300));
                UI.Click(form, "btnCameraConnect");
                // 10 px from the beam centre at 57.8 um/px and 300 mm focal length is in range.
                Assert.True(UI.WaitFor(() => UI.Text(form, "lblSeamStatus") == "GOOD"));
                // 10 px × 57.8 µm = 578 µm, which is sent as 0.578.
                Assert.True(UI.WaitFor(() => peer.Received("eth.seam.offset = 0.578")));

                // A seam at 400 is 110 px from the beam centre, which the form reports as out of
                // range.
                Frames.Seam(400);
                Assert.True(UI.WaitFor(() => UI.Text(form, "lblSeamStatus") == "WARNING: Out of Range"));

                UI.Click(form, "btnCameraDisconnect");
                Assert.True(UI.WaitFor(() => peer.Received("eth.seam.offset = 0")));
            });
    }

    [Fact]
    public void ProgramsFormSelectsOneProgramAndSubmitsItsFields()
    {
        using (Peer peer = wobblerPeer())
            UI.With(UI.SettingsFile(s => { }), form =>
            {
                UI.Click(form, "btnWobblerConnect");
                UI.Dialog<WobblerProgramForm>(form, "wobblerProgramsToolMenu", dialog =>
                {
                    // The dialog holds eight program rows named wobblerProgram1 to
                    // wobblerProgram8.
                    WobblerProgram[] rows = Enumerable.Range(1, 8).Select(i => UI.Find<WobblerProgram>(dialog, "wobblerProgram" + i)).ToArray();
                    UI.Find<RadioButton>(rows[0], "rbtnProg").PerformClick();

                    UI.Find<ComboBox>(rows[2], "cmbxMode").SelectedIndex = 2;
                    UI.Find<TextBox>(rows[2], "txbxFreq").Text = "120";
                    UI.Find<TextBox>(rows[2], "txbxAmp").Text = "1.5";
                    UI.Find<TextBox>(rows[2], "txbxOffset").Text = "0.2";
                    UI.Find<TextBox>(rows[2], "txbxMatSpd").Text = "25";
                    UI.Click(rows[2], "btnSubmit");
                    UI.Find<RadioButton>(rows[2], "rbtnProg").PerformClick();

                    // Selecting row 3 after row 1 must leave only row 3 checked.
                    Assert.Equal(new[] { 3 }, rows.Where(r => UI.Find<RadioButton>(r, "rbtnProg").Checked).Select(r => (int)r.ProgramID));
                });
                Assert.True(UI.WaitFor(() => peer.Received("*PSEL:3;1;")));
                // Poll queries start with "?", so filtering on "*" leaves only the three commands
                // in order: select 1, program 3's fields, then select 3.
                Assert.Equal(new[] { "*PSEL:1;1;", "*PROG:3;1;2;120;1.5;0.2;25;", "*PSEL:3;1;" }, peer.Lines.Where(l => l.StartsWith("*")));
            });
    }
}
