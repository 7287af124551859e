/*
 * Replaces the active mod DLL with its debug or release copy, using the 32-bit or 64-bit paths
 * from the configuration loaded once at construction.
 */
using MWLLLauncher.Configuration;
using System.IO;

namespace MWLLLauncher
{
    class DllSwitcher
    {
        private readonly PathConfiguration PathConfig;

        public DllSwitcher()
        {
            PathConfig = PathConfiguration.Load();
        }

        public void SwitchDll(bool sixtyFourBitMode, bool debug)
        {
            if (sixtyFourBitMode)
            {
                // Passing true lets File.Copy replace the existing active DLL.
                File.Copy(debug ? PathConfig.ModFileDebugPath64 : PathConfig.ModFileReleasePath64,
                    PathConfig.ModFilePath64, true);
                return;
            }

            File.Copy(debug ? PathConfig.ModFileDebugPath32 : PathConfig.ModFileReleasePath32,
                PathConfig.ModFilePath32, true);
        }
    }
}
