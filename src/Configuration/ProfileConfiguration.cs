using System.IO;
using MWLLLauncher.Common;
using MWLLLauncher.Exceptions;

namespace MWLLLauncher.Configuration
{
    /// <summary>
    /// The player's active profile. Profiles are folders under the user folder's Profiles/, named
    /// after the callsign shown in game.
    /// </summary>
    public class ProfileConfiguration
    {
        /// <summary>The name the profile was loaded or last saved with; null for a new profile.</summary>
        private string SavedProfileName;

        /// <summary>Empty when no profile has been made yet.</summary>
        public string ProfileName { get; set; } = string.Empty;

        public ProfileConfiguration()
        {
        }

        public ProfileConfiguration(string profileName)
        {
            ProfileName = profileName;
        }

        public static ProfileConfiguration Load()
        {
            ProfileConfiguration config = XmlFile.Load<ProfileConfiguration>(PathConfiguration.Load().ProfileConfigFilePath);
            config.SavedProfileName = config.ProfileName;
            return config;
        }

        /// <summary>
        /// Makes this profile the active one, creating its folder, or renaming the folder when the
        /// name was changed since it was loaded.
        /// </summary>
        /// <exception cref="ProfileFoundException">Another, inactive profile has this name.</exception>
        public void Save()
        {
            PathConfiguration pathConfig = PathConfiguration.Load();
            string profilePath = Path.Combine(pathConfig.ProfilesPath, ProfileName);

            if (ProfileName != Load().ProfileName && Directory.Exists(profilePath))
                throw new ProfileFoundException();

            string savedProfilePath = Path.Combine(pathConfig.ProfilesPath, SavedProfileName ?? string.Empty);
            if (!string.IsNullOrEmpty(SavedProfileName) && SavedProfileName != ProfileName && Directory.Exists(savedProfilePath))
                Directory.Move(savedProfilePath, profilePath);
            else
                Directory.CreateDirectory(profilePath);

            XmlFile.Save(this, pathConfig.ProfileConfigFilePath);
            SavedProfileName = ProfileName;
        }
    }
}
