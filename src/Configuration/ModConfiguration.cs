using MWLLLauncher.Common;

namespace MWLLLauncher.Configuration
{
    /// <summary>
    /// The installed mod's version file.
    /// </summary>
    public class ModConfiguration
    {
        /// <summary>The version as "major.minor.hotfix".</summary>
        public string ModVersion { get; set; }

        public static ModConfiguration Load()
        {
            return XmlFile.Load<ModConfiguration>(PathConfiguration.Load().ModVersionFilePath);
        }
    }
}
