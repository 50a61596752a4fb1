/*
 * Request entry for the stats method that puts up to four strings into params as field1 to field4;
 * for example, five arguments fill field1 to field4 and the fifth is dropped.
 */
using System.Collections.Generic;

namespace Quatatix.Lib.QuatatixApi.Metadata
{
    public class ApiRequestStats : ICallableMethod
    {
        public string Method { get; set; } = "stats";
        public Dictionary<string, object> Params { get; set; } = new Dictionary<string, object>();

        public ApiRequestStats(params string[] paramList) {
            for (int i = 0; i < paramList.Length && i < 4; i++)
            {
                Params.Add("field" + (i + 1), paramList[i]);
            }
        }
    }
}
