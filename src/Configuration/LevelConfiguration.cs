/*
 * Lists the maps the mod ships by scanning one folder for each game-rule key under the levels path
 * and turning each subfolder into a LevelFileDTO. Instances come only from Load, and the private
 * constructor captures the paths once.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MWLLLauncher.Dto;

namespace MWLLLauncher.Configuration
{
    /// <summary>
    /// The game rules and the maps that the mod ships, as folders under its
    /// Game/Levels/Multiplayer/KEY/.
    /// </summary>
    public class LevelConfiguration
    {
        /// <summary>Each game rule's short key and display name.</summary>
        public static readonly Dictionary<string, string> GameRules = new Dictionary<string, string>()
        {
            { "TA", "Team Action" },
            { "TC", "Terrain Control" },
            { "SA", "Solo Action" }
        };

        private readonly PathConfiguration PathConfig;

        private LevelConfiguration()
        {
            PathConfig = PathConfiguration.Load();
        }

        public static LevelConfiguration Load()
        {
            return new LevelConfiguration();
        }

        public List<LevelFileDTO> GetLevels()
        {
            var levels = new List<LevelFileDTO>();

            foreach (string gameRule in GameRules.Keys)
            {
                string gameRulePath = Path.Combine(PathConfig.LevelsPath, "Multiplayer", gameRule);
                // A game rule without a folder adds no maps instead of failing.
                if (!Directory.Exists(gameRulePath))
                    continue;

                // Only subfolder names are kept, sorted within each rule. For example,
                // LevelsPath/Multiplayer/TC/Foo gives Name Foo, GameRuleName TC and MapDir
                // Multiplayer/TC/Foo, always with forward slashes.
                foreach (string name in Directory.GetDirectories(gameRulePath).Select(Path.GetFileName).OrderBy(name => name))
                {
                    levels.Add(new LevelFileDTO()
                    {
                        Name = name,
                        GameRuleName = gameRule,
                        MapDir = string.Format("Multiplayer/{0}/{1}", gameRule, name)
                    });
                }
            }

            return levels;
        }
    }
}
