/*
 * Newtonsoft maps youtube-dl's JSON keys onto these properties; a key missing from the dump leaves
 * its property null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace YoutubeDL.Metadata
{
    /// <summary>
    /// The metadata youtube-dl dumps as JSON: a video, or a playlist with its entries.
    /// </summary>
    public class VideoData
    {
        /// <summary>
        /// The text is matched to the enum members' names written in snake case.
        /// </summary>
        [JsonProperty("_type")]
        [JsonConverter(typeof(StringEnumConverter), typeof(SnakeCaseNamingStrategy))]
        public MetadataType ResultType { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("webpage_url")]
        public string WebpageUrl { get; set; }

        [JsonProperty("duration")]
        public float? Duration { get; set; }

        [JsonProperty("is_live")]
        public bool? IsLive { get; set; }

        [JsonProperty("live_status")]
        public string LiveStatus { get; set; }

        /// <summary>
        /// Null for a single video; PlaylistSelector treats that as a load failure.
        /// </summary>
        [JsonProperty("entries")]
        public VideoData[] Entries { get; set; }
    }
}
