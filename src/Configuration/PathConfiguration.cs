/*
 * Builds every file and folder path the launcher uses, as plain strings. Game and mod paths come
 * from the running program's folder, and user and server paths come from the documents folder.
 * Load touches no disk and creates no folder. Each call returns a new instance, so callers call it
 * whenever they need a path.
 */
using System;
using System.IO;

namespace MWLLLauncher.Configuration
{
    /// <summary>
    /// Every path the launcher uses. They are built from the game folder, which the launcher is
    /// installed in and runs from, and the user folder, My Games/MWLL in the user's documents.
    /// </summary>
    public class PathConfiguration
    {
        public string GameBasePath { get; private set; }
        /// <summary>The user folder, ending with a directory separator.</summary>
        public string UserConfigPath { get; private set; }

        /// <summary>
        /// Client and dedicated-server executables for each bitness, all under the game folder and
        /// not the mod folder.
        /// </summary>
        public string Bin32ExecutablePath { get; private set; }
        public string Bin64ExecutablePath { get; private set; }
        public string Bin32ServerExecutablePath { get; private set; }
        public string Bin64ServerExecutablePath { get; private set; }

        /// <summary>
        /// Three CryGame.dll paths for each bitness under the mod folder: the plain name, the
        /// Release name and the Debug name.
        /// </summary>
        public string ModFilePath32 { get; private set; }
        public string ModFileReleasePath32 { get; private set; }
        public string ModFileDebugPath32 { get; private set; }
        public string ModFilePath64 { get; private set; }
        public string ModFileReleasePath64 { get; private set; }
        public string ModFileDebugPath64 { get; private set; }

        /// <summary>
        /// Files in the mod folder: the hash list, the mapper tool, the version XML and the levels
        /// root that LevelConfiguration scans.
        /// </summary>
        public string HashFilePath { get; private set; }
        public string ActionMapperPath { get; private set; }
        public string ModVersionFilePath { get; private set; }
        public string LevelsPath { get; private set; }

        /// <summary>
        /// Entries in the user folder. GameConfigFilePath and ProfileConfigFilePath are the XML
        /// files that the settings classes load and save.
        /// </summary>
        public string ShadersCachePath { get; private set; }
        public string GameConfigFilePath { get; private set; }
        public string ProfilesPath { get; private set; }
        public string ProfileConfigFilePath { get; private set; }

        /// <summary>The dedicated server's root folder, ending with a directory separator.</summary>
        public string ServerConfigPath { get; private set; }
        public string ServerConfigFilePath { get; private set; }
        public string LevelRotationFilePath { get; private set; }

        public static PathConfiguration Load()
        {
            // BaseDirectory is the folder the program was loaded from, so the game paths are right
            // only when the launcher runs from the game folder.
            string gamePath = AppDomain.CurrentDomain.BaseDirectory;
            string modPath = Path.Combine(gamePath, "Mods", "MWLL");
            // MyDocuments is resolved for the current user, so each account gets its own user
            // folder, for example Documents/My Games/MWLL.
            string userPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "My Games", "MWLL");
            string serverPath = Path.Combine(userPath, "DedicatedServer");

            // Only UserConfigPath and ServerConfigPath get a trailing separator, so a file name
            // can be appended to them directly. The other folder paths have none.
            return new PathConfiguration
            {
                GameBasePath = gamePath,
                UserConfigPath = userPath + Path.DirectorySeparatorChar,

                Bin32ExecutablePath = Path.Combine(gamePath, "Bin32", "Crysis.exe"),
                Bin64ExecutablePath = Path.Combine(gamePath, "Bin64", "Crysis.exe"),
                Bin32ServerExecutablePath = Path.Combine(gamePath, "Bin32", "CrysisWarsDedicatedServer.exe"),
                Bin64ServerExecutablePath = Path.Combine(gamePath, "Bin64", "CrysisWarsDedicatedServer.exe"),

                ModFilePath32 = Path.Combine(modPath, "Bin32", "CryGame.dll"),
                ModFileReleasePath32 = Path.Combine(modPath, "Bin32", "CryGame.Release.dll"),
                ModFileDebugPath32 = Path.Combine(modPath, "Bin32", "CryGame.Debug.dll"),
                ModFilePath64 = Path.Combine(modPath, "Bin64", "CryGame.dll"),
                ModFileReleasePath64 = Path.Combine(modPath, "Bin64", "CryGame.Release.dll"),
                ModFileDebugPath64 = Path.Combine(modPath, "Bin64", "CryGame.Debug.dll"),

                HashFilePath = Path.Combine(modPath, "hashes.txt"),
                ActionMapperPath = Path.Combine(modPath, "ActionMapper.exe"),
                ModVersionFilePath = Path.Combine(modPath, "version.xml"),
                LevelsPath = Path.Combine(modPath, "Game", "Levels"),

                ShadersCachePath = Path.Combine(userPath, "Shaders"),
                GameConfigFilePath = Path.Combine(userPath, "GameConfiguration.xml"),
                ProfilesPath = Path.Combine(userPath, "Profiles"),
                ProfileConfigFilePath = Path.Combine(userPath, "ProfileConfiguration.xml"),

                ServerConfigPath = serverPath + Path.DirectorySeparatorChar,
                ServerConfigFilePath = Path.Combine(serverPath, "server.cfg"),
                LevelRotationFilePath = Path.Combine(serverPath, "levelrotation.xml")
            };
        }
    }
}
