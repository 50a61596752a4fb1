/*
 * Audio targets for extraction; Best is 0, so it is the default of an unset field.
 */
namespace YoutubeDL.Options
{
    public enum AudioConversionFormat
    {
        Best,
        Aac,
        Flac,
        Mp3,
        M4a,
        Opus,
        Vorbis,
        Wav
    }
}
