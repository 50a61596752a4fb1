/*
 * Request entry for the get_config method, sent with an empty params dictionary; the reply lands
 * in ApiResponse.GetConfig.
 */
using System.Collections.Generic;

namespace Quatatix.Lib.QuatatixApi.Metadata
{
    class ApiRequestGetConfig : ICallableMethod
    {
        public string Method { get; set; } = "get_config";
        public Dictionary<string, object> Params { get; set; } = new Dictionary<string, object>();

    }
}
