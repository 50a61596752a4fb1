/*
 * Describes an option by its default and alternative option strings, whether it is set, and a way
 * to set it from a string.
 */
namespace YoutubeDL.Options
{
    interface IOption
    {
        string DefaultOptionString { get; }
        string[] OptionStrings { get; }
        bool IsSet { get; }

        void SetFromString(string s);
    }
}
