/*
 * Holds an update version with its download URL and file hash, and orders versions numerically by
 * major, then minor, then hotfix number.
 */
using System;

namespace MWLLLauncher
{
    public class MWLLVersion : IComparable<MWLLVersion>
    {
        public string VersionString;
        public string UpdateUrl;
        public string UpdateFileHash;

        public MWLLVersion(string versionString, string updateUrl, string updateFileHash)
        {
            this.VersionString = versionString;
            this.UpdateUrl = updateUrl;
            this.UpdateFileHash = updateFileHash;

            // The string must have at least three dot-separated integers: fewer parts throw
            // IndexOutOfRangeException, non-numeric parts throw FormatException, and any fourth
            // part is ignored.
            var versionNumbers = VersionString.Split('.');

            MajorVersionNumber = int.Parse(versionNumbers[0]);
            MinorVersionNumber = int.Parse(versionNumbers[1]);
            HotfixVersionNumber = int.Parse(versionNumbers[2]);
        }

        public int MajorVersionNumber { get; private set; }

        public int MinorVersionNumber { get; private set; }

        public int HotfixVersionNumber { get; private set; }

        public int CompareTo(MWLLVersion version)
        {
            // Numbers are compared rather than text, so 1.10.0 ranks above 1.9.5; URL and hash
            // play no part, and a null argument throws.
            if (MajorVersionNumber > version.MajorVersionNumber)
                return 1;
            else if (MajorVersionNumber < version.MajorVersionNumber)
                return -1;
            else if (MinorVersionNumber > version.MinorVersionNumber)
                return 1;
            else if (MinorVersionNumber < version.MinorVersionNumber)
                return -1;
            else if (HotfixVersionNumber > version.HotfixVersionNumber)
                return 1;
            else if (HotfixVersionNumber < version.HotfixVersionNumber)
                return -1;
            else
                return 0;
        }
    }
}
