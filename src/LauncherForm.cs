/*
 * Main window whose buttons each open a dialog or start an action in another class on the UI
 * thread. When first shown, it asks for a profile if none is saved. It then checks for an update
 * and shows the result or the failure in a message box.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace MWLLLauncher
{
    /// <summary>
    /// The main window, with one button for each of the launcher's jobs.
    /// </summary>
    public class LauncherForm : Form
    {
        public LauncherForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for the callsign when there is no player profile yet, then checks for updates.
        /// </summary>
        private void LauncherForm_Shown(object sender , EventArgs e)
        {
            // A missing profile file loads as a default with an empty ProfileName, so this check
            // also covers the first run.
            if (Configuration.ProfileConfiguration.Load().ProfileName == string.Empty)
            {
                new CreateProfileForm().ShowDialog(this);
            }

            // An exception from the update check is shown to the user and does not close the
            // launcher. A null result shows no message.
            try
            {
                MWLLVersion latestVersion = new UpdateChecker().getLatestMWLLVersion(ConfigurationManager.AppSettings["UpdateSourceURL"]);
                if (latestVersion != null)
                {
                    MessageBox.Show(this, string.Format("Version {0} of Mechwarrior Living Legends is available at {1}", latestVersion.VersionString, latestVersion.UpdateUrl), "Update available", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "The check for updates failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void playButton_Click(object sender , EventArgs e)
        {
            new Launcher().LaunchMWLL();
        }

        private void configurationButton_Click(object sender , EventArgs e)
        {
            new ConfigurationForm().ShowDialog(this);
        }

        private void verifyInstallationButton_Click(object sender , EventArgs e)
        {
            new VerifyInstallationForm().ShowDialog(this);
        }

        private void clearShaderCacheButton_Click(object sender , EventArgs e)
        {
            new ShaderCacheClearer().Clear();
            MessageBox.Show(this, "The shader cache has been cleared.", "Clear shader cache", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the server configuration first when the server's files are not saved yet, and
        /// starts the server once they are.
        /// </summary>
        private void dedicatedServerButton_Click(object sender , EventArgs e)
        {
            var launcher = new Launcher();
            // Checked again after the dialog because the user can close it without saving. The
            // server starts only if the files exist by then.
            if (!launcher.DedicatedServerConfigFilesExist())
            {
                new DedicatedServerConfigurationForm().ShowDialog(this);
                if (!launcher.DedicatedServerConfigFilesExist())
                    return;
            }
            launcher.LaunchDedicatedServer();
        }

        private void serverConfigurationButton_Click(object sender , EventArgs e)
        {
            new DedicatedServerConfigurationForm().ShowDialog(this);
        }


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only when disposing is true, that is, on a call from
        /// Dispose and not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private Button playButton;
        private Button configurationButton;
        private Button verifyInstallationButton;
        private Button clearShaderCacheButton;
        private Button dedicatedServerButton;
        private Button serverConfigurationButton;

        /// <summary>
        /// Buttons are 200 by 23 and stacked 29 pixels apart from y 12 to y 157. The 224 by 192
        /// client area therefore leaves a 12-pixel margin around them: 12+200+12 wide and 157+23+12
        /// high.
        /// </summary>
        private void InitializeComponent()
        {
            this.playButton = new System.Windows.Forms.Button();
            this.configurationButton = new System.Windows.Forms.Button();
            this.verifyInstallationButton = new System.Windows.Forms.Button();
            this.clearShaderCacheButton = new System.Windows.Forms.Button();
            this.dedicatedServerButton = new System.Windows.Forms.Button();
            this.serverConfigurationButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // playButton
            // 
            this.playButton.Location = new System.Drawing.Point(12, 12);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(200, 23);
            this.playButton.TabIndex = 0;
            this.playButton.Text = "Play";
            this.playButton.UseVisualStyleBackColor = true;
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // configurationButton
            // 
            this.configurationButton.Location = new System.Drawing.Point(12, 41);
            this.configurationButton.Name = "configurationButton";
            this.configurationButton.Size = new System.Drawing.Size(200, 23);
            this.configurationButton.TabIndex = 1;
            this.configurationButton.Text = "Configuration";
            this.configurationButton.UseVisualStyleBackColor = true;
            this.configurationButton.Click += new System.EventHandler(this.configurationButton_Click);
            // 
            // verifyInstallationButton
            // 
            this.verifyInstallationButton.Location = new System.Drawing.Point(12, 70);
            this.verifyInstallationButton.Name = "verifyInstallationButton";
            this.verifyInstallationButton.Size = new System.Drawing.Size(200, 23);
            this.verifyInstallationButton.TabIndex = 2;
            this.verifyInstallationButton.Text = "Verify installation";
            this.verifyInstallationButton.UseVisualStyleBackColor = true;
            this.verifyInstallationButton.Click += new System.EventHandler(this.verifyInstallationButton_Click);
            // 
            // clearShaderCacheButton
            // 
            this.clearShaderCacheButton.Location = new System.Drawing.Point(12, 99);
            this.clearShaderCacheButton.Name = "clearShaderCacheButton";
            this.clearShaderCacheButton.Size = new System.Drawing.Size(200, 23);
            this.clearShaderCacheButton.TabIndex = 3;
            this.clearShaderCacheButton.Text = "Clear shader cache";
            this.clearShaderCacheButton.UseVisualStyleBackColor = true;
            this.clearShaderCacheButton.Click += new System.EventHandler(this.clearShaderCacheButton_Click);
            // 
            // dedicatedServerButton
            // 
            this.dedicatedServerButton.Location = new System.Drawing.Point(12, 128);
            this.dedicatedServerButton.Name = "dedicatedServerButton";
            this.dedicatedServerButton.Size = new System.Drawing.Size(200, 23);
            this.dedicatedServerButton.TabIndex = 4;
            this.dedicatedServerButton.Text = "Dedicated server";
            this.dedicatedServerButton.UseVisualStyleBackColor = true;
            this.dedicatedServerButton.Click += new System.EventHandler(this.dedicatedServerButton_Click);
            // 
            // serverConfigurationButton
            // 
            this.serverConfigurationButton.Location = new System.Drawing.Point(12, 157);
            this.serverConfigurationButton.Name = "serverConfigurationButton";
            this.serverConfigurationButton.Size = new System.Drawing.Size(200, 23);
            this.serverConfigurationButton.TabIndex = 5;
            this.serverConfigurationButton.Text = "Server configuration";
            this.serverConfigurationButton.UseVisualStyleBackColor = true;
            this.serverConfigurationButton.Click += new System.EventHandler(this.serverConfigurationButton_Click);
            // 
            // LauncherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 192);
            this.Controls.Add(this.serverConfigurationButton);
            this.Controls.Add(this.dedicatedServerButton);
            this.Controls.Add(this.clearShaderCacheButton);
            this.Controls.Add(this.verifyInstallationButton);
            this.Controls.Add(this.configurationButton);
            this.Controls.Add(this.playButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "LauncherForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MWLL Launcher";
            this.Shown += new System.EventHandler(this.LauncherForm_Shown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
