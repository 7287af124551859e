/*
 * Reports whether the operating system is 64-bit; Load reads this once when it builds the
 * instance.
 */
using System;

namespace MWLLLauncher.Configuration
{
    public class SystemConfiguration
    {
        public bool IsWin64 { get; private set; }

        public static SystemConfiguration Load()
        {
            return new SystemConfiguration { IsWin64 = Environment.Is64BitOperatingSystem };
        }
    }
}
