/*
 * Checks how the main form keeps its settings. A new settings path starts with defaults, and a
 * network dialog closed without Save writes no file. Values saved in one form are read back by the
 * next form opened on the same file.
 */
using System.IO;
using System.Windows.Forms;
using WobblerSeamTracker;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// The dialog callback assigns the captured local, so the address is returned only after
    /// UI.Dialog has run it.
    /// </summary>
    private static string wobblerAddress(MainForm form)
    {
        string address = null;
        UI.Dialog<EtherNetConfigForm>(form, "wobblerNetworkToolMenu", dialog => address = UI.Text(dialog, "txbxIpAddr"));
        return address;
    }

    [Fact]
    public void StartsWithDefaultsAndADialogClosedWithoutSaveLeavesTheFileAlone()
    {
        string file = UI.NewSettingsFile();
        using (MainForm form = UI.Open(file))
        {
            Assert.Equal("Disconnected", form.CameraConnStatus.Text);
            Assert.False(UI.Find<CheckBox>(form, "ckbxSeamTrackLine").Checked);
            UI.Dialog<EtherNetConfigForm>(form, "illuminatorNetworkToolMenu", dialog =>
            {
                Assert.Equal("10.0.0.20", UI.Text(dialog, "txbxIpAddr"));
                // The address is edited but not saved; the checks below show that neither the file
                // nor the wobbler dialog picks it up.
                UI.Find<TextBox>(dialog, "txbxIpAddr").Text = "127.0.0.9";
            });
            Assert.False(File.Exists(file));
            Assert.Equal("10.0.0.20", wobblerAddress(form));
        }
    }

    [Fact]
    public void SavedNetworkAddressAndViewChoicesAreReadBack()
    {
        string file = UI.NewSettingsFile();
        using (MainForm form = UI.Open(file))
        {
            UI.Dialog<EtherNetConfigForm>(form, "wobblerNetworkToolMenu", dialog =>
            {
                UI.Find<TextBox>(dialog, "txbxIpAddr").Text = "127.0.0.1";
                UI.Click(dialog, "btnSave");
            });
            // The checkbox is changed with no Save click; the second form reading it back shows
            // that view choices are stored without one.
            UI.Find<CheckBox>(form, "ckbxSeamTrackLine").Checked = true;
        }
        using (MainForm form = UI.Open(file))
        {
            Assert.Equal("127.0.0.1", wobblerAddress(form));
            Assert.True(UI.Find<CheckBox>(form, "ckbxSeamTrackLine").Checked);
            // ckbxMask was never touched, so it keeps its unchecked default.
            Assert.False(UI.Find<CheckBox>(form, "ckbxMask").Checked);
        }
    }
}
