/*
 * Starts the game client or dedicated server as a separate process, building command-line
 * arguments from the path configuration and from game or server settings. Client and server
 * settings are loaded fresh on each launch, while paths and the login handler are loaded once at
 * construction.
 */
using MWLLLauncher.Configuration;
using System.IO;
using System.Windows.Forms;

namespace MWLLLauncher
{
    public class Launcher
    {
        private readonly PathConfiguration PathConfig;
        private readonly UserLoginHandler UserLogin;

        public Launcher()
        {
            PathConfig = PathConfiguration.Load();
            UserLogin = UserLoginHandler.Load();
        }

        public void LaunchMWLL()
        {
            // May create and save a generated username on first use; both values are appended
            // unquoted after +login.
            var username = UserLogin.GetGSLoginUsername();
            var passphrase = UserLogin.AccessToken;

            var config = GameConfiguration.Load();
            var ExePath = config.SixtyFourBitMode ? PathConfig.Bin64ExecutablePath : PathConfig.Bin32ExecutablePath;
            // The root is the directory holding the user config file, quoted so spaces survive.
            var Arguments = string.Format(" -mod MWLL -root \"{0}\"", Path.GetDirectoryName(PathConfig.UserConfigPath));

            if (config.DirectX9)
                Arguments += " -dx9";

            Arguments += " +login " + username + " " + passphrase;

            Utils.StartProcess(ExePath, Arguments);
        }

        public bool DedicatedServerConfigFilesExist()
        {
            return File.Exists(PathConfig.ServerConfigFilePath) && File.Exists(PathConfig.LevelRotationFilePath);
        }

        public void LaunchDedicatedServer()
        {
            var config = ServerConfiguration.Load();
            var ServerExePath = config.Use64BitMode ? PathConfig.Bin64ServerExecutablePath : PathConfig.Bin32ServerExecutablePath;
            var Args = string.Format("-root \"{0}\" -mod MWLL", Path.GetDirectoryName(PathConfig.ServerConfigFilePath));

            if (config.UseDirectX9)
                Args += " -dx9";

            Utils.StartProcess(ServerExePath, Args);
        }
    }
}
