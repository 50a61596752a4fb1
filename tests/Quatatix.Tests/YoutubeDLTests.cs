/*
 * Checks two parts of the youtube-dl wrapper without running it. It covers how an OptionSet and
 * single Options turn into command-line arguments. It also covers how
 * YoutubeDLRunner.ReadOutputLine folds successive output lines into a DownloadProgress, with each
 * call taking the previous result.
 */
using YoutubeDL;
using YoutubeDL.Options;
using Xunit;

namespace Quatatix.Tests
{
    public class YoutubeDLTests
    {
        [Fact]
        public void OnlyTheOptionsThatAreSetBecomeArguments()
        {
            var options = new OptionSet
            {
                IgnoreErrors = true,
                NoPart = false,
                Output = "/d/%(title)s.%(ext)s",
                Exec = "echo done {}",
                AudioFormat = AudioConversionFormat.Mp3,
                RecodeVideo = VideoRecodeFormat.None
            };
            // True flags become bare switches, while false flags and a None recode are left out;
            // enum values are written in lowercase.
            Assert.Equal(new[] { "--ignore-errors", "--output", "/d/%(title)s.%(ext)s", "--exec", "echo done {}", "--audio-format", "mp3" }, options.GetArguments());

            var recode = new Option<VideoRecodeFormat>("--recode-video");
            // "MKV" reads as Mkv and is written back as "mkv".
            recode.SetFromString("MKV");
            Assert.Equal(new[] { "--recode-video", "mkv" }, recode.ToArguments());
            var flag = new Option<bool>("-x", "--extract-audio");
            flag.SetFromString("true");
            Assert.Equal(new[] { "--extract-audio" }, flag.ToArguments());
        }

        [Fact]
        public void OutputLinesAreReadIntoProgress()
        {
            var p = YoutubeDLRunner.ReadOutputLine("[download] Destination: /d/a.mp4", new DownloadProgress());
            Assert.Equal("/d/a.mp4", p.TemporaryFile);
            Assert.Equal(DownloadState.None, p.State);

            // 36.0% becomes 0.36, and the TemporaryFile from the previous line is cleared rather
            // than carried over.
            p = YoutubeDLRunner.ReadOutputLine("[download]  36.0% of   41.66KiB at 11.01MiB/s ETA 00:00", p);
            Assert.Equal(DownloadState.Downloading, p.State);
            Assert.Equal(0.36f, p.Progress, 3);
            Assert.Equal("41.66KiB", p.Size);
            Assert.Null(p.TemporaryFile);

            p = YoutubeDLRunner.ReadOutputLine("[download] 100% of   41.66KiB in 00:00:00 at 18.56MiB/s", p);
            Assert.Equal(1f, p.Progress);

            // Size carries over from the download lines when the post-processing line gives none.
            p = YoutubeDLRunner.ReadOutputLine("[ExtractAudio] Destination: /d/a.mp3", p);
            Assert.Equal(DownloadState.PostProcessing, p.State);
            Assert.Equal("41.66KiB", p.Size);
            Assert.Equal(DownloadState.PostProcessing, YoutubeDLRunner.ReadOutputLine("[Merger] Merging formats into \"/d/a.mp4\"", new DownloadProgress()).State);

            Assert.Equal("/d/a.mp4", YoutubeDLRunner.ReadOutputLine("Deleting original file /d/a.mp4 (pass -k to keep)", p).TemporaryFileDelete);
            // A line starting "done", the text the --exec option in the first test echoes, yields
            // the final file.
            Assert.Equal("/d/a.mp3", YoutubeDLRunner.ReadOutputLine("done /d/a.mp3", p).File);
        }
    }
}
