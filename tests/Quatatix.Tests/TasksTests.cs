/*
 * Exercises the task manager's download lifecycle against a local server process and the
 * youtube-dl and ffmpeg copies that App.Start puts in place. Each test resets settings with
 * App.Start, adds TaskItems to bootstrap.Tasks, and pumps the message loop until they reach an end
 * status. It then checks titles, statuses, progress events and files in that run's download
 * folder. The cases cover success, audio conversion, failures, pause, resume and delete, a limit
 * of one concurrent download, and saving and loading tasks.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Quatatix.Lib;
using Xunit;
using YoutubeDL.Options;

namespace Quatatix.Tests
{
    public class TasksTests
    {
        /// <summary>
        /// Only FINISHED and FAILED count as ended; a paused (INTRERUPTED) or DELETE task would
        /// make a pump on this time out.
        /// </summary>
        private static bool Ended(TaskItem task)
        {
            return task.Status == TaskItem.TaskItemStatus.FINISHED || task.Status == TaskItem.TaskItemStatus.FAILED;
        }

        /// <summary>
        /// The ids of the processes whose command line names the address.
        /// </summary>
        private static IEnumerable<string> ProcessesOf(string url)
        {
            // Reads each /proc entry's cmdline, so this only works on Linux; entries without one
            // or that vanish mid-read throw IOException and count as not matching.
            return Directory.GetDirectories("/proc").Where(d =>
            {
                try { return File.ReadAllText(Path.Combine(d, "cmdline")).Contains(url); }
                catch (IOException) { return false; }
            });
        }

        [Fact]
        public void AClipDownloadsToFinished()
        {
            using (var server = new Server())
            {
                var bootstrap = App.Start();
                var statuses = new List<string>();
                var progress = new List<float>();
                // The title starts as the address; the later "clip1" assert shows the info fetch
                // replaced it.
                var task = new TaskItem { Url = server.Base + "/clip1.mp4", Title = server.Base + "/clip1.mp4", Status = TaskItem.TaskItemStatus.PENDING, Quality = 0 };
                // Every update is recorded, so the order of states and the number of distinct
                // progress values can be checked afterwards.
                task.ProgressUpdate += (s, e) =>
                {
                    statuses.Add(task.Status);
                    progress.Add(task.Progress);
                };
                bootstrap.Tasks.AddTask(task);
                App.Pump(() => Ended(task));

                Assert.Equal("clip1", task.Title);
                Assert.Equal(TaskItem.TaskItemStatus.FINISHED, task.Status);
                Assert.Contains(TaskItem.TaskItemStatus.DOWNLOADING, statuses);
                Assert.True(statuses.IndexOf(TaskItem.TaskItemStatus.DOWNLOADING) < statuses.IndexOf(TaskItem.TaskItemStatus.FINISHED));
                // More than two distinct values means progress was reported between the start and
                // the end, and the last value must be exactly 1.
                Assert.True(progress.Distinct().Count() > 2 && progress.Last() == 1);
                Assert.Equal(Path.Combine(Properties.Settings.Default.DownloadPath, "clip1.mp4"), task.FinalFile);
                Assert.True(File.Exists(task.FinalFile));
            }
        }

        [Fact]
        public void AudioEndsAsMp3()
        {
            using (var server = new Server())
            {
                // Quality 5 maps to audio only, as the restart test below confirms.
                var task = App.AddTask(App.Start(), server.Base + "/clip2.mp4", 5);
                App.Pump(() => Ended(task));
                Assert.Equal(TaskItem.TaskItemStatus.FINISHED, task.Status);
                Assert.Equal(new[] { "clip2.mp3" }, Directory.GetFiles(Properties.Settings.Default.DownloadPath).Select(Path.GetFileName));
                // Each recorded temporary file must be gone once conversion is done.
                Assert.Empty(task.TemporaryFiles.Where(File.Exists));
            }
        }

        [Fact]
        public void AnAddressThatAnswers404OrAMissingYoutubeDLEndsFailed()
        {
            using (var server = new Server())
            {
                var bootstrap = App.Start();
                var task = App.AddTask(bootstrap, server.Base + "/missing.mp4", 0);
                App.Pump(() => Ended(task));
                Assert.Equal(TaskItem.TaskItemStatus.FAILED, task.Status);

                // A restored task skips the info fetch: the download itself fails.
                var restored = new TaskItem { Url = server.Base + "/missing.mp4", Title = "missing", Status = TaskItem.TaskItemStatus.PENDING };
                bootstrap.Tasks.AddTask(restored);
                App.Pump(() => Ended(restored));
                Assert.Equal(TaskItem.TaskItemStatus.FAILED, restored.Status);

                // With youtube-dl deleted, both a fresh task and one with a title already set must
                // fail, and the pump allows only 10 seconds for that.
                File.Delete(Bootstrap.YoutubeDLPath);
                var added = App.AddTask(bootstrap, server.Base + "/clip1.mp4", 0);
                var resumed = new TaskItem { Url = server.Base + "/clip1.mp4", Title = "clip1", Status = TaskItem.TaskItemStatus.PENDING };
                bootstrap.Tasks.AddTask(resumed);
                App.Pump(() => Ended(added) && Ended(resumed), 10);
                Assert.Equal(new[] { TaskItem.TaskItemStatus.FAILED, TaskItem.TaskItemStatus.FAILED }, new[] { added.Status, resumed.Status });
            }
        }

        [Fact]
        public void PauseEndsYoutubeDLResumeFinishesAndDeleteRemovesThePartFiles()
        {
            using (var server = new Server(rate: 8000))
            {
                var bootstrap = App.Start();
                var url = server.Base + "/clip1.mp4";
                var task = App.AddTask(bootstrap, url, 0);
                // Waiting past 10% means data has been written to the .part file checked after the
                // pause.
                App.Pump(() => task.Progress > 0.1);
                task.PauseDownload();
                // SIGKILL ends the processes a moment after the call.
                App.Pump(() => !ProcessesOf(url).Any(), 5);
                // The sleep and DoEvents let pending messages run before the status is read.
                System.Threading.Thread.Sleep(1500);
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(TaskItem.TaskItemStatus.INTRERUPTED, task.Status);
                var part = Path.Combine(Properties.Settings.Default.DownloadPath, "clip1.mp4.part");
                Assert.True(File.Exists(part));

                task.ResumeDownload();
                App.Pump(() => Ended(task));
                Assert.Equal(TaskItem.TaskItemStatus.FINISHED, task.Status);
                // A byte-for-byte match with the served file shows the resume produced the whole
                // clip.
                Assert.Equal(File.ReadAllBytes(Path.Combine(server.Root, "clip1.mp4")), File.ReadAllBytes(task.FinalFile));

                var deleted = App.AddTask(bootstrap, server.Base + "/clip2.mp4", 0);
                App.Pump(() => deleted.Progress > 0.1);
                // The status and the removed part file are asserted without pumping, so
                // DeleteDownload must do both before it returns.
                deleted.DeleteDownload();
                Assert.Equal(TaskItem.TaskItemStatus.DELETE, deleted.Status);
                Assert.False(File.Exists(Path.Combine(Properties.Settings.Default.DownloadPath, "clip2.mp4.part")));
            }
        }

        [Fact]
        public void WithOneProcessTheSecondTaskWaitsForTheFirst()
        {
            using (var server = new Server(rate: 20000))
            {
                var bootstrap = App.Start();
                // Both statuses are sampled on every pump pass; together stays false only if they
                // were never DOWNLOADING at once.
                bootstrap.Tasks.SetNumberOfConcurentDownloads(1);
                var first = App.AddTask(bootstrap, server.Base + "/clip1.mp4", 0);
                var second = App.AddTask(bootstrap, server.Base + "/clip2.mp4", 0);
                var together = false;
                App.Pump(() =>
                {
                    together |= first.Status == TaskItem.TaskItemStatus.DOWNLOADING && second.Status == TaskItem.TaskItemStatus.DOWNLOADING;
                    return Ended(first) && Ended(second);
                });
                Assert.False(together);
                Assert.Equal(TaskItem.TaskItemStatus.FINISHED, second.Status);
            }
        }

        [Fact]
        public void SavedTasksComeBackAfterARestart()
        {
            // Runs without a server; the addresses and /d paths are only saved and loaded, and
            // App.Start empties the Tasks setting first.
            App.Start();
            var finished = new TaskItem { Url = "http://127.0.0.1:1/a", Title = "a", Status = TaskItem.TaskItemStatus.FINISHED, Quality = 5, FinalFile = "/d/a.mp3" };
            var paused = new TaskItem { Url = "http://127.0.0.1:1/b", Title = "b", Status = TaskItem.TaskItemStatus.INTRERUPTED, Quality = 2, SelectedVideoFormat = VideoRecodeFormat.Mkv };
            paused.TemporaryFiles.Add("/d/b.mp4");
            var deleted = new TaskItem { Url = "http://127.0.0.1:1/c", Title = "c", Status = TaskItem.TaskItemStatus.DELETE };
            var saved = new TasksManager { finished, paused, deleted };
            saved.SaveTasks();

            var loaded = new TasksManager();
            loaded.LoadTasks();
            // The DELETE task is not restored.
            Assert.Equal(new[] { "a", "b" }, loaded.Select(t => t.Title));
            Assert.Equal(TaskItem.TaskItemStatus.FINISHED, loaded[0].Status);
            Assert.True(loaded[0].ExtractAudioOnly);
            Assert.Equal(AudioConversionFormat.Mp3, loaded[0].SelectedAudioFormat);
            Assert.Equal(TaskItem.QUALITY.AUDIO, loaded[0].SelectedQuality);
            Assert.Equal("/d/a.mp3", loaded[0].FinalFile);
            // An INTRERUPTED task loads as PENDING; quality 2 maps to VIDEO_1080_MP4, and the
            // recode format and temporary files are kept.
            Assert.Equal(TaskItem.TaskItemStatus.PENDING, loaded[1].Status);
            Assert.False(loaded[1].ExtractAudioOnly);
            Assert.Equal(TaskItem.QUALITY.VIDEO_1080_MP4, loaded[1].SelectedQuality);
            Assert.Equal(VideoRecodeFormat.Mkv, loaded[1].SelectedVideoFormat);
            Assert.Equal(new[] { "/d/b.mp4" }, loaded[1].TemporaryFiles);
            // Cancels the loaded tasks so none carries into the next test.
            loaded.CancelTasks();
        }
    }
}
