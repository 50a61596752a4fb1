using System.Collections.Generic;
using System.Linq;

namespace YoutubeDL.Options
{
    /// <summary>
    /// The youtube-dl options a download is run with; only those that are set become arguments.
    /// </summary>
    public class OptionSet
    {
        private readonly Option<bool> ignoreErrors = new Option<bool>("-i", "--ignore-errors");
        private readonly Option<bool> ignoreConfig = new Option<bool>("--ignore-config");
        private readonly Option<bool> hlsPreferFfmpeg = new Option<bool>("--hls-prefer-ffmpeg");
        private readonly Option<string> externalDownloaderArgs = new Option<string>("--external-downloader-args");
        private readonly Option<string> output = new Option<string>("-o", "--output");
        private readonly Option<bool> restrictFilenames = new Option<bool>("--restrict-filenames");
        private readonly Option<bool> continuePartial = new Option<bool>("-c", "--continue");
        private readonly Option<bool> noOverwrites = new Option<bool>("-w", "--no-overwrites");
        private readonly Option<bool> noPart = new Option<bool>("--no-part");
        private readonly Option<string> ffmpegLocation = new Option<string>("--ffmpeg-location");
        private readonly Option<string> exec = new Option<string>("--exec");
        private readonly Option<string> format = new Option<string>("-f", "--format");
        private readonly Option<bool> noPlaylist = new Option<bool>("--no-playlist");
        private readonly Option<bool> extractAudio = new Option<bool>("-x", "--extract-audio");
        private readonly Option<AudioConversionFormat> audioFormat = new Option<AudioConversionFormat>("--audio-format");
        private readonly Option<VideoRecodeFormat> recodeVideo = new Option<VideoRecodeFormat>("--recode-video");

        public bool IgnoreErrors { get => ignoreErrors.Value; set => ignoreErrors.Value = value; }
        public bool IgnoreConfig { get => ignoreConfig.Value; set => ignoreConfig.Value = value; }
        public bool HlsPreferFfmpeg { get => hlsPreferFfmpeg.Value; set => hlsPreferFfmpeg.Value = value; }
        public string ExternalDownloaderArgs { get => externalDownloaderArgs.Value; set => externalDownloaderArgs.Value = value; }
        public string Output { get => output.Value; set => output.Value = value; }
        public bool RestrictFilenames { get => restrictFilenames.Value; set => restrictFilenames.Value = value; }
        public bool Continue { get => continuePartial.Value; set => continuePartial.Value = value; }
        public bool NoOverwrites { get => noOverwrites.Value; set => noOverwrites.Value = value; }
        public bool NoPart { get => noPart.Value; set => noPart.Value = value; }
        public string FfmpegLocation { get => ffmpegLocation.Value; set => ffmpegLocation.Value = value; }
        public string Exec { get => exec.Value; set => exec.Value = value; }
        public string Format { get => format.Value; set => format.Value = value; }
        public bool NoPlaylist { get => noPlaylist.Value; set => noPlaylist.Value = value; }
        public bool ExtractAudio { get => extractAudio.Value; set => extractAudio.Value = value; }
        public AudioConversionFormat AudioFormat { get => audioFormat.Value; set => audioFormat.Value = value; }
        public VideoRecodeFormat RecodeVideo { get => recodeVideo.Value; set => recodeVideo.Value = value; }

        /// <summary>
        /// The arguments of the options that are set, in the order they are declared.
        /// </summary>
        internal IEnumerable<string> GetArguments()
        {
            return new[]
            {
                ignoreErrors.ToArguments(),
                ignoreConfig.ToArguments(),
                hlsPreferFfmpeg.ToArguments(),
                externalDownloaderArgs.ToArguments(),
                output.ToArguments(),
                restrictFilenames.ToArguments(),
                continuePartial.ToArguments(),
                noOverwrites.ToArguments(),
                noPart.ToArguments(),
                ffmpegLocation.ToArguments(),
                exec.ToArguments(),
                format.ToArguments(),
                noPlaylist.ToArguments(),
                extractAudio.ToArguments(),
                audioFormat.ToArguments(),
                recodeVideo.ToArguments(),
            }.SelectMany(arguments => arguments);
        }
    }
}
