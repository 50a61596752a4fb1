/*
 * Merge container choices; Unspecified is 0, so it is the default of an unset value.
 */
namespace YoutubeDL.Options
{
    public enum DownloadMergeFormat
    {

        Unspecified,
        Mp4,
        Mkv,
        Ogg,
        Webm,
        Flv
    }
}
