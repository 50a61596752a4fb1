/*
 * Reply to get_config, carrying a status flag plus Guid and Uc values.
 */
namespace Quatatix.Lib.QuatatixApi.Metadata
{
    public class ApiResponseGetConfig : IResponseMethod
    {
        public bool Status { get; set; }
        public string Guid { get; set; }
        public string Uc { get; set; }
    }
}
