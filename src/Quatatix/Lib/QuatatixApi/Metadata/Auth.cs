/*
 * Identification block sent as auth with every request; its defaults are read at construction, so
 * settings and Program.Bootstrap must be ready before a QuatatixApi is created.
 */
using System.Reflection;

namespace Quatatix.Lib.QuatatixApi.Metadata
{
    class Auth
    {
        public string Os { get; set; } = "windows";
        public string Uc { get; set; } = Properties.Settings.Default.Uc;
        public string Guid { get; set; } = Program.Bootstrap.Uuid;
        public string Distribution_id { get; set; } = "utu";
        public string Version { get; set; } = Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
}
