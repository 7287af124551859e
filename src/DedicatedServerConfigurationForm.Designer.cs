namespace MWLLLauncher
{
    partial class DedicatedServerConfigurationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DedicatedServerConfigurationForm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.dedicatedServerConfigurationTabs = new System.Windows.Forms.TabControl();
            this.mapRotationTab = new System.Windows.Forms.TabPage();
            this.mapSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.downloadUrlTextbox = new System.Windows.Forms.TextBox();
            this.downloadUrlLabel = new System.Windows.Forms.Label();
            this.puretechCheckBox = new System.Windows.Forms.CheckBox();
            this.playerTicketsTextBox = new System.Windows.Forms.TextBox();
            this.playerTicketsLabel = new System.Windows.Forms.Label();
            this.teamTicketsTextBox = new System.Windows.Forms.TextBox();
            this.teamTicketsLabel = new System.Windows.Forms.Label();
            this.ppScaleTextBox = new System.Windows.Forms.TextBox();
            this.ppIncomeScaleLabel = new System.Windows.Forms.Label();
            this.preRoundTimeTextBox = new System.Windows.Forms.TextBox();
            this.preRoundTimeLabel = new System.Windows.Forms.Label();
            this.roundLimitTextBox = new System.Windows.Forms.TextBox();
            this.roundLimitLabel = new System.Windows.Forms.Label();
            this.respawnTimeTextBox = new System.Windows.Forms.TextBox();
            this.respawnTimeLabel = new System.Windows.Forms.Label();
            this.fragLimitTextBox = new System.Windows.Forms.TextBox();
            this.fragLimitLabel = new System.Windows.Forms.Label();
            this.timeLimitTextBox = new System.Windows.Forms.TextBox();
            this.timeLimitLabel = new System.Windows.Forms.Label();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.allMapsView = new System.Windows.Forms.ListView();
            this.MapName = new System.Windows.Forms.ColumnHeader();
            this.MapRotationView = new System.Windows.Forms.ListView();
            this.RotationMapName = new System.Windows.Forms.ColumnHeader();
            this.removeFromRotationButton = new System.Windows.Forms.Button();
            this.addToRotationButton = new System.Windows.Forms.Button();
            this.RotationLabel = new System.Windows.Forms.Label();
            this.allAvailableMapsLabel = new System.Windows.Forms.Label();
            this.generalSettingsTab = new System.Windows.Forms.TabPage();
            this.supervisorSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.teamkillNumberTextBox = new System.Windows.Forms.TextBox();
            this.punishTeamKillersCheckBox = new System.Windows.Forms.CheckBox();
            this.banTimeoutLabel = new System.Windows.Forms.Label();
            this.banTimoutTextBox = new System.Windows.Forms.TextBox();
            this.gameSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.autoLevelLoadCheckBox = new System.Windows.Forms.CheckBox();
            this.autoBalanceCheckBox = new System.Windows.Forms.CheckBox();
            this.maxPlayersLabel = new System.Windows.Forms.Label();
            this.minPlayersLabel = new System.Windows.Forms.Label();
            this.maxPlayersTextBox = new System.Windows.Forms.TextBox();
            this.minPlayersPerTeamTextBox = new System.Windows.Forms.TextBox();
            this.serverSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.serverPasswordTextBox = new System.Windows.Forms.TextBox();
            this.sixtyFourBitModeCheckBox = new System.Windows.Forms.CheckBox();
            this.directX9CheckBox = new System.Windows.Forms.CheckBox();
            this.serverPasswordLabel = new System.Windows.Forms.Label();
            this.serverPortLabel = new System.Windows.Forms.Label();
            this.serverNameLabel = new System.Windows.Forms.Label();
            this.serverPortTextBox = new System.Windows.Forms.TextBox();
            this.serverNameTextBox = new System.Windows.Forms.TextBox();
            this.advancedSettingsTab = new System.Windows.Forms.TabPage();
            this.remoteManagementGroupBox = new System.Windows.Forms.GroupBox();
            this.debugLevelComboBox = new System.Windows.Forms.ComboBox();
            this.logLevelLabel = new System.Windows.Forms.Label();
            this.httpServerPasswordTextBox = new System.Windows.Forms.TextBox();
            this.enableHttpServerCheckBox = new System.Windows.Forms.CheckBox();
            this.enableDebugModeCheckBox = new System.Windows.Forms.CheckBox();
            this.httpServerPasswordLabel = new System.Windows.Forms.Label();
            this.httpServerPortLabel = new System.Windows.Forms.Label();
            this.httpServerPortTextBox = new System.Windows.Forms.TextBox();
            this.debugLoggingGroupBox = new System.Windows.Forms.GroupBox();
            this.dedicatedServerConfigurationTabs.SuspendLayout();
            this.mapRotationTab.SuspendLayout();
            this.mapSettingsGroupBox.SuspendLayout();
            this.generalSettingsTab.SuspendLayout();
            this.supervisorSettingsGroupBox.SuspendLayout();
            this.gameSettingsGroupBox.SuspendLayout();
            this.serverSettingsGroupBox.SuspendLayout();
            this.advancedSettingsTab.SuspendLayout();
            this.remoteManagementGroupBox.SuspendLayout();
            this.debugLoggingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(352, 548);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(271, 548);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // dedicatedServerConfigurationTabs
            // 
            this.dedicatedServerConfigurationTabs.Controls.Add(this.mapRotationTab);
            this.dedicatedServerConfigurationTabs.Controls.Add(this.generalSettingsTab);
            this.dedicatedServerConfigurationTabs.Controls.Add(this.advancedSettingsTab);
            this.dedicatedServerConfigurationTabs.Location = new System.Drawing.Point(13, 12);
            this.dedicatedServerConfigurationTabs.Name = "dedicatedServerConfigurationTabs";
            this.dedicatedServerConfigurationTabs.SelectedIndex = 0;
            this.dedicatedServerConfigurationTabs.Size = new System.Drawing.Size(417, 530);
            this.dedicatedServerConfigurationTabs.TabIndex = 0;
            this.dedicatedServerConfigurationTabs.TabStop = false;
            // 
            // mapRotationTab
            // 
            this.mapRotationTab.Controls.Add(this.mapSettingsGroupBox);
            this.mapRotationTab.Controls.Add(this.moveDownButton);
            this.mapRotationTab.Controls.Add(this.moveUpButton);
            this.mapRotationTab.Controls.Add(this.allMapsView);
            this.mapRotationTab.Controls.Add(this.MapRotationView);
            this.mapRotationTab.Controls.Add(this.removeFromRotationButton);
            this.mapRotationTab.Controls.Add(this.addToRotationButton);
            this.mapRotationTab.Controls.Add(this.RotationLabel);
            this.mapRotationTab.Controls.Add(this.allAvailableMapsLabel);
            this.mapRotationTab.Location = new System.Drawing.Point(4, 22);
            this.mapRotationTab.Name = "mapRotationTab";
            this.mapRotationTab.Padding = new System.Windows.Forms.Padding(3);
            this.mapRotationTab.Size = new System.Drawing.Size(409, 504);
            this.mapRotationTab.TabIndex = 0;
            this.mapRotationTab.Text = "Map rotation";
            this.mapRotationTab.UseVisualStyleBackColor = true;
            // 
            // mapSettingsGroupBox
            // 
            this.mapSettingsGroupBox.Controls.Add(this.downloadUrlTextbox);
            this.mapSettingsGroupBox.Controls.Add(this.downloadUrlLabel);
            this.mapSettingsGroupBox.Controls.Add(this.puretechCheckBox);
            this.mapSettingsGroupBox.Controls.Add(this.playerTicketsTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.playerTicketsLabel);
            this.mapSettingsGroupBox.Controls.Add(this.teamTicketsTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.teamTicketsLabel);
            this.mapSettingsGroupBox.Controls.Add(this.ppScaleTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.ppIncomeScaleLabel);
            this.mapSettingsGroupBox.Controls.Add(this.preRoundTimeTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.preRoundTimeLabel);
            this.mapSettingsGroupBox.Controls.Add(this.roundLimitTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.roundLimitLabel);
            this.mapSettingsGroupBox.Controls.Add(this.respawnTimeTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.respawnTimeLabel);
            this.mapSettingsGroupBox.Controls.Add(this.fragLimitTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.fragLimitLabel);
            this.mapSettingsGroupBox.Controls.Add(this.timeLimitTextBox);
            this.mapSettingsGroupBox.Controls.Add(this.timeLimitLabel);
            this.mapSettingsGroupBox.Location = new System.Drawing.Point(7, 324);
            this.mapSettingsGroupBox.Name = "mapSettingsGroupBox";
            this.mapSettingsGroupBox.Size = new System.Drawing.Size(395, 174);
            this.mapSettingsGroupBox.TabIndex = 8;
            this.mapSettingsGroupBox.TabStop = false;
            this.mapSettingsGroupBox.Text = "Map Settings";
            // 
            // downloadUrlTextbox
            // 
            this.downloadUrlTextbox.Enabled = false;
            this.downloadUrlTextbox.Location = new System.Drawing.Point(102, 144);
            this.downloadUrlTextbox.Name = "downloadUrlTextbox";
            this.downloadUrlTextbox.Size = new System.Drawing.Size(287, 20);
            this.downloadUrlTextbox.TabIndex = 18;
            this.downloadUrlTextbox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            // 
            // downloadUrlLabel
            // 
            this.downloadUrlLabel.AutoSize = true;
            this.downloadUrlLabel.Location = new System.Drawing.Point(6, 147);
            this.downloadUrlLabel.Name = "downloadUrlLabel";
            this.downloadUrlLabel.Size = new System.Drawing.Size(80, 13);
            this.downloadUrlLabel.TabIndex = 17;
            this.downloadUrlLabel.Text = "Download URL";
            // 
            // puretechCheckBox
            // 
            this.puretechCheckBox.AutoSize = true;
            this.puretechCheckBox.Enabled = false;
            this.puretechCheckBox.Location = new System.Drawing.Point(6, 124);
            this.puretechCheckBox.Name = "puretechCheckBox";
            this.puretechCheckBox.Size = new System.Drawing.Size(104, 17);
            this.puretechCheckBox.TabIndex = 16;
            this.puretechCheckBox.Text = "Enable puretech";
            this.puretechCheckBox.UseVisualStyleBackColor = true;
            this.puretechCheckBox.CheckedChanged += new System.EventHandler(this.MapSettingsChanged);
            // 
            // playerTicketsTextBox
            // 
            this.playerTicketsTextBox.Enabled = false;
            this.playerTicketsTextBox.Location = new System.Drawing.Point(312, 98);
            this.playerTicketsTextBox.Name = "playerTicketsTextBox";
            this.playerTicketsTextBox.Size = new System.Drawing.Size(77, 20);
            this.playerTicketsTextBox.TabIndex = 15;
            this.playerTicketsTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.playerTicketsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // playerTicketsLabel
            // 
            this.playerTicketsLabel.AutoSize = true;
            this.playerTicketsLabel.Location = new System.Drawing.Point(216, 101);
            this.playerTicketsLabel.Name = "playerTicketsLabel";
            this.playerTicketsLabel.Size = new System.Drawing.Size(74, 13);
            this.playerTicketsLabel.TabIndex = 14;
            this.playerTicketsLabel.Text = "Player Tickets";
            // 
            // teamTicketsTextBox
            // 
            this.teamTicketsTextBox.Enabled = false;
            this.teamTicketsTextBox.Location = new System.Drawing.Point(312, 72);
            this.teamTicketsTextBox.Name = "teamTicketsTextBox";
            this.teamTicketsTextBox.Size = new System.Drawing.Size(77, 20);
            this.teamTicketsTextBox.TabIndex = 13;
            this.teamTicketsTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.teamTicketsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // teamTicketsLabel
            // 
            this.teamTicketsLabel.AutoSize = true;
            this.teamTicketsLabel.Location = new System.Drawing.Point(216, 75);
            this.teamTicketsLabel.Name = "teamTicketsLabel";
            this.teamTicketsLabel.Size = new System.Drawing.Size(68, 13);
            this.teamTicketsLabel.TabIndex = 12;
            this.teamTicketsLabel.Text = "Team tickets";
            // 
            // ppScaleTextBox
            // 
            this.ppScaleTextBox.Enabled = false;
            this.ppScaleTextBox.Location = new System.Drawing.Point(312, 46);
            this.ppScaleTextBox.Name = "ppScaleTextBox";
            this.ppScaleTextBox.Size = new System.Drawing.Size(77, 20);
            this.ppScaleTextBox.TabIndex = 11;
            this.ppScaleTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.ppScaleTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxFloatValueKeyPress);
            // 
            // ppIncomeScaleLabel
            // 
            this.ppIncomeScaleLabel.AutoSize = true;
            this.ppIncomeScaleLabel.Location = new System.Drawing.Point(216, 49);
            this.ppIncomeScaleLabel.Name = "ppIncomeScaleLabel";
            this.ppIncomeScaleLabel.Size = new System.Drawing.Size(86, 13);
            this.ppIncomeScaleLabel.TabIndex = 10;
            this.ppIncomeScaleLabel.Text = "PP income scale";
            // 
            // preRoundTimeTextBox
            // 
            this.preRoundTimeTextBox.Enabled = false;
            this.preRoundTimeTextBox.Location = new System.Drawing.Point(312, 20);
            this.preRoundTimeTextBox.Name = "preRoundTimeTextBox";
            this.preRoundTimeTextBox.Size = new System.Drawing.Size(77, 20);
            this.preRoundTimeTextBox.TabIndex = 9;
            this.preRoundTimeTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.preRoundTimeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // preRoundTimeLabel
            // 
            this.preRoundTimeLabel.AutoSize = true;
            this.preRoundTimeLabel.Location = new System.Drawing.Point(216, 23);
            this.preRoundTimeLabel.Name = "preRoundTimeLabel";
            this.preRoundTimeLabel.Size = new System.Drawing.Size(75, 13);
            this.preRoundTimeLabel.TabIndex = 8;
            this.preRoundTimeLabel.Text = "Pre-round time";
            // 
            // roundLimitTextBox
            // 
            this.roundLimitTextBox.Enabled = false;
            this.roundLimitTextBox.Location = new System.Drawing.Point(102, 98);
            this.roundLimitTextBox.Name = "roundLimitTextBox";
            this.roundLimitTextBox.Size = new System.Drawing.Size(77, 20);
            this.roundLimitTextBox.TabIndex = 7;
            this.roundLimitTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.roundLimitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // roundLimitLabel
            // 
            this.roundLimitLabel.AutoSize = true;
            this.roundLimitLabel.Location = new System.Drawing.Point(6, 101);
            this.roundLimitLabel.Name = "roundLimitLabel";
            this.roundLimitLabel.Size = new System.Drawing.Size(59, 13);
            this.roundLimitLabel.TabIndex = 6;
            this.roundLimitLabel.Text = "Round limit";
            // 
            // respawnTimeTextBox
            // 
            this.respawnTimeTextBox.Enabled = false;
            this.respawnTimeTextBox.Location = new System.Drawing.Point(102, 72);
            this.respawnTimeTextBox.Name = "respawnTimeTextBox";
            this.respawnTimeTextBox.Size = new System.Drawing.Size(77, 20);
            this.respawnTimeTextBox.TabIndex = 5;
            this.respawnTimeTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.respawnTimeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // respawnTimeLabel
            // 
            this.respawnTimeLabel.AutoSize = true;
            this.respawnTimeLabel.Location = new System.Drawing.Point(6, 75);
            this.respawnTimeLabel.Name = "respawnTimeLabel";
            this.respawnTimeLabel.Size = new System.Drawing.Size(74, 13);
            this.respawnTimeLabel.TabIndex = 4;
            this.respawnTimeLabel.Text = "Respawn time";
            // 
            // fragLimitTextBox
            // 
            this.fragLimitTextBox.Enabled = false;
            this.fragLimitTextBox.Location = new System.Drawing.Point(102, 46);
            this.fragLimitTextBox.Name = "fragLimitTextBox";
            this.fragLimitTextBox.Size = new System.Drawing.Size(77, 20);
            this.fragLimitTextBox.TabIndex = 3;
            this.fragLimitTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.fragLimitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // fragLimitLabel
            // 
            this.fragLimitLabel.AutoSize = true;
            this.fragLimitLabel.Location = new System.Drawing.Point(6, 49);
            this.fragLimitLabel.Name = "fragLimitLabel";
            this.fragLimitLabel.Size = new System.Drawing.Size(48, 13);
            this.fragLimitLabel.TabIndex = 2;
            this.fragLimitLabel.Text = "Frag limit";
            // 
            // timeLimitTextBox
            // 
            this.timeLimitTextBox.Enabled = false;
            this.timeLimitTextBox.Location = new System.Drawing.Point(102, 20);
            this.timeLimitTextBox.Name = "timeLimitTextBox";
            this.timeLimitTextBox.Size = new System.Drawing.Size(77, 20);
            this.timeLimitTextBox.TabIndex = 1;
            this.timeLimitTextBox.TextChanged += new System.EventHandler(this.MapSettingsChanged);
            this.timeLimitTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // timeLimitLabel
            // 
            this.timeLimitLabel.AutoSize = true;
            this.timeLimitLabel.Location = new System.Drawing.Point(6, 23);
            this.timeLimitLabel.Name = "timeLimitLabel";
            this.timeLimitLabel.Size = new System.Drawing.Size(50, 13);
            this.timeLimitLabel.TabIndex = 0;
            this.timeLimitLabel.Text = "Time limit";
            // 
            // moveDownButton
            // 
            this.moveDownButton.Location = new System.Drawing.Point(357, 227);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(45, 62);
            this.moveDownButton.TabIndex = 5;
            this.moveDownButton.Text = "Move down";
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Location = new System.Drawing.Point(357, 25);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(45, 62);
            this.moveUpButton.TabIndex = 4;
            this.moveUpButton.Text = "Move up";
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // allMapsView
            // 
            this.allMapsView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MapName});
            this.allMapsView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.allMapsView.HideSelection = false;
            this.allMapsView.Location = new System.Drawing.Point(7, 25);
            this.allMapsView.MultiSelect = false;
            this.allMapsView.Name = "allMapsView";
            this.allMapsView.Size = new System.Drawing.Size(169, 264);
            this.allMapsView.TabIndex = 2;
            this.allMapsView.UseCompatibleStateImageBehavior = false;
            this.allMapsView.View = System.Windows.Forms.View.Details;
            // 
            // MapName
            // 
            this.MapName.Text = "MapName";
            this.MapName.Width = 130;
            // 
            // MapRotationView
            // 
            this.MapRotationView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RotationMapName});
            this.MapRotationView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.MapRotationView.HideSelection = false;
            this.MapRotationView.Location = new System.Drawing.Point(182, 25);
            this.MapRotationView.Name = "MapRotationView";
            this.MapRotationView.Size = new System.Drawing.Size(169, 264);
            this.MapRotationView.TabIndex = 3;
            this.MapRotationView.UseCompatibleStateImageBehavior = false;
            this.MapRotationView.View = System.Windows.Forms.View.Details;
            this.MapRotationView.SelectedIndexChanged += new System.EventHandler(this.MapRotationView_SelectedIndexChanged);
            // 
            // RotationMapName
            // 
            this.RotationMapName.Text = "RotationMapName";
            this.RotationMapName.Width = 164;
            // 
            // removeFromRotationButton
            // 
            this.removeFromRotationButton.Location = new System.Drawing.Point(208, 295);
            this.removeFromRotationButton.Name = "removeFromRotationButton";
            this.removeFromRotationButton.Size = new System.Drawing.Size(120, 23);
            this.removeFromRotationButton.TabIndex = 7;
            this.removeFromRotationButton.Text = "Remove from rotation";
            this.removeFromRotationButton.UseVisualStyleBackColor = true;
            this.removeFromRotationButton.Click += new System.EventHandler(this.removeFromRotationButton_Click);
            // 
            // addToRotationButton
            // 
            this.addToRotationButton.Location = new System.Drawing.Point(29, 295);
            this.addToRotationButton.Name = "addToRotationButton";
            this.addToRotationButton.Size = new System.Drawing.Size(120, 23);
            this.addToRotationButton.TabIndex = 6;
            this.addToRotationButton.Text = "Add to rotation";
            this.addToRotationButton.UseVisualStyleBackColor = true;
            this.addToRotationButton.Click += new System.EventHandler(this.addToRotationButton_Click);
            // 
            // RotationLabel
            // 
            this.RotationLabel.AutoSize = true;
            this.RotationLabel.Location = new System.Drawing.Point(191, 8);
            this.RotationLabel.Name = "RotationLabel";
            this.RotationLabel.Size = new System.Drawing.Size(118, 13);
            this.RotationLabel.TabIndex = 1;
            this.RotationLabel.Text = "Maps in current rotation";
            // 
            // allAvailableMapsLabel
            // 
            this.allAvailableMapsLabel.AutoSize = true;
            this.allAvailableMapsLabel.Location = new System.Drawing.Point(15, 8);
            this.allAvailableMapsLabel.Name = "allAvailableMapsLabel";
            this.allAvailableMapsLabel.Size = new System.Drawing.Size(91, 13);
            this.allAvailableMapsLabel.TabIndex = 0;
            this.allAvailableMapsLabel.Text = "All available maps";
            // 
            // generalSettingsTab
            // 
            this.generalSettingsTab.Controls.Add(this.supervisorSettingsGroupBox);
            this.generalSettingsTab.Controls.Add(this.gameSettingsGroupBox);
            this.generalSettingsTab.Controls.Add(this.serverSettingsGroupBox);
            this.generalSettingsTab.Location = new System.Drawing.Point(4, 22);
            this.generalSettingsTab.Name = "generalSettingsTab";
            this.generalSettingsTab.Padding = new System.Windows.Forms.Padding(3);
            this.generalSettingsTab.Size = new System.Drawing.Size(409, 504);
            this.generalSettingsTab.TabIndex = 1;
            this.generalSettingsTab.Text = "General settings";
            this.generalSettingsTab.UseVisualStyleBackColor = true;
            // 
            // supervisorSettingsGroupBox
            // 
            this.supervisorSettingsGroupBox.Controls.Add(this.teamkillNumberTextBox);
            this.supervisorSettingsGroupBox.Controls.Add(this.punishTeamKillersCheckBox);
            this.supervisorSettingsGroupBox.Controls.Add(this.banTimeoutLabel);
            this.supervisorSettingsGroupBox.Controls.Add(this.banTimoutTextBox);
            this.supervisorSettingsGroupBox.Location = new System.Drawing.Point(6, 286);
            this.supervisorSettingsGroupBox.Name = "supervisorSettingsGroupBox";
            this.supervisorSettingsGroupBox.Size = new System.Drawing.Size(397, 78);
            this.supervisorSettingsGroupBox.TabIndex = 2;
            this.supervisorSettingsGroupBox.TabStop = false;
            this.supervisorSettingsGroupBox.Text = "Supervisor Settings";
            // 
            // teamkillNumberTextBox
            // 
            this.teamkillNumberTextBox.Location = new System.Drawing.Point(290, 45);
            this.teamkillNumberTextBox.Name = "teamkillNumberTextBox";
            this.teamkillNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.teamkillNumberTextBox.TabIndex = 4;
            this.teamkillNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // punishTeamKillersCheckBox
            // 
            this.punishTeamKillersCheckBox.AutoSize = true;
            this.punishTeamKillersCheckBox.Location = new System.Drawing.Point(9, 47);
            this.punishTeamKillersCheckBox.Name = "punishTeamKillersCheckBox";
            this.punishTeamKillersCheckBox.Size = new System.Drawing.Size(190, 17);
            this.punishTeamKillersCheckBox.TabIndex = 3;
            this.punishTeamKillersCheckBox.Text = "Punish team killers after X teamkills";
            this.punishTeamKillersCheckBox.UseVisualStyleBackColor = true;
            this.punishTeamKillersCheckBox.CheckedChanged += new System.EventHandler(this.punishTeamKillersCheckBox_CheckedChanged);
            // 
            // banTimeoutLabel
            // 
            this.banTimeoutLabel.AutoSize = true;
            this.banTimeoutLabel.Location = new System.Drawing.Point(6, 22);
            this.banTimeoutLabel.Name = "banTimeoutLabel";
            this.banTimeoutLabel.Size = new System.Drawing.Size(112, 13);
            this.banTimeoutLabel.TabIndex = 1;
            this.banTimeoutLabel.Text = "Ban timeout (seconds)";
            // 
            // banTimoutTextBox
            // 
            this.banTimoutTextBox.Location = new System.Drawing.Point(290, 19);
            this.banTimoutTextBox.MaxLength = 12;
            this.banTimoutTextBox.Name = "banTimoutTextBox";
            this.banTimoutTextBox.Size = new System.Drawing.Size(100, 20);
            this.banTimoutTextBox.TabIndex = 2;
            this.banTimoutTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // gameSettingsGroupBox
            // 
            this.gameSettingsGroupBox.Controls.Add(this.autoLevelLoadCheckBox);
            this.gameSettingsGroupBox.Controls.Add(this.autoBalanceCheckBox);
            this.gameSettingsGroupBox.Controls.Add(this.maxPlayersLabel);
            this.gameSettingsGroupBox.Controls.Add(this.minPlayersLabel);
            this.gameSettingsGroupBox.Controls.Add(this.maxPlayersTextBox);
            this.gameSettingsGroupBox.Controls.Add(this.minPlayersPerTeamTextBox);
            this.gameSettingsGroupBox.Location = new System.Drawing.Point(6, 159);
            this.gameSettingsGroupBox.Name = "gameSettingsGroupBox";
            this.gameSettingsGroupBox.Size = new System.Drawing.Size(397, 121);
            this.gameSettingsGroupBox.TabIndex = 1;
            this.gameSettingsGroupBox.TabStop = false;
            this.gameSettingsGroupBox.Text = "Game settings";
            // 
            // autoLevelLoadCheckBox
            // 
            this.autoLevelLoadCheckBox.AutoSize = true;
            this.autoLevelLoadCheckBox.Location = new System.Drawing.Point(10, 95);
            this.autoLevelLoadCheckBox.Name = "autoLevelLoadCheckBox";
            this.autoLevelLoadCheckBox.Size = new System.Drawing.Size(96, 17);
            this.autoLevelLoadCheckBox.TabIndex = 6;
            this.autoLevelLoadCheckBox.Text = "Auto level load";
            this.autoLevelLoadCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoBalanceCheckBox
            // 
            this.autoBalanceCheckBox.AutoSize = true;
            this.autoBalanceCheckBox.Location = new System.Drawing.Point(10, 72);
            this.autoBalanceCheckBox.Name = "autoBalanceCheckBox";
            this.autoBalanceCheckBox.Size = new System.Drawing.Size(150, 17);
            this.autoBalanceCheckBox.TabIndex = 5;
            this.autoBalanceCheckBox.Text = "Enable auto team balance";
            this.autoBalanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // maxPlayersLabel
            // 
            this.maxPlayersLabel.AutoSize = true;
            this.maxPlayersLabel.Location = new System.Drawing.Point(7, 48);
            this.maxPlayersLabel.Name = "maxPlayersLabel";
            this.maxPlayersLabel.Size = new System.Drawing.Size(131, 13);
            this.maxPlayersLabel.TabIndex = 3;
            this.maxPlayersLabel.Text = "Maximal number of players";
            // 
            // minPlayersLabel
            // 
            this.minPlayersLabel.AutoSize = true;
            this.minPlayersLabel.Location = new System.Drawing.Point(7, 22);
            this.minPlayersLabel.Name = "minPlayersLabel";
            this.minPlayersLabel.Size = new System.Drawing.Size(172, 13);
            this.minPlayersLabel.TabIndex = 1;
            this.minPlayersLabel.Text = "Minimal number of players per team";
            // 
            // maxPlayersTextBox
            // 
            this.maxPlayersTextBox.Location = new System.Drawing.Point(290, 45);
            this.maxPlayersTextBox.MaxLength = 2;
            this.maxPlayersTextBox.Name = "maxPlayersTextBox";
            this.maxPlayersTextBox.Size = new System.Drawing.Size(100, 20);
            this.maxPlayersTextBox.TabIndex = 4;
            this.maxPlayersTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // minPlayersPerTeamTextBox
            // 
            this.minPlayersPerTeamTextBox.Location = new System.Drawing.Point(290, 19);
            this.minPlayersPerTeamTextBox.MaxLength = 2;
            this.minPlayersPerTeamTextBox.Name = "minPlayersPerTeamTextBox";
            this.minPlayersPerTeamTextBox.Size = new System.Drawing.Size(100, 20);
            this.minPlayersPerTeamTextBox.TabIndex = 2;
            this.minPlayersPerTeamTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // serverSettingsGroupBox
            // 
            this.serverSettingsGroupBox.Controls.Add(this.serverPasswordTextBox);
            this.serverSettingsGroupBox.Controls.Add(this.sixtyFourBitModeCheckBox);
            this.serverSettingsGroupBox.Controls.Add(this.directX9CheckBox);
            this.serverSettingsGroupBox.Controls.Add(this.serverPasswordLabel);
            this.serverSettingsGroupBox.Controls.Add(this.serverPortLabel);
            this.serverSettingsGroupBox.Controls.Add(this.serverNameLabel);
            this.serverSettingsGroupBox.Controls.Add(this.serverPortTextBox);
            this.serverSettingsGroupBox.Controls.Add(this.serverNameTextBox);
            this.serverSettingsGroupBox.Location = new System.Drawing.Point(6, 6);
            this.serverSettingsGroupBox.Name = "serverSettingsGroupBox";
            this.serverSettingsGroupBox.Size = new System.Drawing.Size(397, 147);
            this.serverSettingsGroupBox.TabIndex = 0;
            this.serverSettingsGroupBox.TabStop = false;
            this.serverSettingsGroupBox.Text = "Server settings";
            // 
            // serverPasswordTextBox
            // 
            this.serverPasswordTextBox.Location = new System.Drawing.Point(146, 72);
            this.serverPasswordTextBox.Name = "serverPasswordTextBox";
            this.serverPasswordTextBox.PasswordChar = '*';
            this.serverPasswordTextBox.Size = new System.Drawing.Size(244, 20);
            this.serverPasswordTextBox.TabIndex = 8;
            // 
            // sixtyFourBitModeCheckBox
            // 
            this.sixtyFourBitModeCheckBox.AutoSize = true;
            this.sixtyFourBitModeCheckBox.Location = new System.Drawing.Point(10, 121);
            this.sixtyFourBitModeCheckBox.Name = "sixtyFourBitModeCheckBox";
            this.sixtyFourBitModeCheckBox.Size = new System.Drawing.Size(104, 17);
            this.sixtyFourBitModeCheckBox.TabIndex = 7;
            this.sixtyFourBitModeCheckBox.Text = "Run 64 bit mode";
            this.sixtyFourBitModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // directX9CheckBox
            // 
            this.directX9CheckBox.AutoSize = true;
            this.directX9CheckBox.Location = new System.Drawing.Point(10, 98);
            this.directX9CheckBox.Name = "directX9CheckBox";
            this.directX9CheckBox.Size = new System.Drawing.Size(92, 17);
            this.directX9CheckBox.TabIndex = 6;
            this.directX9CheckBox.Text = "Use DirectX 9";
            this.directX9CheckBox.UseVisualStyleBackColor = true;
            // 
            // serverPasswordLabel
            // 
            this.serverPasswordLabel.AutoSize = true;
            this.serverPasswordLabel.Location = new System.Drawing.Point(7, 75);
            this.serverPasswordLabel.Name = "serverPasswordLabel";
            this.serverPasswordLabel.Size = new System.Drawing.Size(86, 13);
            this.serverPasswordLabel.TabIndex = 4;
            this.serverPasswordLabel.Text = "Server password";
            // 
            // serverPortLabel
            // 
            this.serverPortLabel.AutoSize = true;
            this.serverPortLabel.Location = new System.Drawing.Point(7, 49);
            this.serverPortLabel.Name = "serverPortLabel";
            this.serverPortLabel.Size = new System.Drawing.Size(59, 13);
            this.serverPortLabel.TabIndex = 2;
            this.serverPortLabel.Text = "Server port";
            // 
            // serverNameLabel
            // 
            this.serverNameLabel.AutoSize = true;
            this.serverNameLabel.Location = new System.Drawing.Point(7, 23);
            this.serverNameLabel.Name = "serverNameLabel";
            this.serverNameLabel.Size = new System.Drawing.Size(67, 13);
            this.serverNameLabel.TabIndex = 0;
            this.serverNameLabel.Text = "Server name";
            // 
            // serverPortTextBox
            // 
            this.serverPortTextBox.Location = new System.Drawing.Point(290, 46);
            this.serverPortTextBox.MaxLength = 5;
            this.serverPortTextBox.Name = "serverPortTextBox";
            this.serverPortTextBox.Size = new System.Drawing.Size(100, 20);
            this.serverPortTextBox.TabIndex = 3;
            this.serverPortTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // serverNameTextBox
            // 
            this.serverNameTextBox.Location = new System.Drawing.Point(146, 20);
            this.serverNameTextBox.MaxLength = 100;
            this.serverNameTextBox.Name = "serverNameTextBox";
            this.serverNameTextBox.Size = new System.Drawing.Size(244, 20);
            this.serverNameTextBox.TabIndex = 1;
            // 
            // advancedSettingsTab
            // 
            this.advancedSettingsTab.Controls.Add(this.debugLoggingGroupBox);
            this.advancedSettingsTab.Controls.Add(this.remoteManagementGroupBox);
            this.advancedSettingsTab.Location = new System.Drawing.Point(4, 22);
            this.advancedSettingsTab.Name = "advancedSettingsTab";
            this.advancedSettingsTab.Padding = new System.Windows.Forms.Padding(3);
            this.advancedSettingsTab.Size = new System.Drawing.Size(409, 504);
            this.advancedSettingsTab.TabIndex = 2;
            this.advancedSettingsTab.Text = "Advanced settings";
            this.advancedSettingsTab.UseVisualStyleBackColor = true;
            // 
            // remoteManagementGroupBox
            // 
            this.remoteManagementGroupBox.Controls.Add(this.httpServerPasswordTextBox);
            this.remoteManagementGroupBox.Controls.Add(this.enableHttpServerCheckBox);
            this.remoteManagementGroupBox.Controls.Add(this.httpServerPasswordLabel);
            this.remoteManagementGroupBox.Controls.Add(this.httpServerPortLabel);
            this.remoteManagementGroupBox.Controls.Add(this.httpServerPortTextBox);
            this.remoteManagementGroupBox.Location = new System.Drawing.Point(6, 6);
            this.remoteManagementGroupBox.Name = "remoteManagementGroupBox";
            this.remoteManagementGroupBox.Size = new System.Drawing.Size(397, 106);
            this.remoteManagementGroupBox.TabIndex = 6;
            this.remoteManagementGroupBox.TabStop = false;
            this.remoteManagementGroupBox.Text = "Remote management";
            // 
            // debugLevelComboBox
            // 
            this.debugLevelComboBox.FormattingEnabled = true;
            this.debugLevelComboBox.Items.AddRange(new object[] {
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5",
            "Level 6",
            "Level 7",
            "Level 8"});
            this.debugLevelComboBox.Location = new System.Drawing.Point(291, 42);
            this.debugLevelComboBox.Name = "debugLevelComboBox";
            this.debugLevelComboBox.Size = new System.Drawing.Size(100, 21);
            this.debugLevelComboBox.TabIndex = 7;
            // 
            // logLevelLabel
            // 
            this.logLevelLabel.AutoSize = true;
            this.logLevelLabel.Location = new System.Drawing.Point(6, 45);
            this.logLevelLabel.Name = "logLevelLabel";
            this.logLevelLabel.Size = new System.Drawing.Size(50, 13);
            this.logLevelLabel.TabIndex = 10;
            this.logLevelLabel.Text = "Log level";
            // 
            // httpServerPasswordTextBox
            // 
            this.httpServerPasswordTextBox.Location = new System.Drawing.Point(146, 70);
            this.httpServerPasswordTextBox.Name = "httpServerPasswordTextBox";
            this.httpServerPasswordTextBox.PasswordChar = '*';
            this.httpServerPasswordTextBox.Size = new System.Drawing.Size(244, 20);
            this.httpServerPasswordTextBox.TabIndex = 4;
            // 
            // enableHttpServerCheckBox
            // 
            this.enableHttpServerCheckBox.AutoSize = true;
            this.enableHttpServerCheckBox.Location = new System.Drawing.Point(10, 19);
            this.enableHttpServerCheckBox.Name = "enableHttpServerCheckBox";
            this.enableHttpServerCheckBox.Size = new System.Drawing.Size(123, 17);
            this.enableHttpServerCheckBox.TabIndex = 0;
            this.enableHttpServerCheckBox.Text = "Enable HTTP server";
            this.enableHttpServerCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableDebugModeCheckBox
            // 
            this.enableDebugModeCheckBox.AutoSize = true;
            this.enableDebugModeCheckBox.Location = new System.Drawing.Point(10, 19);
            this.enableDebugModeCheckBox.Name = "enableDebugModeCheckBox";
            this.enableDebugModeCheckBox.Size = new System.Drawing.Size(129, 17);
            this.enableDebugModeCheckBox.TabIndex = 5;
            this.enableDebugModeCheckBox.Text = "Enable debug logging";
            this.enableDebugModeCheckBox.UseVisualStyleBackColor = true;
            this.enableDebugModeCheckBox.CheckedChanged += new System.EventHandler(this.enableDebugModeCheckBox_CheckedChanged);
            // 
            // httpServerPasswordLabel
            // 
            this.httpServerPasswordLabel.AutoSize = true;
            this.httpServerPasswordLabel.Location = new System.Drawing.Point(7, 73);
            this.httpServerPasswordLabel.Name = "httpServerPasswordLabel";
            this.httpServerPasswordLabel.Size = new System.Drawing.Size(116, 13);
            this.httpServerPasswordLabel.TabIndex = 3;
            this.httpServerPasswordLabel.Text = "HTTP server password";
            // 
            // httpServerPortLabel
            // 
            this.httpServerPortLabel.AutoSize = true;
            this.httpServerPortLabel.Location = new System.Drawing.Point(7, 47);
            this.httpServerPortLabel.Name = "httpServerPortLabel";
            this.httpServerPortLabel.Size = new System.Drawing.Size(89, 13);
            this.httpServerPortLabel.TabIndex = 1;
            this.httpServerPortLabel.Text = "HTTP server port";
            // 
            // httpServerPortTextBox
            // 
            this.httpServerPortTextBox.Location = new System.Drawing.Point(290, 44);
            this.httpServerPortTextBox.MaxLength = 5;
            this.httpServerPortTextBox.Name = "httpServerPortTextBox";
            this.httpServerPortTextBox.Size = new System.Drawing.Size(100, 20);
            this.httpServerPortTextBox.TabIndex = 2;
            this.httpServerPortTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIntegerValueKeyPress);
            // 
            // debugLoggingGroupBox
            // 
            this.debugLoggingGroupBox.Controls.Add(this.debugLevelComboBox);
            this.debugLoggingGroupBox.Controls.Add(this.logLevelLabel);
            this.debugLoggingGroupBox.Controls.Add(this.enableDebugModeCheckBox);
            this.debugLoggingGroupBox.Location = new System.Drawing.Point(6, 131);
            this.debugLoggingGroupBox.Name = "debugLoggingGroupBox";
            this.debugLoggingGroupBox.Size = new System.Drawing.Size(397, 77);
            this.debugLoggingGroupBox.TabIndex = 11;
            this.debugLoggingGroupBox.TabStop = false;
            this.debugLoggingGroupBox.Text = "Debug logging";
            // 
            // DedicatedServerConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 583);
            this.Controls.Add(this.dedicatedServerConfigurationTabs);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DedicatedServerConfigurationForm";
            this.Text = "Dedicated server configuration";
            this.dedicatedServerConfigurationTabs.ResumeLayout(false);
            this.mapRotationTab.ResumeLayout(false);
            this.mapRotationTab.PerformLayout();
            this.mapSettingsGroupBox.ResumeLayout(false);
            this.mapSettingsGroupBox.PerformLayout();
            this.generalSettingsTab.ResumeLayout(false);
            this.supervisorSettingsGroupBox.ResumeLayout(false);
            this.supervisorSettingsGroupBox.PerformLayout();
            this.gameSettingsGroupBox.ResumeLayout(false);
            this.gameSettingsGroupBox.PerformLayout();
            this.serverSettingsGroupBox.ResumeLayout(false);
            this.serverSettingsGroupBox.PerformLayout();
            this.advancedSettingsTab.ResumeLayout(false);
            this.remoteManagementGroupBox.ResumeLayout(false);
            this.remoteManagementGroupBox.PerformLayout();
            this.debugLoggingGroupBox.ResumeLayout(false);
            this.debugLoggingGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TabControl dedicatedServerConfigurationTabs;
        private System.Windows.Forms.TabPage mapRotationTab;
        private System.Windows.Forms.TabPage generalSettingsTab;
        private System.Windows.Forms.TabPage advancedSettingsTab;
        private System.Windows.Forms.Label RotationLabel;
        private System.Windows.Forms.Label allAvailableMapsLabel;
        private System.Windows.Forms.ListView allMapsView;
        private System.Windows.Forms.ListView MapRotationView;
        private System.Windows.Forms.Button removeFromRotationButton;
        private System.Windows.Forms.Button addToRotationButton;
        private System.Windows.Forms.GroupBox mapSettingsGroupBox;
        private System.Windows.Forms.TextBox downloadUrlTextbox;
        private System.Windows.Forms.Label downloadUrlLabel;
        private System.Windows.Forms.CheckBox puretechCheckBox;
        private System.Windows.Forms.TextBox playerTicketsTextBox;
        private System.Windows.Forms.Label playerTicketsLabel;
        private System.Windows.Forms.TextBox teamTicketsTextBox;
        private System.Windows.Forms.Label teamTicketsLabel;
        private System.Windows.Forms.TextBox ppScaleTextBox;
        private System.Windows.Forms.Label ppIncomeScaleLabel;
        private System.Windows.Forms.TextBox preRoundTimeTextBox;
        private System.Windows.Forms.Label preRoundTimeLabel;
        private System.Windows.Forms.TextBox roundLimitTextBox;
        private System.Windows.Forms.Label roundLimitLabel;
        private System.Windows.Forms.TextBox respawnTimeTextBox;
        private System.Windows.Forms.Label respawnTimeLabel;
        private System.Windows.Forms.TextBox fragLimitTextBox;
        private System.Windows.Forms.Label fragLimitLabel;
        private System.Windows.Forms.TextBox timeLimitTextBox;
        private System.Windows.Forms.Label timeLimitLabel;
        private System.Windows.Forms.Button moveDownButton;
        private System.Windows.Forms.Button moveUpButton;
        private System.Windows.Forms.GroupBox supervisorSettingsGroupBox;
        private System.Windows.Forms.GroupBox gameSettingsGroupBox;
        private System.Windows.Forms.GroupBox serverSettingsGroupBox;
        private System.Windows.Forms.CheckBox sixtyFourBitModeCheckBox;
        private System.Windows.Forms.CheckBox directX9CheckBox;
        private System.Windows.Forms.Label serverPasswordLabel;
        private System.Windows.Forms.Label serverPortLabel;
        private System.Windows.Forms.Label serverNameLabel;
        private System.Windows.Forms.TextBox serverPortTextBox;
        private System.Windows.Forms.TextBox serverNameTextBox;
        private System.Windows.Forms.TextBox teamkillNumberTextBox;
        private System.Windows.Forms.CheckBox punishTeamKillersCheckBox;
        private System.Windows.Forms.Label banTimeoutLabel;
        private System.Windows.Forms.TextBox banTimoutTextBox;
        private System.Windows.Forms.CheckBox autoLevelLoadCheckBox;
        private System.Windows.Forms.CheckBox autoBalanceCheckBox;
        private System.Windows.Forms.Label maxPlayersLabel;
        private System.Windows.Forms.Label minPlayersLabel;
        private System.Windows.Forms.TextBox maxPlayersTextBox;
        private System.Windows.Forms.TextBox minPlayersPerTeamTextBox;
        private System.Windows.Forms.GroupBox remoteManagementGroupBox;
        private System.Windows.Forms.CheckBox enableHttpServerCheckBox;
        private System.Windows.Forms.CheckBox enableDebugModeCheckBox;
        private System.Windows.Forms.Label httpServerPasswordLabel;
        private System.Windows.Forms.Label httpServerPortLabel;
        private System.Windows.Forms.TextBox httpServerPortTextBox;
        private System.Windows.Forms.TextBox serverPasswordTextBox;
        private System.Windows.Forms.TextBox httpServerPasswordTextBox;
        private System.Windows.Forms.ComboBox debugLevelComboBox;
        private System.Windows.Forms.Label logLevelLabel;
        private System.Windows.Forms.ColumnHeader MapName;
        private System.Windows.Forms.ColumnHeader RotationMapName;
        private System.Windows.Forms.GroupBox debugLoggingGroupBox;
    }
}
