/*
 * Covers the installation check, the shader cache clearer and the update checker. The form-based
 * tests run VerifyInstallationForm until its OK button is enabled and then read its result text.
 * Other tests call InstallationVerifyer.VerifyDoWork directly with a DoWorkEventArgs, so the
 * report can be read from Result and the cancel flag from Cancel without a background thread.
 * After Reset, files are deleted or altered to produce each kind of report.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using MWLLLauncher.Configuration;
using Xunit;

namespace MWLLLauncher.Tests
{
    public class InstallationTests
    {
        private static string VerifyWithForm()
        {
            using (var form = new VerifyInstallationForm())
            {
                // The OK button turning on is taken as the sign that the check has finished.
                // WaitFor pumps messages meanwhile; if the button never turns on, it gives up
                // after 200 rounds of 50 ms, about 10 seconds, and whatever text is there is
                // returned.
                TestGame.WaitFor(() => TestGame.Control<Button>(form, "okButton").Enabled);
                return TestGame.Control<TextBox>(form, "foundIssuesTextBox").Text;
            }
        }

        [Fact]
        public void VerifyInstallationFindsNoIssuesInASoundInstall()
        {
            TestGame.Reset();
            // The 32-bit debug build is made active first, so a switched DLL must still count as a
            // sound install.
            new DllSwitcher().SwitchDll(false, true);

            Assert.Equal("Your installation of Mechwarrior Living Legends seems to have no issues.", VerifyWithForm());
        }

        [Fact]
        public void VerifyInstallationShowsAMissingHashList()
        {
            var paths = TestGame.Reset();
            // Without the hash list there is nothing to compare against, so the form shows text
            // starting with "Error: " instead of a file report.
            File.Delete(paths.HashFilePath);

            Assert.StartsWith("Error: ", VerifyWithForm());
        }

        [Fact]
        public void InstallationVerifyerReportsMissingAndCorruptFilesButOnlyNeedsIgnoredOnesToExist()
        {
            var paths = TestGame.Reset();
            File.Delete(paths.ActionMapperPath);
            File.AppendAllText(paths.ModFileDebugPath64, "changed");
            // version.xml is changed too, but it is not reported: as the second half shows, it
            // only has to exist.
            File.WriteAllText(paths.ModVersionFilePath, "changed");

            var result = new DoWorkEventArgs(null);
            // A null worker is accepted here, and the report is still written to result.Result.
            new InstallationVerifyer().VerifyDoWork(null, result);

            // Each problem is one line with the relative path and a trailing " .", here the
            // corrupt file before the missing one, followed by the closing advice; the lines are
            // joined with Environment.NewLine.
            Assert.Equal(
                "File is corrupt: Mods/MWLL/Bin64/CryGame.Debug.dll ." + System.Environment.NewLine +
                "File not found: Mods/MWLL/ActionMapper.exe ." + System.Environment.NewLine +
                "Your installation of Mechwarrior Living Legends seems to be corrupted; Please uninstall, download from official sources, and reinstall.",
                result.Result);

            File.Delete(paths.ModVersionFilePath);
            // The same DoWorkEventArgs is reused, and the second run overwrites its Result.
            new InstallationVerifyer().VerifyDoWork(null, result);
            Assert.Contains("File not found: Mods/MWLL/version.xml .", (string)result.Result);
        }

        [Fact]
        public void InstallationVerifyerReportsProgressAndStopsWhenCancelled()
        {
            TestGame.Reset();
            var worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            int progress = 0;
            // progress keeps the last percentage reported, so 100 means the run reached its end.
            worker.ProgressChanged += (sender, e) => progress = e.ProgressPercentage;

            var result = new DoWorkEventArgs(null);
            new InstallationVerifyer().VerifyDoWork(worker, result);
            Assert.Equal(100, progress);
            Assert.False(result.Cancel);

            // CancelAsync only sets CancellationPending. Because VerifyDoWork is called directly,
            // the method itself has to see that flag, set Cancel and leave Result null.
            worker.CancelAsync();
            result = new DoWorkEventArgs(null);
            new InstallationVerifyer().VerifyDoWork(worker, result);
            Assert.True(result.Cancel);
            Assert.Null(result.Result);
        }

        [Fact]
        public void ClearShaderCacheDeletesTheCacheFolderWhenItIsThere()
        {
            var paths = TestGame.Reset();
            Directory.CreateDirectory(Path.Combine(paths.ShadersCachePath, "D3D9"));

            new ShaderCacheClearer().Clear();
            Assert.False(Directory.Exists(paths.ShadersCachePath));
            // A second Clear, when the folder is already gone, must not throw.
            new ShaderCacheClearer().Clear();
        }

        [Fact]
        public void UpdateCheckerGivesOnlyANewerVersion()
        {
            TestGame.Reset();
            string[] installed = ModConfiguration.Load().ModVersion.Split('.');
            // For an installed version such as 1.4.2 this builds 1.5.0: the minor number goes up
            // by one and the patch is set to zero, so the file names a strictly newer release.
            string newer = string.Format("{0}.{1}.{2}", installed[0], int.Parse(installed[1]) + 1, 0);
            File.WriteAllText("newer.xml", "<update version=\"" + newer + "\" updateURL=\"http://example.org/update\" updateFileHash=\"\" />");
            File.WriteAllText("equal.xml", "<update version=\"" + ModConfiguration.Load().ModVersion + "\" updateURL=\"\" updateFileHash=\"\" />");

            MWLLVersion latest = new UpdateChecker().getLatestMWLLVersion("newer.xml");
            Assert.Equal(newer, latest.VersionString);
            Assert.Equal("http://example.org/update", latest.UpdateUrl);
            // A file that names the installed version itself gives null, so only a higher version
            // counts as an update.
            Assert.Null(new UpdateChecker().getLatestMWLLVersion("equal.xml"));
        }
    }
}
