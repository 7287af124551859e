/*
 * Dialog that runs the installation check on a BackgroundWorker and shows its report. The
 * constructor wires InstallationVerifyer.VerifyDoWork as the work, progress updates into the bar
 * and completion into the text box, then starts at once; Cancel only requests a stop, and OK stays
 * disabled until the run ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MWLLLauncher
{
    /// <summary>
    /// This form handles the verification of the installation of MWLL.
    /// </summary>
    public class VerifyInstallationForm : Form
    {
        private readonly BackgroundWorker VerifyWorker;

        private IContainer components;
        private Label foundIssuesLabel;
        private TextBox foundIssuesTextBox;
        private Label progressLabel;
        private ProgressBar verificationProgressBar;
        private Button cancelButton;
        private Button okButton;

        /// <summary>
        /// Constructor.
        /// </summary>
        public VerifyInstallationForm()
        {
            // Controls must exist before the worker starts, since the progress and completion
            // handlers write to them.
            this.InitializeComponent();

            this.okButton.Enabled = false;

            this.VerifyWorker = new BackgroundWorker();
            this.VerifyWorker.WorkerReportsProgress = true;
            this.VerifyWorker.WorkerSupportsCancellation = true;

            this.VerifyWorker.DoWork += new DoWorkEventHandler(
                (new InstallationVerifyer()).VerifyDoWork);
            this.VerifyWorker.ProgressChanged += new ProgressChangedEventHandler(
               this.VerifyProgressChanged);
            this.VerifyWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
               this.VerifyRunWorkerCompleted);

            this.VerifyWorker.RunWorkerAsync();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Only sets a flag; VerifyDoWork notices it after the current file and marks the run
            // cancelled.
            this.VerifyWorker.CancelAsync();
        }

        private void VerifyRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result throws when the run was cancelled or failed, so those two cases are tested
            // before reading it; an exception from the work, such as an unreadable hash file,
            // appears here as Error.
            if (e.Cancelled)
            {
                this.foundIssuesTextBox.Text = "Verification cancelled.";
            }
            else if (e.Error != null)
            {
                this.foundIssuesTextBox.Text = "Error: " + e.Error.Message;
            }
            else
            {
                this.foundIssuesTextBox.Text = (string)e.Result;
            }

            this.verificationProgressBar.Text = string.Empty;
            this.verificationProgressBar.Value = 0;
            // After any outcome the user can only close the dialog; the worker is not restarted.
            this.okButton.Enabled = true;
            this.cancelButton.Enabled = false;
        }

        private void VerifyProgressChanged(object sender,
           ProgressChangedEventArgs e)
        {
            this.verificationProgressBar.Text = e.ProgressPercentage + "%";
            // Percentages run 0 to 100, matching the bar's default range.
            this.verificationProgressBar.Value = e.ProgressPercentage;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VerifyInstallationForm));
            this.foundIssuesLabel = new Label();
            this.foundIssuesTextBox = new TextBox();
            this.progressLabel = new Label();
            this.verificationProgressBar = new ProgressBar();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.SuspendLayout();
            //
            // foundIssuesLabel
            //
            this.foundIssuesLabel.AutoSize = true;
            this.foundIssuesLabel.Location = new Point(13, 13);
            this.foundIssuesLabel.Name = "foundIssuesLabel";
            this.foundIssuesLabel.Size = new Size(72, 13);
            this.foundIssuesLabel.TabIndex = 0;
            this.foundIssuesLabel.Text = "Found issues:";
            //
            // foundIssuesTextBox
            //
            this.foundIssuesTextBox.Location = new Point(13, 30);
            this.foundIssuesTextBox.Multiline = true;
            this.foundIssuesTextBox.Name = "foundIssuesTextBox";
            this.foundIssuesTextBox.ReadOnly = true;
            this.foundIssuesTextBox.ScrollBars = ScrollBars.Vertical;
            this.foundIssuesTextBox.Size = new Size(486, 235);
            this.foundIssuesTextBox.TabIndex = 1;
            //
            // progressLabel
            //
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new Point(13, 272);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new Size(105, 13);
            this.progressLabel.TabIndex = 2;
            this.progressLabel.Text = "Verification progress:";
            //
            // verificationProgressBar
            //
            this.verificationProgressBar.Location = new Point(13, 289);
            this.verificationProgressBar.Name = "verificationProgressBar";
            this.verificationProgressBar.Size = new Size(486, 23);
            this.verificationProgressBar.TabIndex = 3;
            //
            // cancelButton
            //
            this.cancelButton.Location = new Point(343, 318);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            //
            // okButton
            //
            this.okButton.Location = new Point(424, 318);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            //
            // VerifyInstallationForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(511, 351);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.verificationProgressBar);
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.foundIssuesTextBox);
            this.Controls.Add(this.foundIssuesLabel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VerifyInstallationForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Verifying installation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
