namespace YoutubeDL
{
    /// <summary>
    /// One report per youtube-dl output line: the state, progress and size so far, and the file
    /// that the line names, if any.
    /// </summary>
    public class DownloadProgress
    {
        public DownloadState State { get; set; }

        /// <summary>
        /// Fraction from 0 to 1.
        /// </summary>
        public float Progress { get; set; }

        /// <summary>
        /// As youtube-dl prints it, e.g. "41.66KiB".
        /// </summary>
        public string Size { get; set; }

        public string TemporaryFile { get; set; }

        public string TemporaryFileDelete { get; set; }

        public string File { get; set; }
    }
}
