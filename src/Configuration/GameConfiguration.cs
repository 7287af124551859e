/*
 * Holds the player's game options and login fields as XML at the path PathConfiguration builds.
 * Load returns the defaults (false flags, empty strings) when no file exists yet.
 */
using MWLLLauncher.Common;

namespace MWLLLauncher.Configuration
{
    /// <summary>
    /// The launcher's settings for the player, kept in the user folder.
    /// </summary>
    public class GameConfiguration
    {
        public bool SixtyFourBitMode { get; set; }
        public bool DirectX9 { get; set; }
        public bool DebugEnabled { get; set; }
        public string GSLoginUsername { get; set; } = string.Empty;
        public string GSLoginPassword { get; set; } = string.Empty;

        public static GameConfiguration Load()
        {
            return XmlFile.Load<GameConfiguration>(PathConfiguration.Load().GameConfigFilePath);
        }

        public void Save()
        {
            XmlFile.Save(this, PathConfiguration.Load().GameConfigFilePath);
        }
    }
}
