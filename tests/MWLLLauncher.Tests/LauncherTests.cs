/*
 * Checks what the launcher window and Launcher start, reading back each program's arguments from
 * the launch log. Dialogs that the launcher opens are answered by WhenOpened callbacks. These run
 * on a WinForms timer, so they can only fire while messages are being pumped.
 */
using System.IO;
using MWLLLauncher.Configuration;
using Xunit;

namespace MWLLLauncher.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void StartAsksForTheCallsignBeforeAnythingElse()
        {
            TestGame.Reset();
            // The update file names the installed version, so the update check at start finds
            // nothing newer.
            File.WriteAllText("update.xml", string.Format("<update version=\"{0}\" updateURL=\"\" updateFileHash=\"\" />", ModConfiguration.Load().ModVersion));
            bool asked = false;
            // The prompt is closed as soon as it appears, since the test only checks that it was
            // opened.
            TestGame.WhenOpened<CreateProfileForm>(form => { asked = true; form.Close(); });

            using (var launcher = new LauncherForm())
            {
                launcher.Show();
                TestGame.WaitFor(() => asked);
                // Closing the callsign prompt must leave the launcher window open.
                Assert.True(launcher.Visible);
            }

            Assert.True(asked);
        }

        [Fact]
        public void PlayStartsTheClientWithTheChosenModeAndOneLoginName()
        {
            var paths = TestGame.Reset();
            string userFolder = Path.GetDirectoryName(paths.UserConfigPath);

            new Launcher().LaunchMWLL();
            string login = GameConfiguration.Load().GSLoginUsername;
            // The first launch generates the login, MWLL followed by 12 letters or digits, and
            // stores it in the game configuration.
            Assert.Matches("^MWLL[A-Za-z0-9]{12}$", login);
            // Each argument is logged in brackets, so "[-root] [folder]" shows the user folder
            // passed as the root.
            Assert.Contains(string.Format("Bin32/Crysis.exe in {0}: [-mod] [MWLL] [-root] [{1}] [+login] [{2}]\n", Path.GetDirectoryName(paths.Bin32ExecutablePath), userFolder, login), TestGame.WaitForLaunch());

            var config = GameConfiguration.Load();
            config.SixtyFourBitMode = true;
            config.DirectX9 = true;
            config.Save();
            new Launcher().LaunchMWLL();
            // The second launch reuses the stored login instead of generating another one.
            Assert.Equal(login, GameConfiguration.Load().GSLoginUsername);
            // 64-bit mode changes the executable and its working folder, and DirectX 9 adds -dx9
            // just before +login.
            Assert.Contains(string.Format("Bin64/Crysis.exe in {0}: [-mod] [MWLL] [-root] [{1}] [-dx9] [+login] [{2}]\n", Path.GetDirectoryName(paths.Bin64ExecutablePath), userFolder, login), TestGame.WaitForLaunch());
        }

        [Fact]
        public void DedicatedServerIsConfiguredFirstThenStartedWithItsOwnMode()
        {
            var paths = TestGame.Reset();
            // The callback is registered before the click, so its timer is already running when
            // the dialog opens.
            TestGame.WhenOpened<DedicatedServerConfigurationForm>(form =>
            {
                TestGame.Control<System.Windows.Forms.CheckBox>(form, "sixtyFourBitModeCheckBox").Checked = true;
                TestGame.Control<System.Windows.Forms.CheckBox>(form, "directX9CheckBox").Checked = true;
                TestGame.Click(form, "okButton_Click");
            });

            using (var launcher = new LauncherForm())
            {
                TestGame.Click(launcher, "dedicatedServerButton_Click");
            }

            // Saving the dialog writes the server's config files. The server then starts from
            // Bin64 with -dx9, taken from the dialog's own check boxes, with -root placed before
            // -mod.
            Assert.True(new Launcher().DedicatedServerConfigFilesExist());
            Assert.Contains(string.Format("Bin64/CrysisWarsDedicatedServer.exe in {0}: [-root] [{1}] [-mod] [MWLL] [-dx9]\n", Path.GetDirectoryName(paths.Bin64ServerExecutablePath), Path.GetDirectoryName(paths.ServerConfigPath)), TestGame.WaitForLaunch());
        }
    }
}
