/*
 * Edits the launcher's game and profile settings. The constructor loads game, profile, path and
 * system configuration and fills the controls from them. DllStatusCheck is shared by the
 * constructor and the OK handler: it checks the mod DLLs for the ticked bitness and writes the
 * detected debug state into GameConfig. OK validates the profile name, copies the checkboxes into
 * GameConfig, switches DLLs if the debug choice changed, then saves game settings before profile
 * settings.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace MWLLLauncher
{
    public class ConfigurationForm : Form
    {
        /// <summary>
        /// Loaded once in the constructor and kept for the form's lifetime, so the OK handler
        /// changes and saves these same instances.
        /// </summary>
        readonly Configuration.PathConfiguration PathConfig;
        readonly Configuration.GameConfiguration GameConfig;
        readonly Configuration.ProfileConfiguration ProfileConfig;

        public ConfigurationForm()
        {
            InitializeComponent();

            GameConfig = Configuration.GameConfiguration.Load();
            ProfileConfig = Configuration.ProfileConfiguration.Load();
            PathConfig = Configuration.PathConfiguration.Load();

            var sysConf = Configuration.SystemConfiguration.Load();
            // Without 64-bit Windows the 64-bit option is forced off and locked, so DllStatusCheck
            // checks the 32-bit DLLs.
            if (!sysConf.IsWin64)
            {
                sixtyfourBitCheckBox.Enabled = false;
                sixtyfourBitCheckBox.Checked = false;
            }
            else
            {
                sixtyfourBitCheckBox.Enabled = true;
                sixtyfourBitCheckBox.Checked = GameConfig.SixtyFourBitMode;
            }
            dx9CheckBox.Checked = GameConfig.DirectX9;
            profileNameTextBox.Text = ProfileConfig.ProfileName;
            // Must follow the 64-bit checkbox setup, since it picks the DLL set from that box; it
            // may also rewrite GameConfig.DebugEnabled, so the debug checkbox is filled
            // afterwards.
            DllStatusCheck();

            enableDebugCheckBox.Checked = GameConfig.DebugEnabled;
        }

        private void okButton_Click(object sender , EventArgs e)
        {	 
		// Rejects an empty name or any character listed by Path.GetInvalidFileNameChars; nothing
		// is changed before this check.
		if (profileNameTextBox.Text.Any(x => Path.GetInvalidFileNameChars().Contains(x)) || profileNameTextBox.Text.Length == 0)
            {
                MessageBox.Show(this, "The profile name is empty or contains invalid characters.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
			
		GameConfig.DirectX9 = dx9CheckBox.Checked;
            GameConfig.SixtyFourBitMode = sixtyfourBitCheckBox.Checked;

            // Re-run for the bitness now chosen, so DebugEnabled reflects the installed DLLs
            // before the comparison below; on a missing file or hash mismatch it stays unchanged.
            DllStatusCheck();

            // For example, release DLLs detected (code 0, DebugEnabled false) with the debug box
            // ticked calls DllSwitcher.
            if (sixtyfourBitCheckBox.Checked != GameConfig.SixtyFourBitMode || enableDebugCheckBox.Checked != GameConfig.DebugEnabled)
            {
                new DllSwitcher().SwitchDll(sixtyfourBitCheckBox.Checked, enableDebugCheckBox.Checked);
            }

            // Game settings and any DLL switch are committed before the profile save, so a name
            // clash leaves them in place and keeps the dialog open.
            GameConfig.Save();
            ProfileConfig.ProfileName = profileNameTextBox.Text;

            try
            {
                ProfileConfig.Save();
            }
            catch (Exceptions.ProfileFoundException)
            {
                MessageBox.Show(this, "An inactive profile that with name already exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Close();
        }

        private void cancelButton_Click(object sender , EventArgs e)
        {
            Close();
        }

        private void configureControlsButton_Click(object sender , EventArgs e)
        {
            // Creates the folder for the user config file if needed, then starts the action mapper
            // with no arguments.
            if (!Directory.Exists(Path.GetDirectoryName(PathConfig.UserConfigPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(PathConfig.UserConfigPath));
            }
            Utils.StartProcess(PathConfig.ActionMapperPath, "");
        }

        /// <summary>
        /// Syncs GameConfig.DebugEnabled and the debug checkbox's Enabled state with the DLLs for
        /// the ticked bitness; it reads the checkbox, not GameConfig.SixtyFourBitMode.
        /// </summary>
        private void DllStatusCheck()
        {
            bool error = false;

            if (!sixtyfourBitCheckBox.Checked)
            {
            	// All three of the mod, release and debug DLL paths must exist; any missing one
            	// disables the debug option and skips verification.
            	if (!File.Exists(PathConfig.ModFilePath32) || !File.Exists(PathConfig.ModFileReleasePath32) || !File.Exists(PathConfig.ModFileDebugPath32))
                {
                    MessageBox.Show(this, "A DLL file in the bin32 folder is missing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    enableDebugCheckBox.Enabled = false;
                    error = true;
                }
            }
            else
            {
            	if (!File.Exists(PathConfig.ModFilePath64) || !File.Exists(PathConfig.ModFileReleasePath64) || !File.Exists(PathConfig.ModFileDebugPath64))
                {
                    MessageBox.Show(this, "A DLL file is the bin64 folder is missing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    enableDebugCheckBox.Enabled = false;
                    error = true;
                }
            }

            if (!error)
            {
                // Code 0 turns debug off, 1 turns it on, -1 reports a hash mismatch and locks the
                // option; any other value changes nothing.
                int dllcode = new DllVerifyer().Verifydlls(sixtyfourBitCheckBox.Checked);

                if (dllcode == 0)
                {
                    GameConfig.DebugEnabled = false;
                    enableDebugCheckBox.Enabled = true;
                }
                else if (dllcode == 1)
                {
                    GameConfig.DebugEnabled = true;
                    enableDebugCheckBox.Enabled = true;
                }
                else if (dllcode == -1)
                {
                    MessageBox.Show(this, "One of the DLLs might be corrupted", "DLL hashes mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    enableDebugCheckBox.Enabled = false;
                }
            }
        }


        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private Button okButton;
        private Button cancelButton;
        private CheckBox sixtyfourBitCheckBox;
        private CheckBox enableDebugCheckBox;
        private Button configureControlsButton;
        private TextBox profileNameTextBox;
        private Label profileLabel;
        private CheckBox dx9CheckBox;

        /// <summary>
        /// MaxLength 20 on the profile box limits typed names, so OK checks only emptiness and
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.dx9CheckBox = new System.Windows.Forms.CheckBox();
            this.sixtyfourBitCheckBox = new System.Windows.Forms.CheckBox();
            this.enableDebugCheckBox = new System.Windows.Forms.CheckBox();
            this.configureControlsButton = new System.Windows.Forms.Button();
            this.profileNameTextBox = new System.Windows.Forms.TextBox();
            this.profileLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(204, 128);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(123, 128);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // dx9CheckBox
            // 
            this.dx9CheckBox.AutoSize = true;
            this.dx9CheckBox.Location = new System.Drawing.Point(12, 45);
            this.dx9CheckBox.Name = "dx9CheckBox";
            this.dx9CheckBox.Size = new System.Drawing.Size(92, 17);
            this.dx9CheckBox.TabIndex = 2;
            this.dx9CheckBox.Text = "Use DirectX 9";
            this.dx9CheckBox.UseVisualStyleBackColor = true;
            // 
            // sixtyfourBitCheckBox
            // 
            this.sixtyfourBitCheckBox.AutoSize = true;
            this.sixtyfourBitCheckBox.Location = new System.Drawing.Point(12, 69);
            this.sixtyfourBitCheckBox.Name = "sixtyfourBitCheckBox";
            this.sixtyfourBitCheckBox.Size = new System.Drawing.Size(104, 17);
            this.sixtyfourBitCheckBox.TabIndex = 3;
            this.sixtyfourBitCheckBox.Text = "Run 64 bit mode";
            this.sixtyfourBitCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableDebugCheckBox
            // 
            this.enableDebugCheckBox.AutoSize = true;
            this.enableDebugCheckBox.Location = new System.Drawing.Point(12, 93);
            this.enableDebugCheckBox.Name = "enableDebugCheckBox";
            this.enableDebugCheckBox.Size = new System.Drawing.Size(121, 17);
            this.enableDebugCheckBox.TabIndex = 4;
            this.enableDebugCheckBox.Text = "Enable debug mode";
            this.enableDebugCheckBox.UseVisualStyleBackColor = true;
            // 
            // configureControlsButton
            // 
            this.configureControlsButton.Location = new System.Drawing.Point(118, 41);
            this.configureControlsButton.Name = "configureControlsButton";
            this.configureControlsButton.Size = new System.Drawing.Size(161, 23);
            this.configureControlsButton.TabIndex = 5;
            this.configureControlsButton.Text = "Configure controls";
            this.configureControlsButton.UseVisualStyleBackColor = true;
            this.configureControlsButton.Click += new System.EventHandler(this.configureControlsButton_Click);
            // 
            // profileNameTextBox
            // 
            this.profileNameTextBox.Location = new System.Drawing.Point(118, 12);
            this.profileNameTextBox.MaxLength = 20;
            this.profileNameTextBox.Name = "profileNameTextBox";
            this.profileNameTextBox.Size = new System.Drawing.Size(161, 20);
            this.profileNameTextBox.TabIndex = 1;
            // 
            // profileLabel
            // 
            this.profileLabel.AutoSize = true;
            this.profileLabel.Location = new System.Drawing.Point(13, 13);
            this.profileLabel.Name = "profileLabel";
            this.profileLabel.Size = new System.Drawing.Size(99, 13);
            this.profileLabel.TabIndex = 0;
            this.profileLabel.Text = "Player profile name:";
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 160);
            this.Controls.Add(this.profileLabel);
            this.Controls.Add(this.profileNameTextBox);
            this.Controls.Add(this.configureControlsButton);
            this.Controls.Add(this.enableDebugCheckBox);
            this.Controls.Add(this.sixtyfourBitCheckBox);
            this.Controls.Add(this.dx9CheckBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
