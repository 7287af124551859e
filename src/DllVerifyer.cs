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
            String EXEHash = "";
            String ReleaseHash = "";
            String DebugHash = "";

            String ReleaseHash64 = "";
            String DebugHash64 = "";
            String EXEHash64 = "";

            using (MD5 md5 = MD5.Create())
            {
                if (!SixtyFourBitMode)
                {
                    using (FileStream EXEstream = File.OpenRead(PathConfig.ModFilePath32))
                    {
                        EXEHash = BitConverter.ToString(md5.ComputeHash(EXEstream)).Replace("-", string.Empty);
                    }
                    using (FileStream Releasestream = File.OpenRead(PathConfig.ModFileReleasePath32))
                    {
                        ReleaseHash = BitConverter.ToString(md5.ComputeHash(Releasestream)).Replace("-", string.Empty);
                    }
                    using (FileStream Debugstream = File.OpenRead(PathConfig.ModFileDebugPath32))
                    {
                        DebugHash = BitConverter.ToString(md5.ComputeHash(Debugstream)).Replace("-", string.Empty);
                    }

                    if (EXEHash == ReleaseHash)
                        return 0;
                    else if (EXEHash == DebugHash)
                        return 1;
                    else
                        return -1;
                }
                else
                {
                    using (FileStream EXEstream = File.OpenRead(PathConfig.ModFilePath64))
                    {
                        EXEHash64 = BitConverter.ToString(md5.ComputeHash(EXEstream)).Replace("-", string.Empty);
                    }
                    using (FileStream Releasestream = File.OpenRead(PathConfig.ModFileReleasePath64))
                    {
                        ReleaseHash64 = BitConverter.ToString(md5.ComputeHash(Releasestream)).Replace("-", string.Empty);
                    }
                    using (FileStream Debugstream = File.OpenRead(PathConfig.ModFileDebugPath64))
                    {
                        DebugHash64 = BitConverter.ToString(md5.ComputeHash(Debugstream)).Replace("-", string.Empty);
                    }

                    if (EXEHash64 == ReleaseHash64)
                        return 0;
                    else if (EXEHash64 == DebugHash64)
                        return 1;
                    else
                        return -1;
                }
            }
        }
    }
}
