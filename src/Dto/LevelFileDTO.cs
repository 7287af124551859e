namespace MWLLLauncher.Dto
{
    /// <summary>
    /// A map that the mod ships.
    /// </summary>
    public class LevelFileDTO
    {
        /// <summary>The map folder's name.</summary>
        public string Name { get; set; }
        /// <summary>The key of the map's game rule in LevelConfiguration.GameRules.</summary>
        public string GameRuleName { get; set; }
        /// <summary>The level path that the server loads, Multiplayer/KEY/Name.</summary>
        public string MapDir { get; set; }
    }
}
