using System;
using System.Collections.Generic;
using System.Globalization;

namespace MWLLLauncher.Dto
{
    /// <summary>
    /// An entry of the dedicated server's map rotation with its map settings. An empty map setting
    /// keeps the server's default.
    /// </summary>
    public class LevelDto
    {
        /// <summary>
        /// Each map setting's property and the console variable that levelrotation.xml keeps it
        /// under.
        /// </summary>
        public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>()
        {
            { "TimeLimit", "g_timelimit" },
            { "FragLimit", "g_fraglimit" },
            { "ReviveTime", "g_revivetime" },
            { "RoundLimit", "g_roundlimit" },
            { "PreroundTime", "g_preroundtime" },
            { "ScaleIncome", "g_pp_scale_income" },
            { "TeamTickets", "g_teamtickets" },
            { "PlayerTickets", "g_playertickets" },
            { "PureTech", "g_puretech" },
            { "MapDownloadUrl", "sv_mapdownloadurl" }
        };

        private static readonly string[] WholeNumberSettings = { "TimeLimit", "FragLimit", "ReviveTime", "RoundLimit", "PreroundTime", "TeamTickets", "PlayerTickets" };

        /// <summary>The level path, such as Multiplayer/TA/SomeMap.</summary>
        public string Name { get; set; }
        /// <summary>The game rule's display name without spaces.</summary>
        public string GameRules { get; set; }

        public string TimeLimit { get; set; }
        public string FragLimit { get; set; }
        public string ReviveTime { get; set; }
        public string RoundLimit { get; set; }
        public string PreroundTime { get; set; }
        public string ScaleIncome { get; set; }
        public string TeamTickets { get; set; }
        public string PlayerTickets { get; set; }
        public bool PureTech { get; set; }
        public string MapDownloadUrl { get; set; }

        /// <returns>String.Empty when every map setting is usable, else what is wrong.</returns>
        public string Validate()
        {
            int wholeNumber;
            foreach (string setting in WholeNumberSettings)
            {
                string value = (string)GetType().GetProperty(setting).GetValue(this, null);
                if (!string.IsNullOrEmpty(value) && !int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out wholeNumber))
                    return string.Format("Map {0}: {1} must be a whole number.", Name, setting);
            }

            decimal number;
            if (!string.IsNullOrEmpty(ScaleIncome) && !decimal.TryParse(ScaleIncome, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return string.Format("Map {0}: ScaleIncome must be a number.", Name);

            return String.Empty;
        }
    }
}
