/*
 * Kinds of metadata entry, with implicit values from Video at 0 to UrlTransparent at 4.
 */
namespace YoutubeDL.Metadata
{
    public enum MetadataType
    {
        Video,
        Playlist,
        MultiVideo,
        Url,
        UrlTransparent
    }
}
