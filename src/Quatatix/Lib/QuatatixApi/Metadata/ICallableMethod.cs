/*
 * Contracts for request entries, serialized as method and params, and for replies that carry a
 * Status flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quatatix.Lib.QuatatixApi.Metadata
{
    interface ICallableMethod
    {
        [JsonProperty("method")]string Method { get; }
        [JsonProperty("params")]Dictionary<string,object> Params { get; set; }
    }

    public interface IResponseMethod
    {
        bool Status { get; set; }
    }
}
