/*
 * Checks the configuration form and the DLL tools against a freshly reset game folder. Each test
 * starts from TestGame.Reset, runs form handlers through reflection, then reads back the saved
 * configuration, the launch log or the DLL state. As the assertions show, Verifydlls gives 1 when
 * the debug build is active, 0 when the other build is, and -1 when the file matches neither.
 */
using System.IO;
using System.Windows.Forms;
using MWLLLauncher.Configuration;
using Xunit;

namespace MWLLLauncher.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void ConfigurationFormSavesTheChoicesRenamesAndMakesTheDebugBuildActive()
        {
            TestGame.Reset();
            // A saved profile must exist first, because the form is expected to show its name when
            // it opens.
            new ProfileConfiguration("Pilot").Save();

            using (var form = new ConfigurationForm())
            {
                Assert.Equal("Pilot", TestGame.Control<TextBox>(form, "profileNameTextBox").Text);
                Assert.True(TestGame.Control<CheckBox>(form, "enableDebugCheckBox").Enabled);
                TestGame.Control<TextBox>(form, "profileNameTextBox").Text = "Ace";
                TestGame.Control<CheckBox>(form, "dx9CheckBox").Checked = true;
                TestGame.Control<CheckBox>(form, "enableDebugCheckBox").Checked = true;
                // okButton_Click saves every edit at once, and the form is then disposed, so the
                // checks below read only what reached the disk.
                TestGame.Click(form, "okButton_Click");
            }

            Assert.True(GameConfiguration.Load().DirectX9);
            Assert.Equal("Ace", ProfileConfiguration.Load().ProfileName);
            // Verifydlls(false) checks the 32-bit build; 1 means saving with the debug box ticked
            // made the debug DLL active.
            Assert.Equal(1, new DllVerifyer().Verifydlls(false));
            // A fresh form shows that the ticked debug box survives reopening.
            using (var form = new ConfigurationForm())
            {
                Assert.True(TestGame.Control<CheckBox>(form, "enableDebugCheckBox").Checked);
            }
        }

        [Fact]
        public void ConfigureControlsMakesTheUserFolderAndStartsTheMappingTool()
        {
            var paths = TestGame.Reset();

            using (var form = new ConfigurationForm())
            {
                TestGame.Click(form, "configureControlsButton_Click");
            }

            Assert.True(Directory.Exists(paths.UserConfigPath));
            // A log entry reads "<relative exe> in <working folder>:" followed by its arguments;
            // no arguments are given here, so the newline comes straight after the colon.
            Assert.Contains("Mods/MWLL/ActionMapper.exe in " + Path.GetDirectoryName(paths.ActionMapperPath) + ":\n", TestGame.WaitForLaunch());
        }

        [Fact]
        public void DllSwitcherMakesEitherBuildActiveAndDllVerifyerTellsWhich()
        {
            var paths = TestGame.Reset();

            // Each pass turns the debug build on and back off, so both passes start from 0 and the
            // loop leaves the game folder as Reset left it.
            foreach (bool sixtyFourBitMode in new[] { false, true })
            {
                Assert.Equal(0, new DllVerifyer().Verifydlls(sixtyFourBitMode));
                new DllSwitcher().SwitchDll(sixtyFourBitMode, true);
                Assert.Equal(1, new DllVerifyer().Verifydlls(sixtyFourBitMode));
                new DllSwitcher().SwitchDll(sixtyFourBitMode, false);
                Assert.Equal(0, new DllVerifyer().Verifydlls(sixtyFourBitMode));
            }

            // Overwriting only the 64-bit file gives -1 for that check while the 32-bit check
            // still gives 0, so the two checks read separate files.
            File.WriteAllText(paths.ModFilePath64, "neither build");
            Assert.Equal(-1, new DllVerifyer().Verifydlls(true));
            Assert.Equal(0, new DllVerifyer().Verifydlls(false));
        }
    }
}
