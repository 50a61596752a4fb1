/*
 * Returns translated strings from a JSON tree keyed first by locale, then by key.
 */
using Newtonsoft.Json.Linq;

namespace Quatatix.Lib
{
    public class L10n
    {
        public JObject Strings { get; set; } = JObject.Parse(
            "{'locales': {'en': 'English'}, 'en':{ 'test': 'test1'}}");

        public string CurrentLocale { get; set; } = "en";

        // this is used when locale key's required locale isn't found
        public string DefaultLocale { get; set; } = "en";

        public string Of(string localeKey)
        {
            try
            {
                // A missing path makes SelectToken return null and ToString throw, which selects
                // the fallback; e.g. locale "fr" with key "test" ends as "test1" from "en".
                return Strings.SelectToken("$." + CurrentLocale + "." + localeKey).ToString();
            }
            catch
            {
                return Strings.SelectToken("$." + DefaultLocale + "." + localeKey).ToString();
            }
        }

        public L10n()
        {
        }

    }
}
