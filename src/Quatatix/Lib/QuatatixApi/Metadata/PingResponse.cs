/*
 * Ping reply; the lowercase pong property maps to the pong field unchanged.
 */
namespace Quatatix.Lib.QuatatixApi.Metadata
{
    public class PingResponse: IResponseMethod
    {
        public bool Status { get; set; }
        public string pong { get; set; }
    }
}
