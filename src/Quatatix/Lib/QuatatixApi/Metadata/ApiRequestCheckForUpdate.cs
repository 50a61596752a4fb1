/*
 * Request entry for the check_for_update method; its params dictionary starts empty and nothing
 * here adds to it.
 */
using System.Collections.Generic;

namespace Quatatix.Lib.QuatatixApi.Metadata
{
    public class ApiRequestCheckForUpdate : ICallableMethod
    {
        public string Method { get; set; } = "check_for_update";
        public Dictionary<string, object> Params { get; set; } = new Dictionary<string, object>();
    }
}
