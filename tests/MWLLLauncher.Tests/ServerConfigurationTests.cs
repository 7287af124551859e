/*
 * Covers the dedicated server settings: the configuration form's map lists, saving and loading the
 * server settings and the level rotation, validation messages, and finding maps in the level
 * folders. Maps live under Multiplayer/<rule>/<map> in the levels folder. The form labels rotation
 * entries with the rule folder's short code, such as "[TA] Alpha", while the stored rotation keeps
 * the full path and a long rule name such as TeamAction. Reset supplies the maps Alpha, Bravo,
 * Charlie and Delta.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MWLLLauncher.Configuration;
using MWLLLauncher.Dto;
using Xunit;

namespace MWLLLauncher.Tests
{
    public class ServerConfigurationTests
    {
        [Fact]
        public void ServerConfigurationFormEditsTheRotationAndSavesWhatItShowsWhenReopened()
        {
            TestGame.Reset();
            using (var form = new DedicatedServerConfigurationForm())
            {
                form.Show();
                var allMaps = TestGame.Control<ListView>(form, "allMapsView");
                var rotation = TestGame.Control<ListView>(form, "MapRotationView");
                Assert.Equal(new[] { "Alpha", "Bravo", "Charlie", "Delta" }, allMaps.Items.Cast<ListViewItem>().Select(item => item.Text));
                Assert.Equal("Team Action", allMaps.Items[0].Group.Header);
                // Alpha, Bravo and Charlie are added one at a time, each with only its own row
                // selected.
                foreach (int index in new[] { 0, 1, 2 })
                {
                    allMaps.SelectedIndices.Clear();
                    allMaps.Items[index].Selected = true;
                    TestGame.Click(form, "addToRotationButton_Click");
                }
                Assert.Equal(3, rotation.Items.Count);
                // Removing the middle entry, Bravo, leaves Alpha then Charlie. The new second row,
                // Charlie, is then selected, so the time limit and the move up both apply to it,
                // giving Charlie then Alpha.
                rotation.Items[1].Selected = true;
                TestGame.Click(form, "removeFromRotationButton_Click");
                rotation.Items[1].Selected = true;
                TestGame.Control<TextBox>(form, "timeLimitTextBox").Text = "30";
                TestGame.Click(form, "moveUpButton_Click");
                TestGame.Control<TextBox>(form, "serverNameTextBox").Text = "Test server";
                // OK saves both the server settings and the rotation; the form reopened below
                // rebuilds its rotation labels from the saved entries.
                TestGame.Click(form, "okButton_Click");
            }

            Assert.Equal("Test server", ServerConfiguration.Load().ServerName);
            var levels = LevelRotationConfiguration.Load().Levels;
            Assert.Equal(new[] { "Multiplayer/TC/Charlie", "Multiplayer/TA/Alpha" }, levels.Select(level => level.Name));
            Assert.Equal(new[] { "TerrainControl", "TeamAction" }, levels.Select(level => level.GameRules));
            // Alpha's time limit was never set, so it stays null rather than becoming an empty
            // string.
            Assert.Equal(new[] { "30", null }, levels.Select(level => level.TimeLimit));
            using (var form = new DedicatedServerConfigurationForm())
            {
                Assert.Equal("Test server", TestGame.Control<TextBox>(form, "serverNameTextBox").Text);
                Assert.Equal(new[] { "[TC] Charlie", "[TA] Alpha" }, TestGame.Control<ListView>(form, "MapRotationView").Items.Cast<ListViewItem>().Select(item => item.Text));
            }
        }

        [Fact]
        public void RotationViewShowsEveryStoredEntryAndKeepsTheirDownloadUrls()
        {
            var paths = TestGame.Reset();
            Directory.CreateDirectory(paths.ServerConfigPath);
            var rotation = LevelRotationConfiguration.Load();
            // Echo's rule code is not one the form knows, so its label shows the stored rule name,
            // "Unknown", and the entry is still kept when saved.
            rotation.Levels.Add(new LevelDto() { Name = "Multiplayer/XX/Echo", GameRules = "Unknown" });
            rotation.Levels.Add(new LevelDto() { Name = "Multiplayer/TA/Alpha", GameRules = "TeamAction", MapDownloadUrl = "http://example.org/maps" });
            rotation.Levels.Add(new LevelDto() { Name = "Multiplayer/TC/Charlie", GameRules = "TerrainControl", MapDownloadUrl = "http://example.org/maps" });
            rotation.Save();
            using (var form = new DedicatedServerConfigurationForm())
            {
                form.Show();
                var view = TestGame.Control<ListView>(form, "MapRotationView");
                Assert.Equal(new[] { "[Unknown] Echo", "[TA] Alpha", "[TC] Charlie" }, view.Items.Cast<ListViewItem>().Select(item => item.Text));
                view.Items[1].Selected = true;
                view.Items[2].Selected = true;
                // With two entries selected, the download box is empty and shows neither entry's
                // value.
                Assert.Equal(String.Empty, TestGame.Control<TextBox>(form, "downloadUrlTextbox").Text);
                // Unselecting Charlie leaves only Alpha selected, so only Alpha is removed.
                view.Items[2].Selected = false;
                TestGame.Click(form, "removeFromRotationButton_Click");
                TestGame.Click(form, "okButton_Click");
            }

            var levels = LevelRotationConfiguration.Load().Levels;
            Assert.Equal(new[] { "Multiplayer/XX/Echo", "Multiplayer/TC/Charlie" }, levels.Select(level => level.Name));
            // Echo had no download value and stays null, while Charlie keeps its own through the
            // form's save.
            Assert.Equal(new[] { null, "http://example.org/maps" }, levels.Select(level => level.MapDownloadUrl));
        }

        [Fact]
        public void ServerSettingsAreSavedInServerCfgAndLoadedBack()
        {
            var paths = TestGame.Reset();
            Directory.CreateDirectory(paths.ServerConfigPath);
            var saved = new ServerConfiguration()
            {
                ServerName = "A \"quoted\" name", ServerPort = "64100", ServerPassword = "secret",
                UseDirectX9 = true, Use64BitMode = true, MinPlayersPerTeam = "2", MaxPlayers = "16",
                Autobalance = false, AutoLevelLoad = false, BanTimout = "60", PunishTeamkillers = true,
                TeamkillNumber = "5", EnableHttpServer = true, HttpServerPort = "8080",
                HttpServerPassword = "admin", EnableDebugMode = true, DebugLogLevel = 3
            };
            saved.Save();

            // Quotes inside the server name are written as they are, between the outer quotes of
            // the line.
            Assert.Contains("sv_servername = \"A \"quoted\" name\"", File.ReadAllLines(paths.ServerConfigFilePath));
            var loaded = ServerConfiguration.Load();
            // Every public property must survive the round trip, so any property that Save or Load
            // skips makes this fail.
            foreach (var property in typeof(ServerConfiguration).GetProperties())
                Assert.Equal(property.GetValue(saved, null), property.GetValue(loaded, null));

            // A null DebugLogLevel must load back as null, not as a default level.
            saved.DebugLogLevel = null;
            saved.Save();
            Assert.Null(ServerConfiguration.Load().DebugLogLevel);
        }

        [Fact]
        public void RotationIsSavedWithItsMapSettingsAndLoadedBack()
        {
            var paths = TestGame.Reset();
            Directory.CreateDirectory(paths.ServerConfigPath);
            var rotation = LevelRotationConfiguration.Load();
            Assert.Empty(rotation.Levels);
            var full = new LevelDto()
            {
                Name = "Multiplayer/TA/Alpha", GameRules = "TeamAction", TimeLimit = "30", FragLimit = "50",
                ReviveTime = "10", RoundLimit = "3", PreroundTime = "20", ScaleIncome = "1.5",
                TeamTickets = "100", PlayerTickets = "4", PureTech = true, MapDownloadUrl = "http://example.org/alpha"
            };
            rotation.Levels.Add(full);
            rotation.Levels.Add(new LevelDto() { Name = "Multiplayer/TC/Charlie", GameRules = "TerrainControl" });
            rotation.Save();

            var loaded = LevelRotationConfiguration.Load().Levels;
            Assert.Equal(2, loaded.Count);
            // Both the fully filled level and the one with only a name and rules must come back
            // property by property, so unset settings load back as they were.
            foreach (var property in typeof(LevelDto).GetProperties())
            {
                Assert.Equal(property.GetValue(full, null), property.GetValue(loaded[0], null));
                Assert.Equal(property.GetValue(rotation.Levels[1], null), property.GetValue(loaded[1], null));
            }
        }

        [Fact]
        public void ServerValidateRefusesEachBadSetting()
        {
            // A new ServerConfiguration's defaults are valid, and Validate returns an empty string
            // when there are no errors.
            Assert.Equal(String.Empty, new ServerConfiguration().Validate());
            // Each action spoils one setting of otherwise valid defaults: a blank name, an empty
            // port, port 65536 (one past the largest port number), zero players, a per-team
            // minimum of 17, a ban time that is not a number, and two numbers that matter only
            // when their feature is on.
            Action<ServerConfiguration>[] badSettings =
            {
                config => config.ServerName = " ",
                config => config.ServerPort = "",
                config => config.ServerPort = "65536",
                config => config.MaxPlayers = "0",
                config => config.MinPlayersPerTeam = "17",
                config => config.BanTimout = "soon",
                config => { config.PunishTeamkillers = true; config.TeamkillNumber = "0"; },
                config => { config.EnableHttpServer = true; config.HttpServerPort = "x"; }
            };
            foreach (var badSetting in badSettings)
            {
                var config = new ServerConfiguration();
                badSetting(config);
                Assert.NotEqual(String.Empty, config.Validate());
            }

            // With teamkill punishment and the HTTP server off, their blank numbers are not
            // checked.
            var unused = new ServerConfiguration() { TeamkillNumber = "", HttpServerPort = "" };
            Assert.Equal(String.Empty, unused.Validate());
        }

        [Fact]
        public void LevelValidateNamesTheLevelAndTheSettingThatIsNotANumber()
        {
            // ".5" counts as a number, so a leading digit is not needed.
            var level = new LevelDto() { Name = "Multiplayer/TA/Alpha", TimeLimit = "30", ScaleIncome = ".5" };
            Assert.Equal(String.Empty, level.Validate());

            level.ScaleIncome = "1.5.";
            // Messages read "Map <name>: <setting> must be ...". A null ScaleIncome is accepted
            // again, and 1.5 fails only because PlayerTickets needs a whole number.
            Assert.Equal("Map Multiplayer/TA/Alpha: ScaleIncome must be a number.", level.Validate());
            level.ScaleIncome = null;
            level.PlayerTickets = "1.5";
            Assert.Equal("Map Multiplayer/TA/Alpha: PlayerTickets must be a whole number.", level.Validate());
        }

        [Fact]
        public void GetLevelsFindsTheMapFoldersOfEachGameRule()
        {
            var paths = TestGame.Reset();
            // The search must cope with the SA rule folder being gone, and Echo under the unknown
            // XX folder must be left out.
            Directory.Delete(Path.Combine(paths.LevelsPath, "Multiplayer", "SA"), true);
            Directory.CreateDirectory(Path.Combine(paths.LevelsPath, "Multiplayer", "XX", "Echo"));

            var levels = LevelConfiguration.Load().GetLevels();

            // MapDir uses forward slashes in the Multiplayer/<rule>/<map> form, Name is the map
            // folder, and GameRuleName is the rule folder.
            Assert.Equal(new[] { "Multiplayer/TA/Alpha", "Multiplayer/TA/Bravo", "Multiplayer/TC/Charlie" }, levels.Select(level => level.MapDir));
            Assert.Equal(new[] { "Alpha", "Bravo", "Charlie" }, levels.Select(level => level.Name));
            Assert.Equal(new[] { "TA", "TA", "TC" }, levels.Select(level => level.GameRuleName));
        }
    }
}
