/*
 * Asks for a player profile name in a dialog without a control box, applies the same name check as
 * the configuration form, and saves a new profile with that name. The OK handler closes the dialog
 * only after a successful save.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace MWLLLauncher
{
    public class CreateProfileForm : Form
    {
        public CreateProfileForm()
        {
            InitializeComponent();
            // Removes the title-bar control box, leaving OK as the dialog's own way to close.
            ControlBox = false;
        }

        private void okButton_Click(object sender , EventArgs e)
        {
            // Empty names and names with invalid file-name characters are refused before any
            // profile is created.
            if (profileNameTextBox.Text.Any(x => Path.GetInvalidFileNameChars().Contains(x)) || profileNameTextBox.Text.Length == 0)
            {
                MessageBox.Show(this, "The profile name is empty or contains invalid characters.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // If Save throws ProfileFoundException, the error is shown and the dialog stays
                // open for another name.
                new Configuration.ProfileConfiguration(profileNameTextBox.Text).Save();
            }
            catch (Exceptions.ProfileFoundException)
            {
                MessageBox.Show(this, "An inactive profile that with name already exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            Close();
        }

        #region Windows Form Designer generated code

        private Button okButton;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Label welcomeLabel;
        private Label enterProfileNameLabel;
        private Label canChangeLaterLabel;
        private TextBox profileNameTextBox;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateProfileForm));
            this.okButton = new System.Windows.Forms.Button();
            this.welcomeLabel = new System.Windows.Forms.Label();
            this.enterProfileNameLabel = new System.Windows.Forms.Label();
            this.canChangeLaterLabel = new System.Windows.Forms.Label();
            this.profileNameTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(323, 94);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // welcomeLabel
            // 
            this.welcomeLabel.AutoSize = true;
            this.welcomeLabel.Location = new System.Drawing.Point(13, 13);
            this.welcomeLabel.Name = "welcomeLabel";
            this.welcomeLabel.Size = new System.Drawing.Size(203, 13);
            this.welcomeLabel.TabIndex = 1;
            this.welcomeLabel.Text = "Welcome to Mechwarrior Living Legends!";
            // 
            // enterProfileNameLabel
            // 
            this.enterProfileNameLabel.AutoSize = true;
            this.enterProfileNameLabel.Location = new System.Drawing.Point(13, 30);
            this.enterProfileNameLabel.Name = "enterProfileNameLabel";
            this.enterProfileNameLabel.Size = new System.Drawing.Size(383, 13);
            this.enterProfileNameLabel.TabIndex = 2;
            this.enterProfileNameLabel.Text = "Please enter your profile name below. You will be known by this callsign ingame.";
            // 
            // canChangeLaterLabel
            // 
            this.canChangeLaterLabel.AutoSize = true;
            this.canChangeLaterLabel.Location = new System.Drawing.Point(13, 70);
            this.canChangeLaterLabel.Name = "canChangeLaterLabel";
            this.canChangeLaterLabel.Size = new System.Drawing.Size(242, 13);
            this.canChangeLaterLabel.TabIndex = 3;
            this.canChangeLaterLabel.Text = "It can be changed in the configuration menu later.";
            // 
            // profileNameTextBox
            // 
            this.profileNameTextBox.Location = new System.Drawing.Point(16, 47);
            this.profileNameTextBox.MaxLength = 20;
            this.profileNameTextBox.Name = "profileNameTextBox";
            this.profileNameTextBox.Size = new System.Drawing.Size(382, 20);
            this.profileNameTextBox.TabIndex = 4;
            this.profileNameTextBox.Text = "Mechwarrior";
            // 
            // CreateProfileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 124);
            this.Controls.Add(this.profileNameTextBox);
            this.Controls.Add(this.canChangeLaterLabel);
            this.Controls.Add(this.enterProfileNameLabel);
            this.Controls.Add(this.welcomeLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateProfileForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create new profile";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
