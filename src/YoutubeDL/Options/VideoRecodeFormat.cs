/*
 * Recode targets; None is 0, so TaskItem.SelectedVideoFormat stays None until it is set.
 */
namespace YoutubeDL.Options
{
    public enum VideoRecodeFormat
    {
        
        None,
        Mp4,
        Mkv,
        Ogg,
        Webm,
        Flv,
        Avi
    }
}
