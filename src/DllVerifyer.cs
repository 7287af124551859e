/*
 * Tells which build the active mod DLL is by MD5-hashing it alongside the stored release and debug
 * copies and comparing the hex digests. Paths come from the configuration loaded at construction,
 * and the 32-bit and 64-bit branches differ only in which three paths they read.
 */
using MWLLLauncher.Configuration;
using System;
using System.IO;
using System.Security.Cryptography;

namespace MWLLLauncher
{
    class DllVerifyer
    {
        private readonly PathConfiguration PathConfig;

        public DllVerifyer()
        {
            PathConfig = PathConfiguration.Load();
        }

        /// <returns>-1:Error, 0:Release, 1:Debug</returns>
        public int Verifydlls(bool SixtyFourBitMode)
        {
            // Each file is hashed in full and rendered as uppercase hex with the dashes stripped,
            // so equal files give equal strings; File.OpenRead throws if any of the three is
            // missing, and nothing is caught here.
            String ModFileHash = "";
            String ReleaseHash = "";
            String DebugHash = "";

            // ComputeHash reinitializes the algorithm after each call, so this single MD5 instance
            // serves all three files in turn.
            using (MD5 md5 = MD5.Create())
            {
                if (!SixtyFourBitMode)
                {
                    using (FileStream ModFileStream = File.OpenRead(PathConfig.ModFilePath32))
                    {
                        ModFileHash = BitConverter.ToString(md5.ComputeHash(ModFileStream)).Replace("-", string.Empty);
                    }
                    using (FileStream Releasestream = File.OpenRead(PathConfig.ModFileReleasePath32))
                    {
                        ReleaseHash = BitConverter.ToString(md5.ComputeHash(Releasestream)).Replace("-", string.Empty);
                    }
                    using (FileStream Debugstream = File.OpenRead(PathConfig.ModFileDebugPath32))
                    {
                        DebugHash = BitConverter.ToString(md5.ComputeHash(Debugstream)).Replace("-", string.Empty);
                    }

                    // Release is tested first, so if the release and debug copies are identical
                    // the result is 0; a mod file matching neither gives -1.
                    if (ModFileHash == ReleaseHash)
                        return 0;
                    else if (ModFileHash == DebugHash)
                        return 1;
                    else
                        return -1;
                }
                else
                {
                    using (FileStream ModFileStream = File.OpenRead(PathConfig.ModFilePath64))
                    {
                        ModFileHash = BitConverter.ToString(md5.ComputeHash(ModFileStream)).Replace("-", string.Empty);
                    }
                    using (FileStream Releasestream = File.OpenRead(PathConfig.ModFileReleasePath64))
                    {
                        ReleaseHash = BitConverter.ToString(md5.ComputeHash(Releasestream)).Replace("-", string.Empty);
                    }
                    using (FileStream Debugstream = File.OpenRead(PathConfig.ModFileDebugPath64))
                    {
                        DebugHash = BitConverter.ToString(md5.ComputeHash(Debugstream)).Replace("-", string.Empty);
                    }

                    if (ModFileHash == ReleaseHash)
                        return 0;
                    else if (ModFileHash == DebugHash)
                        return 1;
                    else
                        return -1;
                }
            }
        }
    }
}
