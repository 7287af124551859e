/*
 * Maps the server settings to and from server.cfg through the ConsoleVariables table, using
 * reflection on each property's name. Each line holds a variable, an equals sign and a quoted
 * value. Load starts from the property defaults and overwrites only the variables it finds. Save
 * writes every variable in the table. Validate checks the text settings that must be numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace MWLLLauncher.Configuration
{
    /// <summary>
    /// The dedicated server's settings, kept in the server.cfg that the server runs on start: one
    /// console-variable line a setting. The launcher's own choices for starting the server are
    /// kept there too, as launcher_ variables.
    /// </summary>
    public class ServerConfiguration
    {
        /// <summary>Each setting's property and its console variable.</summary>
        private static readonly Dictionary<string, string> ConsoleVariables = new Dictionary<string, string>()
        {
            { "ServerName", "sv_servername" },
            { "ServerPort", "sv_port" },
            { "ServerPassword", "sv_password" },
            { "UseDirectX9", "launcher_dx9" },
            { "Use64BitMode", "launcher_64bit" },
            { "MinPlayersPerTeam", "g_minteamlimit" },
            { "MaxPlayers", "sv_maxplayers" },
            { "Autobalance", "g_autoteambalance" },
            { "AutoLevelLoad", "sv_autolevelload" },
            { "BanTimout", "ban_timeout" },
            { "PunishTeamkillers", "g_tk_punish" },
            { "TeamkillNumber", "g_tk_punish_limit" },
            { "EnableHttpServer", "http_enable" },
            { "HttpServerPort", "http_port" },
            { "HttpServerPassword", "http_password" },
            { "EnableDebugMode", "log_debug" },
            { "DebugLogLevel", "log_verbosity" }
        };

        /// <summary>
        /// These defaults apply when the file or a variable is missing. Numbers are kept as
        /// strings, so any text can be stored and then checked later by Validate.
        /// </summary>
        public string ServerName { get; set; } = "MWLL Dedicated Server";
        public string ServerPort { get; set; } = "64087";
        public string ServerPassword { get; set; } = string.Empty;
        public bool UseDirectX9 { get; set; }
        public bool Use64BitMode { get; set; }
        public string MinPlayersPerTeam { get; set; } = "0";
        public string MaxPlayers { get; set; } = "32";
        public bool Autobalance { get; set; } = true;
        public bool AutoLevelLoad { get; set; } = true;
        public string BanTimout { get; set; } = "30";
        public bool PunishTeamkillers { get; set; }
        public string TeamkillNumber { get; set; } = "3";
        public bool EnableHttpServer { get; set; }
        public string HttpServerPort { get; set; } = "80";
        public string HttpServerPassword { get; set; } = string.Empty;
        public bool EnableDebugMode { get; set; }
        /// <summary>From 1; null when debug logging is off.</summary>
        public int? DebugLogLevel { get; set; }

        /// <returns>The saved settings, or the defaults when none are saved yet.</returns>
        public static ServerConfiguration Load()
        {
            var config = new ServerConfiguration();
            string path = PathConfiguration.Load().ServerConfigFilePath;
            if (!File.Exists(path))
                return config;

            foreach (string line in File.ReadAllLines(path))
            {
                // Accepts lines such as sv_port = "64087", with optional spaces. The value is
                // everything between the quote after = and the last quote on the line. Lines of
                // any other shape are ignored.
                Match match = Regex.Match(line, "^\\s*(\\w+)\\s*=\\s*\"(.*)\"\\s*$");
                // Looks up the property from the variable. A failed match has an empty group,
                // which matches no variable, so failed matches and unknown variables are both
                // skipped below.
                string property = ConsoleVariables.FirstOrDefault(entry => entry.Value == match.Groups[1].Value).Key;
                if (!match.Success || property == null)
                    continue;

                string value = match.Groups[2].Value;
                var propertyInfo = typeof(ServerConfiguration).GetProperty(property);
                // A bool is true only for 1. DebugLogLevel is null for an empty value; otherwise
                // int.Parse reads it and throws on non-numeric text. All other properties keep the
                // raw string.
                if (propertyInfo.PropertyType == typeof(bool))
                    propertyInfo.SetValue(config, value == "1", null);
                else if (propertyInfo.PropertyType == typeof(int?))
                    propertyInfo.SetValue(config, value.Length == 0 ? (int?)null : int.Parse(value), null);
                else
                    propertyInfo.SetValue(config, value, null);
            }

            return config;
        }

        public void Save()
        {
            // Rewrites the whole file with one line for each table entry. Bools become 1 or 0, and
            // a null DebugLogLevel formats as an empty value, such as log_verbosity = "", which
            // Load reads back as null.
            File.WriteAllLines(PathConfiguration.Load().ServerConfigFilePath, ConsoleVariables.Select(entry =>
            {
                object value = typeof(ServerConfiguration).GetProperty(entry.Key).GetValue(this, null);
                if (value is bool)
                    value = (bool)value ? "1" : "0";
                return string.Format("{0} = \"{1}\"", entry.Value, value);
            }));
        }

        /// <returns>String.Empty when the settings can be used, else what is wrong.</returns>
        public string Validate()
        {
            // The checks run in this order, and only the first failure is reported. The teamkill
            // count and the HTTP port are checked only when their features are enabled.
            if (ServerName.Trim().Length == 0)
                return "The server name is empty.";
            if (!IsNumberInRange(ServerPort, 1, 65535))
                return "The server port must be a number from 1 to 65535.";
            if (!IsNumberInRange(MaxPlayers, 1, 32))
                return "The maximal number of players must be a number from 1 to 32.";
            if (!IsNumberInRange(MinPlayersPerTeam, 0, 16))
                return "The minimal number of players per team must be a number from 0 to 16.";
            if (!IsNumberInRange(BanTimout, 0, int.MaxValue))
                return "The ban timeout must be a number of seconds.";
            if (PunishTeamkillers && !IsNumberInRange(TeamkillNumber, 1, int.MaxValue))
                return "The number of teamkills must be a number from 1.";
            if (EnableHttpServer && !IsNumberInRange(HttpServerPort, 1, 65535))
                return "The HTTP server port must be a number from 1 to 65535.";
            return String.Empty;
        }

        private static bool IsNumberInRange(string text, int min, int max)
        {
            int number;
            // int.TryParse with the current culture accepts surrounding spaces and a sign, and
            // fails on text outside int's range. For example, "65536" parses but fails the 1 to
            // 65535 port check.
            return int.TryParse(text, out number) && number >= min && number <= max;
        }
    }
}
