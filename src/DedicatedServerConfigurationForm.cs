/*
 * Loads the dedicated server settings and the map rotation into a tabbed dialog, lets the user
 * edit them, and writes them back only when every validation passes. The constructor fills the
 * controls from ServerConfig and builds two lists. AllSelectableLevelsList is kept index-aligned
 * with allMapsView.Items, and LevelRotationConfig.Levels is kept index-aligned with
 * MapRotationView.Items by every add, remove and move handler. Per-map settings are read and
 * written through reflection, using the property names in ControlToDtoMapping. Nothing reaches
 * disk until OK succeeds, and Cancel closes without calling Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MWLLLauncher.Common;
using System.IO;
using MWLLLauncher.Configuration;
using MWLLLauncher.Dto;

namespace MWLLLauncher
{
    public partial class DedicatedServerConfigurationForm : Form
    {
        /// <summary>
        /// These three configurations are loaded once in the constructor. The handlers change them
        /// in memory, and okButton_Click saves the server and rotation configurations.
        /// </summary>
        private readonly PathConfiguration PathConfig;
        private readonly ServerConfiguration ServerConfig;
        private readonly LevelRotationConfiguration LevelRotationConfig;

        /// <summary>
        /// Names the LevelDto property behind each per-map control. Text boxes must map to string
        /// properties and check boxes to bool properties, because the handlers cast the reflected
        /// values to those types.
        /// </summary>
        private readonly Dictionary<Control, string> ControlToDtoMapping;
        /// <summary>
        /// Entry i here is the level shown as allMapsView.Items[i], so a selected index in that
        /// view can be used directly as an index into this list.
        /// </summary>
        private readonly List<LevelFileDTO> AllSelectableLevelsList = new List<LevelFileDTO>();

        public DedicatedServerConfigurationForm()
        {
            // Must run first, because the lines below write into controls that it creates and
            // wires to handlers.
            InitializeComponent();
            PathConfig = PathConfiguration.Load();

            ServerConfig = ServerConfiguration.Load();
            LevelRotationConfig = LevelRotationConfiguration.Load();
            // The 64-bit option can only be turned on for a 64-bit system. Otherwise it is forced
            // off, so okButton_Click stores false.
            if (SystemConfiguration.Load().IsWin64)
            {
                sixtyFourBitModeCheckBox.Enabled = true;
                sixtyFourBitModeCheckBox.Checked = ServerConfig.Use64BitMode;
            }
            else
            {
                sixtyFourBitModeCheckBox.Enabled = false;
                sixtyFourBitModeCheckBox.Checked = false;
            }
            serverNameTextBox.Text = ServerConfig.ServerName;
            serverPortTextBox.Text = ServerConfig.ServerPort;
            serverPasswordTextBox.Text = ServerConfig.ServerPassword;
            directX9CheckBox.Checked = ServerConfig.UseDirectX9;
            minPlayersPerTeamTextBox.Text = ServerConfig.MinPlayersPerTeam;
            maxPlayersTextBox.Text = ServerConfig.MaxPlayers;
            autoBalanceCheckBox.Checked = ServerConfig.Autobalance;
            autoLevelLoadCheckBox.Checked = ServerConfig.AutoLevelLoad;
            banTimoutTextBox.Text = ServerConfig.BanTimout;
            punishTeamKillersCheckBox.Checked = ServerConfig.PunishTeamkillers;
            teamkillNumberTextBox.Text = ServerConfig.TeamkillNumber;
            enableHttpServerCheckBox.Checked = ServerConfig.EnableHttpServer;
            httpServerPortTextBox.Text = ServerConfig.HttpServerPort;
            httpServerPasswordTextBox.Text = ServerConfig.HttpServerPassword;
            enableDebugModeCheckBox.Checked = ServerConfig.EnableDebugMode;
            // Set directly rather than left to enableDebugModeCheckBox_CheckedChanged, because
            // setting Checked raises that event only when the value actually changes.
            debugLevelComboBox.Enabled = ServerConfig.EnableDebugMode;
            // A null level means none is stored, so the combo is left with no selection.
            if (ServerConfig.DebugLogLevel != null)
            {
                // DebugLogLevel is 1-based and the combo index is 0-based, so stored level 1
                // selects "Level 1" at index 0. okButton_Click adds the 1 back when saving.
                debugLevelComboBox.SelectedIndex = ((int)ServerConfig.DebugLogLevel) - 1;
            }

            // Levels are grouped under each rule in GameRules order, and AllSelectableLevelsList
            // is filled in the same order. A level whose GameRuleName matches no rule key is left
            // out of both lists.
            var levelsList = LevelConfiguration.Load().GetLevels();
            foreach (var gameRule in LevelConfiguration.GameRules)
            {
                var group = new ListViewGroup(gameRule.Value);
                allMapsView.Groups.Add(group);
                foreach (var level in levelsList.Where(x => x.GameRuleName == gameRule.Key))
                {
                    var listViewItem = allMapsView.Items.Add(level.Name);
                    listViewItem.Group = group;
                    AllSelectableLevelsList.Add(level);
                }
            }
            // This maps each rule's display text, with spaces removed and lowercased, back to its
            // key. A value of "A B" becomes the lookup key "ab". Rotation entries store the rule
            // in this compact form, as addToRotationButton_Click writes it.
            var inverseGameRules = LevelConfiguration.GameRules.ToDictionary(entry => entry.Value.Replace(" ", "").ToLower(), entry => entry.Key);
            // Each stored rotation entry becomes one view item, added in the same order as Levels,
            // which keeps the two lists index-aligned.
            foreach (var level in LevelRotationConfig.Levels)
            {
                try
                {
                    var alias = "";
                    if (inverseGameRules.ContainsKey(level.GameRules.ToLower()))
                    {
                        alias = inverseGameRules[level.GameRules.ToLower()];
                    }
                    else
                    {
                        // This is the fallback when the stored rule is a key rather than a compact
                        // display name. It returns the matching key. If nothing matches, the stored
                        // rule is shown as it is, so the view keeps one item for each level.
                        alias = inverseGameRules.Where(kvp => kvp.Value.ToLower().Equals(level.GameRules.ToLower())).Select(kvp => kvp.Value).DefaultIfEmpty(level.GameRules).First();
                    }
                    // Only the text after the last "/" of the stored name is shown. For example, a
                    // name "Maps/Foo" with alias "X" shows as "[X] Foo". A name with no "/" gives
                    // LastIndexOf -1, so Substring(0) keeps the whole name.
                    string text = string.Format("[{0}] {1}", alias, level.Name.Substring(level.Name.LastIndexOf("/", StringComparison.Ordinal) + 1));
                    MapRotationView.Items.Add(text);
                }
                catch (Exception) { }
            }
            // This mapping is built last. MapSettingsChanged reads it, and the per-map controls
            // are not touched earlier in the constructor.
            ControlToDtoMapping = new Dictionary<Control, string>()
            {
                { timeLimitTextBox, "TimeLimit" },
                { fragLimitTextBox, "FragLimit" },
                { respawnTimeTextBox, "ReviveTime" },
                { roundLimitTextBox, "RoundLimit" },
                { preRoundTimeTextBox, "PreroundTime" },
                { ppScaleTextBox, "ScaleIncome" },
                { teamTicketsTextBox, "TeamTickets" },
                { playerTicketsTextBox, "PlayerTickets" },
                { puretechCheckBox, "PureTech" },
                { downloadUrlTextbox, "MapDownloadUrl" }
            };
        }

        /// <summary>
        /// The teamkill count can only be edited while punishing team killers is on.
        /// </summary>
        private void punishTeamKillersCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            teamkillNumberTextBox.Enabled = punishTeamKillersCheckBox.Checked;
        }

        /// <summary>
        /// Copies every control into ServerConfig, then validates the server settings and then each
        /// rotation level. The first non-empty result is shown, and the dialog stays open with
        /// nothing saved. Both configurations are saved only after all checks pass, and only then
        /// does the dialog close.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The folder for the server config is created before saving, so the later Save has a
            // folder to write into.
            if (!Directory.Exists(Path.GetDirectoryName(PathConfig.ServerConfigPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(PathConfig.ServerConfigPath));
            }
            ServerConfig.ServerName = serverNameTextBox.Text;
            ServerConfig.ServerPort = serverPortTextBox.Text;
            ServerConfig.ServerPassword = serverPasswordTextBox.Text;
            ServerConfig.UseDirectX9 = directX9CheckBox.Checked;
            ServerConfig.Use64BitMode = sixtyFourBitModeCheckBox.Checked;
            ServerConfig.MinPlayersPerTeam = minPlayersPerTeamTextBox.Text;
            ServerConfig.MaxPlayers = maxPlayersTextBox.Text;
            ServerConfig.Autobalance = autoBalanceCheckBox.Checked;
            ServerConfig.AutoLevelLoad = autoLevelLoadCheckBox.Checked;
            ServerConfig.BanTimout = banTimoutTextBox.Text;
            ServerConfig.PunishTeamkillers = punishTeamKillersCheckBox.Checked;
            ServerConfig.TeamkillNumber = teamkillNumberTextBox.Text;
            ServerConfig.EnableHttpServer = enableHttpServerCheckBox.Checked;
            ServerConfig.HttpServerPort = httpServerPortTextBox.Text;
            ServerConfig.HttpServerPassword = httpServerPasswordTextBox.Text;
            ServerConfig.EnableDebugMode = enableDebugModeCheckBox.Checked;
            // Reverses the constructor's minus one. For example, "Level 3" at index 2 is stored as
            // 3. With debug logging off the level is stored as null. With nothing selected,
            // SelectedIndex is -1 and the stored level becomes 0.
            ServerConfig.DebugLogLevel = enableDebugModeCheckBox.Checked ? debugLevelComboBox.SelectedIndex + 1 : (int?)null;
            string validationResults = ServerConfig.Validate();
            if (validationResults != String.Empty)
            {
                MessageBox.Show(this, validationResults, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (var level in LevelRotationConfig.Levels)
            {
                validationResults = level.Validate();
                if (validationResults != String.Empty)
                {
                    MessageBox.Show(this, validationResults, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            ServerConfig.Save();
            LevelRotationConfig.Save();

            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the first selected index is used. The view shows the rule key and the level's Name.
        /// The stored entry holds MapDir and the rule's display text with its spaces removed, which
        /// is the compact form the constructor looks up. Both items are appended at the end, which
        /// keeps the two lists aligned.
        /// </summary>
        private void addToRotationButton_Click(object sender, EventArgs e)
        {
            if (allMapsView.SelectedIndices.Count == 0)
                return;
            var selectedItem = AllSelectableLevelsList[allMapsView.SelectedIndices[0]];
            string text = string.Format("[{0}] {1}", selectedItem.GameRuleName, selectedItem.Name);
            MapRotationView.Items.Add(text);
            LevelRotationConfig.Levels.Add(new LevelDto()
            {
                Name = selectedItem.MapDir, 
                GameRules = LevelConfiguration.GameRules[selectedItem.GameRuleName].Replace(" ", "")
            });
        }

        /// <summary>
        /// Indices are removed highest first, so each removal leaves the lower indices still
        /// pending in place. For example, with 1 and 3 selected, 3 is removed first and then 1. The
        /// same index is removed from both lists.
        /// </summary>
        private void removeFromRotationButton_Click(object sender, EventArgs e)
        {
            var indices = MapRotationView.SelectedIndices.Cast<int>().ToList();
            indices.Reverse();
            foreach (var index in indices)
            {
                LevelRotationConfig.Levels.RemoveAt(index);
                MapRotationView.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Fills the per-map controls from the selected rotation entries. With no selection, the
        /// controls are cleared and disabled. Clearing them raises MapSettingsChanged, but that
        /// handler loops over an empty selection, so nothing is written.
        /// </summary>
        private void MapRotationView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MapRotationView.SelectedIndices.Count == 0)
            {
                foreach (var entry in ControlToDtoMapping)
                {
                    var control = entry.Key;
                    control.Enabled = false;
                    if (control is TextBox)
                    {
                        ((TextBox)control).Text = String.Empty;
                    }
                    else if (control is CheckBox)
                    {
                        ((CheckBox)control).Checked = false;
                    }
                }
                return;
            }
            foreach (var entry in ControlToDtoMapping)
            {
                var control = entry.Key;
                control.Enabled = true;
                if (control is TextBox)
                {
                    // Detached while filling, so setting Text does not copy the shown value back
                    // into every selected level.
                    control.TextChanged -= MapSettingsChanged;
                    // Shows the value only if all selected levels agree, and otherwise shows an
                    // empty box. For example, time limits "10" and "10" show "10", while "10" and
                    // "15" show "".
                    bool isFirst = true;
                    string textValue = String.Empty;
                    foreach (int index in MapRotationView.SelectedIndices)
                    {
                        var level = LevelRotationConfig.Levels[index];
                        var propertyValue = (string)level.GetType().GetProperty(entry.Value).GetValue(level, null);
                        if (!isFirst && textValue != propertyValue)
                        {
                            textValue = String.Empty;
                            break;
                        }
                        isFirst = false;
                        textValue = propertyValue;
                    }
                    ((TextBox)control).Text = textValue;
                    control.TextChanged += MapSettingsChanged;
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).CheckedChanged -= MapSettingsChanged;
                    // Disagreeing booleans show as unchecked. Checking the box then writes true to
                    // all selected levels.
                    bool isFirst = true;
                    bool checkValue = false;
                    foreach (int index in MapRotationView.SelectedIndices)
                    {
                        var level = LevelRotationConfig.Levels[index];
                        var propertyValue = (bool)level.GetType().GetProperty(entry.Value).GetValue(level, null);
                        if (!isFirst && checkValue != propertyValue)
                        {
                            checkValue = false;
                            break;
                        }
                        isFirst = false;
                        checkValue = propertyValue;
                    }
                    ((CheckBox)control).Checked = checkValue;
                    ((CheckBox)control).CheckedChanged += MapSettingsChanged;
                }
            }
            // The download URL stays editable only when every selected entry has the same map
            // Name. For example, one map selected under two rules keeps it enabled. Otherwise the
            // box is cleared with its handler detached, so the blank is not written into the
            // levels.
            if (MapRotationView.SelectedIndices.Cast<int>().Select(index => LevelRotationConfig.Levels[index].Name).Distinct().Count() != 1)
            {
                downloadUrlTextbox.Enabled = false;
                downloadUrlTextbox.TextChanged -= MapSettingsChanged;
                downloadUrlTextbox.Text = String.Empty;
                downloadUrlTextbox.TextChanged += MapSettingsChanged;
            }
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            if (MapRotationView.SelectedIndices.Count == 0)
                return;
            var selectedIndices = MapRotationView.SelectedIndices.Cast<int>().ToList();
            // The block starts one row above the first selected row, clamped at 0. For example, a
            // selection of 2 and 3 gives a start of 1.
            int newStartIndex = selectedIndices[0] == 0 ? 0 : selectedIndices[0] - 1;
            MoveSelectedItemsInMapRotationView(newStartIndex);
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            if (MapRotationView.SelectedIndices.Count == 0)
                return;
            var selectedIndices = MapRotationView.SelectedIndices.Cast<int>().ToList();
            // Clamped so the block still fits at the end. With 5 items, a selection of 3 and 4
            // gives a start of 3, so nothing moves. A selection of 1 and 2 gives a start of 2.
            int newStartIndex = selectedIndices[0] >= MapRotationView.Items.Count - selectedIndices.Count ? MapRotationView.Items.Count - selectedIndices.Count : selectedIndices[0] + 1;
            MoveSelectedItemsInMapRotationView(newStartIndex);
        }

        /// <summary>
        /// Takes the selected entries out of both lists and re-inserts them as one contiguous block
        /// at newStartIndex. A gapped selection is closed up by this. The same steps run on Levels
        /// and on the view items, which keeps them aligned.
        /// </summary>
        private void MoveSelectedItemsInMapRotationView(int newStartIndex)
        {
            var levelsToBeMoved = new List<LevelDto>();
            var mapNames = new List<string>();
            var selectedIndices = MapRotationView.SelectedIndices.Cast<int>().ToList();
            // Removing highest first collects the entries in reverse order. Each one is then
            // inserted at the same index, which pushes earlier inserts down and restores the
            // original order. For example, with [A,B,C,D,E], items 1 and 3 selected, and a start
            // of 0: the removals give [A,C,E], and the inserts of D then B give [B,D,A,C,E].
            selectedIndices.Reverse();
            foreach (var index in selectedIndices)
            {
                levelsToBeMoved.Add(LevelRotationConfig.Levels[index]);
                LevelRotationConfig.Levels.RemoveAt(index);
                mapNames.Add(MapRotationView.Items[index].Text);
                MapRotationView.Items.RemoveAt(index);
            }
            foreach (var level in levelsToBeMoved)
            {
                LevelRotationConfig.Levels.Insert(newStartIndex, level);
            }
            foreach (var mapName in mapNames)
            {
                MapRotationView.Items.Insert(newStartIndex, mapName);
                // Each re-inserted row is selected again, so repeated presses keep moving the same
                // block.
                MapRotationView.Items[newStartIndex].Selected = true;
            }
        }

        /// <summary>
        /// Writes the changed control's value into the mapped property of every selected level.
        /// With several levels selected, one edit sets the same value on all of them.
        /// </summary>
        private void MapSettingsChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                foreach (int index in MapRotationView.SelectedIndices)
                {
                    var level = LevelRotationConfig.Levels[index];
                    var control = (TextBox)sender;
                    level.GetType().GetProperty(ControlToDtoMapping[control]).SetValue(level, control.Text, null);
                }
            }
            else if (sender is CheckBox)
            {
                foreach (int index in MapRotationView.SelectedIndices)
                {
                    var level = LevelRotationConfig.Levels[index];
                    var control = (CheckBox)sender;
                    level.GetType().GetProperty(ControlToDtoMapping[control]).SetValue(level, control.Checked, null);
                }
            }
        }

        private void TextBoxIntegerValueKeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and control keys such as Backspace. Setting Handled suppresses any
            // other character.
            e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar));
        }

        private void TextBoxFloatValueKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
            // Allows at most one dot. For example, once the box holds "1.5", a further "." is
            // rejected.
            if (e.KeyChar == '.'
                && ((TextBox)sender).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The level can only be chosen while debug logging is on. When it is off, okButton_Click
        /// stores no level.
        /// </summary>
        private void enableDebugModeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            debugLevelComboBox.Enabled = enableDebugModeCheckBox.Checked;
        }
    }
}
