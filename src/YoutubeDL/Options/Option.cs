using System;
using System.Collections.Generic;
using System.Globalization;

namespace YoutubeDL.Options
{
    /// <summary>
    /// One option holding a value; it is set when the value differs from the type's default
    /// (false, null, or the first enum member).
    /// </summary>
    internal class Option<T> : IOption
    {
        public Option(params string[] optionStrings)
        {
            OptionStrings = optionStrings;
        }

        public string DefaultOptionString => OptionStrings[OptionStrings.Length - 1];
        public string[] OptionStrings { get; }
        public bool IsSet => !EqualityComparer<T>.Default.Equals(Value, default(T));
        public T Value { get; set; }

        public void SetFromString(string s)
        {
            Value = typeof(T).IsEnum
                ? (T)Enum.Parse(typeof(T), s, true)
                : (T)Convert.ChangeType(s, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The switch, followed by the value unless the option is a flag; enum values are written
        /// in lower case, as youtube-dl takes them.
        /// </summary>
        public IEnumerable<string> ToArguments()
        {
            if (!IsSet) yield break;
            yield return DefaultOptionString;
            if (Value is Enum) yield return Value.ToString().ToLowerInvariant();
            else if (!(Value is bool)) yield return Value.ToString();
        }
    }
}
