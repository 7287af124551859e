/*
 * Checks how ProfileConfiguration stores the active profile name and keeps one folder per profile
 * under ProfilesPath. Saving a new ProfileConfiguration creates a profile, and saving a loaded one
 * under a new name moves the active profile's folder. Taking the name of another existing profile
 * throws ProfileFoundException and leaves both the folders and the active profile unchanged.
 */
using System.IO;
using System.Windows.Forms;
using MWLLLauncher.Configuration;
using MWLLLauncher.Exceptions;
using Xunit;

namespace MWLLLauncher.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void CreateProfileFormSavesTheNameAsTheActiveProfile()
        {
            var paths = TestGame.Reset();
            // After Reset no profile exists, and the loaded name is empty rather than null.
            Assert.Equal(string.Empty, ProfileConfiguration.Load().ProfileName);

            using (var form = new CreateProfileForm())
            {
                TestGame.Control<TextBox>(form, "profileNameTextBox").Text = "Pilot";
                TestGame.Click(form, "okButton_Click");
            }

            Assert.Equal("Pilot", ProfileConfiguration.Load().ProfileName);
            Assert.True(Directory.Exists(Path.Combine(paths.ProfilesPath, "Pilot")));
        }

        [Fact]
        public void RenamingMovesTheActiveProfileAndItsOwnNameIsNoClash()
        {
            var paths = TestGame.Reset();
            new ProfileConfiguration("Pilot").Save();

            var profile = ProfileConfiguration.Load();
            profile.ProfileName = "Ace";
            profile.Save();
            // Saving twice, and then saving a new "Ace" profile, each meet the active profile's
            // own name. That is no clash, and no second folder appears.
            profile.Save();
            new ProfileConfiguration("Ace").Save();

            Assert.Equal("Ace", ProfileConfiguration.Load().ProfileName);
            Assert.Equal(new[] { Path.Combine(paths.ProfilesPath, "Ace") }, Directory.GetDirectories(paths.ProfilesPath));
        }

        [Fact]
        public void TakingAnInactiveProfilesNameThrowsAndChangesNothing()
        {
            var paths = TestGame.Reset();
            new ProfileConfiguration("Pilot").Save();
            new ProfileConfiguration("Ace").Save();

            var profile = ProfileConfiguration.Load();
            profile.ProfileName = "Pilot";
            // Pilot still exists but is no longer active once Ace was saved, so both the rename
            // and a new profile with that name are refused.
            Assert.Throws<ProfileFoundException>(() => profile.Save());
            Assert.Throws<ProfileFoundException>(() => new ProfileConfiguration("Pilot").Save());

            Assert.Equal("Ace", ProfileConfiguration.Load().ProfileName);
            Assert.True(Directory.Exists(Path.Combine(paths.ProfilesPath, "Ace")));
            Assert.True(Directory.Exists(Path.Combine(paths.ProfilesPath, "Pilot")));
        }
    }
}
