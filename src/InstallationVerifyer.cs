/*
 * Checks the game's files against a hash list and builds a report of missing or altered ones, run
 * as a BackgroundWorker DoWork handler. ReadHashFile maps each relative path to its accepted MD5
 * digests, VerifyDoWork walks that map with progress and cancellation, and VerifyHash checks one
 * entry under the game base path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using MWLLLauncher.Configuration;

namespace MWLLLauncher
{
    class InstallationVerifyer
    {
        /// <summary>
        /// Prefix marking a hash-list line whose file must exist but whose contents are not
        /// checked.
        /// </summary>
        const string IgnoredFile = "IGNORED_FILE";
        const string NoIssues = "Your installation of Mechwarrior Living Legends seems to have no issues.";
        const string IssuesFound = "Your installation of Mechwarrior Living Legends seems to be corrupted; Please uninstall, download from official sources, and reinstall.";
        const int HashLength = 32; // Length of a hexadecimal MD5 hash

        private readonly PathConfiguration PathConfig;

        public InstallationVerifyer()
        {
            PathConfig = PathConfiguration.Load();
        }

        public void VerifyDoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // The hash file is read before the first cancellation check, so a missing or malformed
            // list surfaces as the worker's error.
            Dictionary<string, List<string>> fileHashes = this.ReadHashFile(this.PathConfig.HashFilePath);
            if ((worker != null) && (worker.CancellationPending))
            {
                e.Cancel = true;
                return;
            }

            StringBuilder sb = new StringBuilder();
            int fileIndex = 0;

            foreach (KeyValuePair<string, List<string>> fileHash in fileHashes)
            {
                sb.Append(this.VerifyHash(fileHash));

                ++fileIndex;
                if (worker != null)
                {
                    // Percentage of entries done, e.g. 3 of 4 files gives 75; with an empty list
                    // the loop never runs, so no division by zero is reached.
                    worker.ReportProgress((int)((float)fileIndex / fileHashes.Count * 100.0f));
                }

                if ((worker != null) && (worker.CancellationPending))
                {
                    e.Cancel = true;
                    return;
                }
            }

            sb.Append(sb.Length == 0 ? NoIssues : IssuesFound);
            e.Result = sb.ToString();
        }

        private string VerifyHash(KeyValuePair<string, List<string>> fileHash)
        {
            string relativeFilePath = fileHash.Key;

            string fileFullPath = Path.Combine(this.PathConfig.GameBasePath, relativeFilePath);

            if (!File.Exists(fileFullPath))
            {
                return string.Format("File not found: {0} .", relativeFilePath) + Environment.NewLine;
            }

            String HashCode;
            // Hash the file using MD5
            using (MD5 md5 = MD5.Create())
            {
                using (FileStream stream = File.OpenRead(fileFullPath))
                {
                    HashCode = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
                }
            }

            // A null list marks an ignored file, so only its existence is checked; otherwise the
            // digest must equal one of the listed values exactly, which means the list must hold
            // uppercase hex.
            if (fileHash.Value != null)
            {
                if (!fileHash.Value.Contains(HashCode))
                {
                    return string.Format("File is corrupt: {0} .", relativeFilePath) + Environment.NewLine;
                }
            }

            return "";
        }

        private Dictionary<string, List<string>> ReadHashFile(string hashFilePath)
        {
            Dictionary<string, List<string>> fileHashes = new Dictionary<string, List<string>>();

            using (StreamReader sr = new StreamReader(hashFilePath))
            {
                string buffer;

                while ((buffer = sr.ReadLine()) != null)
                {
                    string data = buffer.Trim();

                    // Skip empty lines
                    if (data.Length == 0)
                        continue;

                    // The path follows the prefix after one separator character, e.g. the prefix,
                    // a space and a path yields that path; a duplicate path makes Dictionary.Add
                    // throw.
                    if (data.StartsWith(InstallationVerifyer.IgnoredFile))
                    {
                        // Record an ignored file with a null hash
                        fileHashes.Add(data.Substring(InstallationVerifyer.IgnoredFile.Length + 1),
                            null);
                    }
                    else
                    {
                        // Parse out the hash value into a list
                        List<string> fileHashList = new List<string>();

                        // Lines are 32-character digests joined by commas, one non-comma
                        // character, then the path: for H1,H2 then a space and a path, the first
                        // pass takes H1 at 0, data[32] is a comma so H2 is taken at 33, data[65]
                        // is not, and the path starts at 66. A line too short for these offsets
                        // throws.
                        do
                        {
                            // Find the bits in between the commas
                            fileHashList.Add(data.Substring(fileHashList.Count * (InstallationVerifyer.HashLength + 1),
                                InstallationVerifyer.HashLength));
                        }
                        while (data[fileHashList.Count * (InstallationVerifyer.HashLength + 1) - 1] == ',');

                        // Skip the initial characters when adding the filepath
                        fileHashes.Add(data.Substring(
                            fileHashList.Count * (InstallationVerifyer.HashLength + 1)), fileHashList);

                    }
                }
            }
            return fileHashes;
        }
    }
}
