using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quatatix.Lib;
using Quatatix.UIControls;
using Xunit;

namespace Quatatix.Tests
{
    public class BootFormTests
    {
        /// <summary>
        /// Writes the JSON to a temp file and returns its path, so a test can rewrite the server
        /// config while the server runs.
        /// </summary>
        private static string Config(string json)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, json);
            return path;
        }

        [Fact]
        public void TheFirstStartDownloadsTheToolsThatThenDownloadAnMp3()
        {
            using (var server = new Server())
            {
                // With both tools removed and tools: false, BootForm has to download youtube-dl
                // and the ffmpeg archive itself.
                File.Delete(Bootstrap.YoutubeDLPath);
                if (Directory.Exists(Bootstrap.FfmpegPath)) Directory.Delete(Bootstrap.FfmpegPath, true);
                var bootstrap = App.Start(tools: false);
                new BootForm().ShowDialog();

                Assert.Equal(File.ReadAllBytes(Path.Combine(server.Root, "youtube-dl.exe")), File.ReadAllBytes(Bootstrap.YoutubeDLPath));
                Assert.Equal(new[] { "ffmpeg", "ffprobe" }, Directory.GetFiles(Bootstrap.FfmpegPath).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(1, Properties.Settings.Default.YoutubeDLVersion);
                Assert.Equal("local", Properties.Settings.Default.Uc);

                // Once BootForm has placed the tools, a task for the clip must end as an mp3 in
                // DownloadPath.
                var task = App.AddTask(bootstrap, server.Base + "/clip1.mp4", 5);
                App.Pump(() => task.Status == TaskItem.TaskItemStatus.FINISHED);
                Assert.True(File.Exists(Path.Combine(Properties.Settings.Default.DownloadPath, "clip1.mp3")));
            }
        }

        [Fact]
        public void CheckAgainDownloadsOnlyWhatARaisedVersionOffers()
        {
            var config = Config("{\"youtubedl_version\": 1, \"youtubedl_file\": \"youtube-dl.exe\", \"ffmpeg_version\": 1, \"ffmpeg_file\": \"ffmpeg.zip\"}");
            using (var server = new Server(config: config))
            {
                App.Start();
                Properties.Settings.Default.YoutubeDLVersion = 1;
                Properties.Settings.Default.FfmpegVersion = 1;
                Properties.Settings.Default.CppRedistInstalled = false;
                var ffmpeg = Path.Combine(Bootstrap.FfmpegPath, "ffmpeg");
                File.WriteAllText(Bootstrap.YoutubeDLPath, "old");
                File.WriteAllText(ffmpeg, "old");
                using (var ui = new UI3())
                {
                    // The offered versions equal the stored ones, so checking again must leave the
                    // "old" youtube-dl untouched.
                    App.Raise(ui, "linkLabelCheckAgain_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                    Assert.Equal("old", File.ReadAllText(Bootstrap.YoutubeDLPath));

                    // Only youtubedl_version rises to 2, so ffmpeg keeps its "old" content. The
                    // redist entry is run with cpp_redist_cmd because CppRedistInstalled is false,
                    // and a successful run sets that setting.
                    File.WriteAllText(config, "{\"youtubedl_version\": 2, \"youtubedl_file\": \"youtube-dl.exe\", \"ffmpeg_version\": 1, \"ffmpeg_file\": \"ffmpeg.zip\", " +
                        "\"cpp_redist_file\": \"youtube-dl.exe\", \"cpp_redist_cmd\": \"--version\"}");
                    App.Raise(ui, "linkLabelCheckAgain_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                }
                Assert.Equal(File.ReadAllBytes(Path.Combine(server.Root, "youtube-dl.exe")), File.ReadAllBytes(Bootstrap.YoutubeDLPath));
                Assert.Equal(2, Properties.Settings.Default.YoutubeDLVersion);
                Assert.Equal("old", File.ReadAllText(ffmpeg));
                Assert.True(Properties.Settings.Default.CppRedistInstalled);
                App.PutTools();
            }
        }

        [Fact]
        public void AProgramUpdateCanBeLeftForLater()
        {
            var config = Config("{\"youtubedl_version\": 1, \"youtubedl_file\": \"youtube-dl.exe\", \"ffmpeg_version\": 1, \"ffmpeg_file\": \"ffmpeg.zip\", " +
                "\"update_version\": \"9.0.0.0\", \"update_file\": \"clip2.mp4\", \"update_message\": \"Version 9 is out\", \"show_remind_me_later\": true}");
            using (var server = new Server(config: config))
            {
                App.Start();
                var downloaded = Path.Combine(Path.GetTempPath(), "clip2.mp4");
                File.Delete(downloaded);
                // Answering No to the update message is "later". Answer returns the message shown,
                // and the update file must not be downloaded.
                Assert.Equal("Version 9 is out", App.Answer(DialogResult.No, () => new BootForm().ShowDialog()));
                Assert.False(File.Exists(downloaded));
            }
        }

        [Fact]
        public void WithTheServerDownTheProgramStillStarts()
        {
            App.Start();
            // Nothing listens on port 1, so the update check fails. The form must still close with
            // a failure text, and the main window must still open.
            Properties.Settings.Default["ApiUrl"] = "http://127.0.0.1:1";
            using (var boot = new BootForm())
            {
                boot.ShowDialog();
                Assert.Equal("The check for updates failed.", App.Get<Label>(boot, "labelStep").Text);
            }
            using (var ui = new UI3())
            {
                ui.Show();
                Assert.True(ui.Visible);
            }
        }
    }
}
