/*
 * Reads and writes the server's map rotation XML. Each level element maps to a LevelDto, and each
 * setting element maps to the LevelDto property that LevelDto.Settings pairs with it, set by
 * reflection. Load yields an empty rotation when there is no file, and Save rewrites the whole
 * file from Levels.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MWLLLauncher.Dto;

namespace MWLLLauncher.Configuration
{
    /// <summary>
    /// The dedicated server's map rotation, kept in levelrotation.xml as a levelqueue of level
    /// elements, each with its filled map settings as setting elements.
    /// </summary>
    public class LevelRotationConfiguration
    {
        /// <summary>The rotation's entries, in rotation order.</summary>
        public List<LevelDto> Levels { get; } = new List<LevelDto>();

        public static LevelRotationConfiguration Load()
        {
            var config = new LevelRotationConfiguration();
            string path = PathConfiguration.Load().LevelRotationFilePath;
            if (!File.Exists(path))
                return config;

            // Elements are read in document order, so Levels keeps the file's rotation order. A
            // missing name or gamerules attribute gives null.
            foreach (XElement levelElement in XDocument.Load(path).Root.Elements("level"))
            {
                var level = new LevelDto()
                {
                    Name = (string)levelElement.Attribute("name"),
                    GameRules = (string)levelElement.Attribute("gamerules")
                };
                foreach (XElement settingElement in levelElement.Elements("setting"))
                {
                    // Looks up the property from the console variable; a setting not listed in
                    // LevelDto.Settings is skipped.
                    string property = LevelDto.Settings.FirstOrDefault(entry => entry.Value == (string)settingElement.Attribute("setting")).Key;
                    if (property == null)
                        continue;

                    string value = (string)settingElement.Attribute("value");
                    // PureTech is the only bool setting and is true only for the value 1. Every
                    // other setting keeps its raw string.
                    typeof(LevelDto).GetProperty(property).SetValue(level, property == "PureTech" ? (object)(value == "1") : value, null);
                }
                config.Levels.Add(level);
            }

            return config;
        }

        public void Save()
        {
            // Writes only settings that are set: PureTech when true, and strings when non-empty,
            // so an omitted setting loads back as false or null. For example, TimeLimit "20" with
            // PureTech false gives the single setting g_timelimit = 20.
            new XDocument(new XElement("levelqueue",
                Levels.Select(level => new XElement("level",
                    new XAttribute("name", level.Name),
                    new XAttribute("gamerules", level.GameRules),
                    from entry in LevelDto.Settings
                    let value = typeof(LevelDto).GetProperty(entry.Key).GetValue(level, null)
                    where value is bool ? (bool)value : !string.IsNullOrEmpty((string)value)
                    select new XElement("setting",
                        new XAttribute("setting", entry.Value),
                        new XAttribute("value", value is bool ? "1" : (string)value)))))
            ).Save(PathConfiguration.Load().LevelRotationFilePath);
        }
    }
}
