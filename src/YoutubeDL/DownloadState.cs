/*
 * Stages of a download; TaskItem maps Downloading, PostProcessing, Success and Error onto its own
 * statuses.
 */
namespace YoutubeDL
{ 
    public enum DownloadState
    {
        None,
        PreProcessing,
        Downloading,
        PostProcessing,
        Error,
        Success
    }
}
