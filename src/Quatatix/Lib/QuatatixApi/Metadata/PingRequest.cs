/*
 * Ping request whose params always carry fixed ping and pong values, giving a constant payload for
 * an API round trip.
 */
using System.Collections.Generic;

namespace Quatatix.Lib.QuatatixApi.Metadata
{
    public class PingRequest : ICallableMethod
    {
        public string Method { get; set; } = "ping";
        public Dictionary<string, object> Params { get; set; } = new Dictionary<string, object>();
        
        public PingRequest()
        {
            Params.Add("ping", "client said ping");
            Params.Add("pong", 1);
        }
    }
}
