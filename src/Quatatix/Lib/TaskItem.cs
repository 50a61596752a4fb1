/*
 * Models one download in the queue and drives it through youtube-dl. StartTask sets Pending,
 * fetches metadata first when Title still equals Url, then calls StartDownload. StartDownload
 * builds an option set from the selected quality and formats and runs the shared downloader.
 * Progress reports update Progress, VideoSize, Status, the temporary file list and FinalFile, and
 * every change raises ProgressUpdate with only the TaskId. Pause, resume and delete work through
 * the cancellation source that each fetch or download replaces. Status strings are compared by
 * value, so a status loaded from saved JSON matches the constants.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using YoutubeDL;
using YoutubeDL.Metadata;
using YoutubeDL.Options;

namespace Quatatix.Lib
{
    public class TaskItem
    {
        [JsonSerialize]
        public string Url { get; set; }

        [JsonSerialize]
        public string Title { get; set; }

        public float? Duration { get; set; }

        public bool IsLive { get; set; }

        /// <summary>
        /// Builds a new args object on every read, carrying only TaskId; handlers look the task up
        /// by id, for example with TasksManager.GetTaskItem.
        /// </summary>
        public TaskItemEventArgs EventArgs => new TaskItemEventArgs(this);

        [JsonSerialize]
        public string Status { get; set; }

        public float Progress { get; set; }

        public string VideoSize { get; set; }

        public int TaskId { get; set; }

        public bool IsInTable { get; set; }

        public bool IsHidden { get; set; }

        public bool IsChecked { get; set; }

        public string Id { get; set; }

        public VideoData VideoData { get; set; }

        /// <summary>
        /// Status texts for a task; checks elsewhere use C# string equality, so these values, not
        /// object identity, decide every state test.
        /// </summary>
        public struct TaskItemStatus
        {
            public static string PENDING = "Pending";
            public static string QUEUE = "Waiting";
            public static string DOWNLOADING = "Downloading video";
            public static string DOWNLOADING_AUDIO = "Downloading audio";
            public static string POSTPROCESSING = "Converting";
            public static string FINISHED = "Finished";
            public static string FAILED = "Failed";
            public static string DUPLICATE = "Duplicate";
            public static string INTRERUPTED = "Paused";
            public static string DELETE = "Deleted";
        }

        [JsonSerialize] public string SelectedQuality { get; set; }

        /// <summary>
        /// youtube-dl format selectors. Each capped entry merges the best MP4 video no taller than
        /// the limit with the best M4A audio. After the slash it falls back to the best single file
        /// within the same height, for example 720 for VIDEO_720_MP4.
        /// </summary>
        public struct QUALITY
        {
            public static string VIDEO_BEST_MP4 = "bestvideo[ext=mp4]+bestaudio[ext=m4a]/best";
            public static string VIDEO_4K_MP4   = "bestvideo[ext=mp4][height<=2160]+bestaudio[ext=m4a]/best[height<=2160]";
            public static string VIDEO_1080_MP4 = "bestvideo[ext=mp4][height<=1080]+bestaudio[ext=m4a]/best[height<=1080]";
            public static string VIDEO_720_MP4  = "bestvideo[ext=mp4][height<=720]+bestaudio[ext=m4a]/best[height<=720]";
            public static string VIDEO_480_MP4  = "bestvideo[ext=mp4][height<=480]+bestaudio[ext=m4a]/best[height<=480]";
            public static string AUDIO          = "bestaudio/best";
        }

        [JsonSerialize]
        public VideoRecodeFormat SelectedVideoFormat { get; set; }

        [JsonSerialize]
        public AudioConversionFormat SelectedAudioFormat { get; set; }

        [JsonSerialize]
        public bool ExtractAudioOnly { get; set; }


        /// <summary>
        /// Replaced by each metadata fetch and each download start; pause, delete and CancelTask
        /// cancel whichever source is current.
        /// </summary>
        public CancellationTokenSource cancellationTokenSource;

        public struct FORMAT
        {
            public static VideoRecodeFormat VIDEO_MP4 = VideoRecodeFormat.Mp4;
            public static VideoRecodeFormat VIDEO_MKV = VideoRecodeFormat.Mkv;
            public static VideoRecodeFormat VIDEO_AVI = VideoRecodeFormat.Avi;
            public static VideoRecodeFormat VIDEO_FLV = VideoRecodeFormat.Flv;
            public static VideoRecodeFormat VIDEO_WEBM = VideoRecodeFormat.Webm;
            public static VideoRecodeFormat VIDEO_OGG = VideoRecodeFormat.Ogg;

            public static AudioConversionFormat AUDIO_MP3 = AudioConversionFormat.Mp3;
            public static AudioConversionFormat AUDIO_MP4A = AudioConversionFormat.M4a;
            public static AudioConversionFormat AUDIO_FLAC = AudioConversionFormat.Flac;
            public static AudioConversionFormat AUDIO_WAV = AudioConversionFormat.Wav;
        }

        [JsonSerialize]
        public string FinalFile { get; set; }

        /// <summary>
        /// Raised on every state change with args holding only TaskId; when raised from the
        /// progress handler, it runs on that handler's context.
        /// </summary>
        public event EventHandler ProgressUpdate;

        private int quality;
        /// <summary>
        /// Maps a quality index to a format selector: 0 gives best MP4, 1 to 4 cap the height at
        /// 2160, 1080, 720 and 480, 5 gives audio only as MP3, and any other value gives best MP4.
        /// Every set first clears ExtractAudioOnly, and 5 overwrites SelectedAudioFormat, so set a
        /// different audio format after setting Quality.
        /// </summary>
        public int Quality
        {
            get => quality;
            set
            {
                quality = value;
                ExtractAudioOnly = false;
                switch (quality)
                {
                    case 0:
                        SelectedQuality = QUALITY.VIDEO_BEST_MP4;
                        break;
                    case 1:
                        SelectedQuality = QUALITY.VIDEO_4K_MP4;
                        break;
                    case 2:
                        SelectedQuality = QUALITY.VIDEO_1080_MP4;
                        break;
                    case 3:
                        SelectedQuality = QUALITY.VIDEO_720_MP4;
                        break;
                    case 4:
                        SelectedQuality = QUALITY.VIDEO_480_MP4;
                        break;
                    case 5:
                        SelectedQuality = QUALITY.AUDIO;
                        ExtractAudioOnly = true;
                        SelectedAudioFormat = AudioConversionFormat.Mp3;
                        break;
                    default:
                        SelectedQuality = QUALITY.VIDEO_BEST_MP4;
                        break;
                }
            }
        }

        /// <summary>
        /// Names of temporary download files reported by youtube-dl, kept without duplicates;
        /// DeleteDownload removes each one with a .part suffix.
        /// </summary>
        [JsonSerialize]
        public List<string> TemporaryFiles { get; internal set; } = new List<string>();

        /// <summary>
        /// Label used for Downloading reports; it switches to Downloading audio once a second
        /// temporary file appears, and nothing in this class sets it back.
        /// </summary>
        private string downloadingStep = TaskItemStatus.DOWNLOADING;

        /// <summary>
        /// Metadata is fetched only while Title equals Url, as for a task added from a bare link. A
        /// successful fetch replaces Url with the webpage URL and Title with the real title, so a
        /// later resume normally skips the fetch. A failed fetch sets Failed, and StartDownload
        /// then returns at its Pending check.
        /// </summary>
        public async Task StartTask()
        {
            Status = TaskItemStatus.PENDING;
            ProgressUpdate?.Invoke(this, EventArgs);

            if (Url == Title)
            {
                await GetVideoInfoAsync();
            }

            StartDownload();
        }

        /// <summary>
        /// Fetches with likeLive set; cancellation exceptions are not caught here and propagate to
        /// the caller. On success, Progress resets to 0, and IsLive is overwritten only when the
        /// data carries a value.
        /// </summary>
        public async Task GetVideoInfoAsync()
        {
            cancellationTokenSource = new CancellationTokenSource();

            RunResult<VideoData> result;
            try
            {
                result = await Program.Bootstrap.YoutubeDLTaskFetcher.RunVideoDataFetch(Url, cancellationTokenSource.Token, likeLive: true);
            }
            catch (Exception e) when (!(e is OperationCanceledException))
            {
                // youtube-dl could not be run: the fetch failed.
                result = new RunResult<VideoData>();
            }
            if (result.Success)
            {
                VideoData = result.Data;
                Title = result.Data.Title;
                Duration = result.Data.Duration;
                Url = result.Data.WebpageUrl;
                Progress = 0;
                if (result.Data.IsLive.HasValue)
                {
                    IsLive = result.Data.IsLive.Value;
                }
            }
            else
            {
                Status = TaskItemStatus.FAILED;
            }

            ProgressUpdate?.Invoke(this, EventArgs);
        }

        /// <summary>
        /// Runs only from Pending, so Paused, Failed, Finished and Deleted tasks are left alone.
        /// </summary>
        public async Task StartDownload()
        {
            if (Status != TaskItemStatus.PENDING)
            {
                return;
            }

            // Progress<T> runs this handler on the synchronization context captured here, or on
            // the thread pool when there is none.
            var progress = new Progress<DownloadProgress>(p =>
            {
                Progress = p.Progress;
                VideoSize = p.Size;
                
                // A Paused status is kept even if progress reports still arrive after
                // cancellation, so a late report cannot flip the row back to Downloading,
                // Converting, Finished or Failed.
                if (Status != TaskItemStatus.INTRERUPTED && p.State == DownloadState.Downloading)
                {
                    Status = downloadingStep;
                }

                // Success maps to Finished and Error to Failed, each only while the task is not
                // Paused.
                if (Status != TaskItemStatus.INTRERUPTED && p.State == DownloadState.Success)
                {
                    Status = TaskItemStatus.FINISHED;
                }

                if (Status != TaskItemStatus.INTRERUPTED && p.State == DownloadState.PostProcessing)
                {
                    Status = TaskItemStatus.POSTPROCESSING;
                }

                if (Status != TaskItemStatus.INTRERUPTED && p.State == DownloadState.Error)
                {
                    Status = TaskItemStatus.FAILED;
                }

                // With a selector such as bestvideo+bestaudio, the second distinct temporary file
                // is treated as the audio stream, and from then on Downloading reports show
                // Downloading audio.
                if (p.TemporaryFile != null)
                {
                    if (!TemporaryFiles.Any(s => s.Equals(p.TemporaryFile)))
                    {
                        TemporaryFiles.Add(p.TemporaryFile);
                    }
                    if (TemporaryFiles.Count == 2)
                    {
                        downloadingStep = TaskItemStatus.DOWNLOADING_AUDIO;
                    }

                }

                // Removing entries can bring the count below two again, but the label does not
                // change back.
                if (p.TemporaryFileDelete != null)
                {
                    TemporaryFiles.RemoveAll(x => x.Equals(p.TemporaryFileDelete));
                }

                // OpenFile selects this path in Explorer once it exists.
                if (p.File != null)
                {
                    FinalFile = p.File;
                }

                ProgressUpdate?.Invoke(this, EventArgs);
            });

            // A fresh source for every run, because a cancelled CancellationTokenSource cannot be
            // reset after a pause.
            cancellationTokenSource = new CancellationTokenSource();
            var options = GetDownloadOptions();

            // SelectedQuality picks the streams. Audio-only runs extract audio in
            // SelectedAudioFormat, and other runs recode to SelectedVideoFormat, which stays None
            // unless set.
            options.Format = SelectedQuality;
            options.NoPlaylist = true;

            if (ExtractAudioOnly)
            {
                options.ExtractAudio = true;
                options.AudioFormat = SelectedAudioFormat;
            }
            else
            {
                options.RecodeVideo = SelectedVideoFormat;
            }
            // Cancellation on pause or delete is swallowed here; any other exception from the
            // downloader fails the task.
            try
            {
                
                // Skips the run if the new source was cancelled before the download started.
                if (cancellationTokenSource != null && !cancellationTokenSource.IsCancellationRequested)
                {
                    await Program.Bootstrap.YoutubeDLDownloader.RunWithOptions(Url, options, cancellationTokenSource.Token, progress, null);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                Status = TaskItemStatus.FAILED;
                ProgressUpdate?.Invoke(this, EventArgs);
            }
        }

        /// <summary>
        /// Status becomes Paused before the cancel, so progress reports arriving during
        /// cancellation keep it, and StartDownload swallows the resulting cancellation exception.
        /// </summary>
        internal void PauseDownload()
        {
            Status = TaskItemStatus.INTRERUPTED;
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
            }
            ProgressUpdate?.Invoke(this, EventArgs);
        }

        /// <summary>
        /// Goes back to Pending and restarts through StartTask; with Continue set in the options,
        /// youtube-dl picks up existing partial files.
        /// </summary>
        internal void ResumeDownload()
        {
            Status = TaskItemStatus.PENDING;
            ProgressUpdate?.Invoke(this, EventArgs);

            StartTask();
        }

        /// <summary>
        /// The Deleted status makes SaveTasks drop this task. Temporary files are removed under
        /// their .part names, matching NoPart false in the options. An exception for one file is
        /// ignored, and the remaining files are still tried.
        /// </summary>
        internal void DeleteDownload()
        {
            Status = TaskItemStatus.DELETE;
            CancelTask();
            ProgressUpdate?.Invoke(this, EventArgs);

            TemporaryFiles.ForEach(file =>
            {
                try
                {
                    File.Delete(file + ".part");
                }
                catch (Exception)
                {
                }
            });
        }

        internal void TaskChecked(bool state)
        {
            IsChecked = state;
            ProgressUpdate?.Invoke(this, EventArgs);
        }

        /// <summary>
        /// Leaves a missing or already cancelled source untouched; unlike PauseDownload, it changes
        /// no status.
        /// </summary>
        public void CancelTask()
        {
            if (cancellationTokenSource != null && !cancellationTokenSource.IsCancellationRequested)
            {
                cancellationTokenSource.Cancel();
            }
        }

        /// <summary>
        /// Selects the finished file in Explorer when it exists, otherwise opens the download
        /// folder; a failure to start the process is ignored.
        /// </summary>
        internal void OpenFile()
        {
            try
            {
                if (FinalFile != null && File.Exists(FinalFile))
                {
                    Process.Start("explorer.exe", "/select, \"" + FinalFile + "\"");
                }
                else
                {
                    Process.Start(Properties.Settings.Default.DownloadPath);
                }
            }
            catch (Exception)
            {
            }
        }

        public TaskItem()
        {
        }

        protected virtual void OnProgressUpdate()
        {
            ProgressUpdate?.Invoke(this, new TaskItemEventArgs(this));
        }

        /// <summary>
        /// Base options for every download; protected virtual so a subclass can change them. Output
        /// goes to DownloadPath as title.ext with restricted filenames. Continue and NoOverwrites
        /// keep existing files, and NoPart false keeps partial data in .part files that
        /// DeleteDownload cleans up. FfmpegLocation comes from Bootstrap.FfmpegPath.
        /// </summary>
        protected virtual OptionSet GetDownloadOptions()
        {
            return new OptionSet()
            {
                IgnoreErrors = true,
                IgnoreConfig = true,
                HlsPreferFfmpeg = true,
                ExternalDownloaderArgs = "-nostats -loglevel 0",
                Output = Path.Combine(Properties.Settings.Default.DownloadPath, "%(title)s.%(ext)s"),
                RestrictFilenames = true,
                Continue = true,
                NoOverwrites = true,
                NoPart = false,
                FfmpegLocation = Bootstrap.FfmpegPath,
                Exec = "echo done {}"
            };
        }
    }
}
