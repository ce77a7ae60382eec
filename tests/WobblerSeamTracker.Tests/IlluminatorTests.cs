using System.Linq;
using System.Windows.Forms;
using WobblerSeamTracker;
using Xunit;

public class IlluminatorTests
{
    /// <summary>
    /// These are the five lines expected after connecting, in the order they must arrive; the apply
    /// test reuses them as the start of its expected stream.
    /// </summary>
    private static readonly string[] startCommands = { "*MOD:0", "*INT:4", "*ONT:300", "*FRQ:100", "*IEN:1" };

    [Fact]
    public void ConnectSendsTheStartCommandsInOrder()
    {
        using (Peer peer = new Peer("127.0.0.2", 10001))
            UI.With(UI.SettingsFile(s => { }), form =>
            {
                UI.Click(form, "btnIlluminatorConnect");
                Assert.Equal("Connected", form.IllumConnStatus.Text);
                // Lines can reach the peer after the click returns, so the test waits for all five
                // before comparing the whole list.
                Assert.True(UI.WaitFor(() => peer.Lines.Count >= 5));
                Assert.Equal(startCommands, peer.Lines);

                UI.Click(form, "btnIlluminatorDisconnect");
                Assert.Equal("Disconnected", form.IllumConnStatus.Text);
            });
    }

    [Fact]
    public void ApplySendsTheValuesAndSaveKeepsThem()
    {
        string file = UI.SettingsFile(s => { });
        using (Peer peer = new Peer("127.0.0.2", 10001))
            UI.With(file, form =>
            {
                UI.Click(form, "btnIlluminatorConnect");
                UI.Dialog<IlluminatorConfigForm>(form, "illuminatorSettingsToolMenu", dialog =>
                {
                    UI.Find<NumericUpDown>(dialog, "nudIntensity").Value = 7;
                    UI.Find<NumericUpDown>(dialog, "nudFrequency").Value = 200;
                    UI.Find<NumericUpDown>(dialog, "nudOnTime").Value = 500;
                    UI.Find<CheckBox>(dialog, "ckbxRingOn").Checked = false;
                    UI.Click(dialog, "btnApply");

                    SystemSettings saved = new SystemSettings();
                    // Apply alone must not write the file: the stored intensity is still 4, the
                    // same value the start commands sent as *INT:4.
                    new ConfigReadWritter().cfgFileReader(file, ref saved);
                    Assert.Equal(4, saved.Illuminator.LEDintensity);
                    UI.Click(dialog, "btnSave");
                });
                string[] applied = { "*INT:7", "*FRQ:200", "*ONT:500", "*IEN:0" };
                // Five start lines, four from Apply and four more from Save give 13, so Save also
                // resends the same four values.
                Assert.True(UI.WaitFor(() => peer.Lines.Count >= 13));
                Assert.Equal(startCommands.Concat(applied).Concat(applied), peer.Lines);
            });
        // A new form loaded from the same file must show the saved values when the dialog opens.
        UI.With(file, form => UI.Dialog<IlluminatorConfigForm>(form, "illuminatorSettingsToolMenu", dialog =>
        {
            Assert.Equal(new decimal[] { 7, 200, 500 }, new[] { "nudIntensity", "nudFrequency", "nudOnTime" }.Select(n => UI.Find<NumericUpDown>(dialog, n).Value));
            Assert.False(UI.Find<CheckBox>(dialog, "ckbxRingOn").Checked);
        }));
    }
}
