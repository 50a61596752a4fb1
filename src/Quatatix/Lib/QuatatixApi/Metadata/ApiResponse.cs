/*
 * Combined reply whose properties, named in snake_case, match the ping, check_for_update and
 * get_config method names.
 */
namespace Quatatix.Lib.QuatatixApi.Metadata
{

    class ApiResponse
    {
        public PingResponse Ping { get; set; }
        public ApiResponseCheckForUpdate CheckForUpdate { get; set; }
        public ApiResponseGetConfig GetConfig { get; set; }
    }
}
