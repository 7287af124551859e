/*
 * Reports whether a newer mod version is available by reading an update descriptor from a URL and
 * comparing it with the installed version from the mod configuration.
 */
using System.Xml.Linq;
using System.Windows.Forms;
using MWLLLauncher.Configuration;

namespace MWLLLauncher
{
    class UpdateChecker
    {
        public MWLLVersion getLatestMWLLVersion(string updateSourceURL)
        {
            XDocument doc = XDocument.Load(updateSourceURL);
            // Expects a root update element with version, updateURL and updateFileHash attributes;
            // a missing one makes Value throw NullReferenceException.
            string version = doc.Element("update").Attribute("version").Value;
            string sourceURL = doc.Element("update").Attribute("updateURL").Value;
            string updateFileHash = doc.Element("update").Attribute("updateFileHash").Value;
            MWLLVersion latestMWLLVersion = new MWLLVersion(version, sourceURL, updateFileHash);

            MWLLVersion currentMWLLVersion = getCurrentMWLLVersion();

            // Equal or older remote versions give null.
            if (latestMWLLVersion.CompareTo(currentMWLLVersion) > 0)
            {
                return latestMWLLVersion;
            }
            else
            {
                return null;
            }
        }

        private MWLLVersion getCurrentMWLLVersion()
        {
            ModConfiguration config = ModConfiguration.Load();
            string versionNumber = config.ModVersion;
            return new MWLLVersion(versionNumber, "", "");
        }
    }
}
