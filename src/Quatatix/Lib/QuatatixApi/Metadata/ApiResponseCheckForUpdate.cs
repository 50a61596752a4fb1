/*
 * Reply to check_for_update, with update details plus download URLs, versions and MD5 values for
 * youtube-dl, ffmpeg and a C++ redistributable. Unmarked properties get their names from the
 * snake_case strategy. The explicit names keep youtubedl as one word, where the strategy alone
 * would produce youtube_dl_version.
 */
using Newtonsoft.Json;

namespace Quatatix.Lib.QuatatixApi.Metadata
{
    public class ApiResponseCheckForUpdate: IResponseMethod
    {
        public bool Status { get; set; }
        public string UpdateUrl { get; set; }
        public string UpdateMessage { get; set; }
        public string UpdateVersion { get; set; }
        public string CommandLine { get; set; }
        public bool ShowRemindMeLater { get; set; }
        [JsonProperty("youtubedl_version")]public int YoutubeDLVersion { get; set; }
        [JsonProperty("youtubedl_url")]public string YoutubeDLUrl { get; set; }
        [JsonProperty("youtubedl_md5")]public string YoutubeDLMd5 { get; set; }
        [JsonProperty("ffmpeg_version")]public int FfmpegVersion { get; set; }
        [JsonProperty("ffmpeg_url")]public string FfmpegUrl { get; set; }
        [JsonProperty("ffmpeg_md5")] public string FfmpegMd5 { get; set; }
        [JsonProperty("cpp_redist_url")]public string CppRedistUrl { get; set; }
        [JsonProperty("cpp_redist_cmd")] public string CppRedistCmd { get; set; }
    }
}
