/*
 * Deletes the shader cache directory recursively, doing nothing when it is absent; the path comes
 * from the configuration loaded at construction.
 */
using MWLLLauncher.Configuration;
using System.IO;

namespace MWLLLauncher
{
    class ShaderCacheClearer
    {
        private readonly PathConfiguration PathConfig;

        public ShaderCacheClearer()
        {
            PathConfig = PathConfiguration.Load();
        }

        public void Clear()
        {
            if (Directory.Exists(PathConfig.ShadersCachePath))
            {
                Directory.Delete(PathConfig.ShadersCachePath, true);
            }
        }
    }
}
