/*
 * Runs as a modal dialog at start. When shown, it sends one batched request and stores the config.
 * It then updates youtube-dl, ffmpeg and the C++ runtime on a worker thread and offers a newer
 * program build. Each Updater reports through ShowStep, which hands the text and bar to the UI
 * thread. Any exception ends in a short message and Close, so Main goes on to the main window;
 * installing a new build ends the process instead.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Quatatix.Lib;
using Quatatix.Lib.QuatatixApi;
using Quatatix.Lib.QuatatixApi.Metadata;
using Quatatix.Properties;

namespace Quatatix.UIControls
{
    /// <summary>
    /// The update check: one request to the server, then youtube-dl, ffmpeg, the C++ runtime and
    /// this program are brought up to date. Closes itself when done; a failed check is said
    /// briefly and the program goes on with what it has.
    /// </summary>
    public class BootForm : Form
    {
        public BootForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Being async void, nothing above can catch its errors. A failure anywhere, a malformed
        /// version string included, shows for two seconds before Close returns from ShowDialog.
        /// </summary>
        private async void BootForm_Shown(object sender, EventArgs e)
        {
            try
            {
                await this.CheckForUpdates();
            }
            catch (Exception)
            {
                this.ShowStep("The check for updates failed.", 0);
                await Task.Delay(2000);
            }
            this.Close();
        }

        private async Task CheckForUpdates()
        {
            this.ShowStep("Checking for updates...", 0);
            var request = new QuatatixApi();
            request.Calling.Add(new PingRequest());
            request.Calling.Add(new ApiRequestGetConfig());
            request.Calling.Add(new ApiRequestCheckForUpdate());
            await request.Dispatch();

            var config = request.Response.GetConfig;
            if (config != null && config.Status)
            {
                Settings.Default.Uc = config.Uc;
                Settings.Default.Save();
            }
            var update = request.Response.CheckForUpdate;
            // A missing config answer is only skipped, while a missing or failed update answer
            // throws here and BootForm_Shown reports the check as failed.
            if (update == null || !update.Status)
            {
                throw new InvalidDataException("The server did not answer the check for updates.");
            }
            // Runs off the UI thread so the dialog keeps painting; a throw inside comes back
            // through this await.
            await Task.Run(() => this.UpdateTools(update));

            if (!string.IsNullOrEmpty(update.UpdateVersion) && new Version(update.UpdateVersion) > Assembly.GetExecutingAssembly().GetName().Version)
            {
                // "No" is "remind me later", offered only when the server allows it.
                var answer = MessageBox.Show(this, update.UpdateMessage, this.Text, update.ShowRemindMeLater ? MessageBoxButtons.YesNo : MessageBoxButtons.OK);
                if (answer == DialogResult.No)
                {
                    return;
                }
                var updater = this.NewUpdater("Downloading the update...", update.UpdateUrl, DownloadedFilePath(update.UpdateUrl));
                updater.CmdLine = update.CommandLine ?? "";
                await Task.Run(() => updater.DownloadUpdate());
                updater.ExecuteDownloadedFile();
                // The downloaded file has been started and the process ends here, so Main never
                // reaches the main window.
                Environment.Exit(0);
            }
        }

        private void UpdateTools(ApiResponseCheckForUpdate update)
        {
            // A newer server version or a missing file brings a download; the stored version
            // changes only after DownloadUpdate returns.
            if (update.YoutubeDLVersion > Settings.Default.YoutubeDLVersion || !File.Exists(Bootstrap.YoutubeDLPath))
            {
                this.NewUpdater("Downloading youtube-dl...", update.YoutubeDLUrl, Bootstrap.YoutubeDLPath).DownloadUpdate();
                Settings.Default.YoutubeDLVersion = update.YoutubeDLVersion;
            }
            if (update.FfmpegVersion > Settings.Default.FfmpegVersion || !Directory.Exists(Bootstrap.FfmpegPath))
            {
                Directory.CreateDirectory(Bootstrap.FfmpegPath);
                var updater = this.NewUpdater("Downloading ffmpeg...", update.FfmpegUrl, null);
                updater.ExtractAfterDownload = true;
                updater.ExtractPath = Bootstrap.FfmpegPath;
                updater.DownloadUpdate();
                Settings.Default.FfmpegVersion = update.FfmpegVersion;
            }
            if (!string.IsNullOrEmpty(update.CppRedistUrl) && !Settings.Default.CppRedistInstalled)
            {
                var updater = this.NewUpdater("Downloading the C++ runtime...", update.CppRedistUrl, DownloadedFilePath(update.CppRedistUrl));
                updater.CmdLine = update.CppRedistCmd ?? "";
                updater.ExecuteAfterDownload = true;
                updater.ExecuteAndWait = true;
                updater.DownloadUpdate();
                updater.ExecuteDownloadedFile();
                // The flag keeps the run's result, so a failed install is tried again at the next
                // start.
                Settings.Default.CppRedistInstalled = updater.ExecutedWithSuccess;
            }
            // One Save for all three steps; an exception above skips it.
            Settings.Default.Save();
        }

        private static string DownloadedFilePath(string url)
        {
            // The temp folder plus the last segment of the URL's path, with the query dropped: a
            // URL with path /dl/setup.exe and a query gives setup.exe in the temp folder.
            return Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(url).LocalPath));
        }

        private Updater NewUpdater(string text, string url, string filePath)
        {
            // Every event redraws the same label and bar with this updater's text; extracting and
            // installing show the bar full.
            var updater = new Updater { Url = url, FilePath = filePath };
            updater.UpdaterDownloadStarted += (s, e) => this.ShowStep(text, 0);
            updater.UpdaterDownloadProgress += (s, e) => this.ShowStep(text, ((FileDownloaderEventArgs)e).Progress);
            updater.UpdaterFileExtracting += (s, e) => this.ShowStep("Extracting...", 100);
            updater.UpdaterProcessExecuted += (s, e) => this.ShowStep("Installing...", 100);
            return updater;
        }

        /// <summary>
        /// The Updater's events come from the thread that downloads.
        /// </summary>
        private void ShowStep(string text, int progress)
        {
            // BeginInvoke queues the change without waiting, even when called from the UI thread;
            // progress must lie in the bar's default 0 to 100 range.
            this.BeginInvoke((Action)(() =>
            {
                this.labelStep.Text = text;
                this.progressBar.Value = progress;
            }));
        }

        #region Windows Form Designer generated code
        private PictureBox pictureBoxLoading;
        private Label labelStep;
        private ProgressBar progressBar;

        private void InitializeComponent()
        {
            this.pictureBoxLoading = new PictureBox();
            this.labelStep = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.Image = Resources.loading;
            this.pictureBoxLoading.Location = new Point(20, 20);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new Size(32, 32);
            // 
            // labelStep
            // 
            this.labelStep.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelStep.ForeColor = Color.White;
            this.labelStep.Location = new Point(62, 20);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new Size(300, 32);
            this.labelStep.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(20, 64);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(342, 12);
            // 
            // BootForm
            // 
            this.BackColor = Color.FromArgb(52, 73, 94);
            this.ClientSize = new Size(382, 96);
            this.Controls.AddRange(new Control[] { this.pictureBoxLoading, this.labelStep, this.progressBar });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BootForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Quatatix";
            this.Shown += new EventHandler(this.BootForm_Shown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
