/*
 * Static configuration shared across this assembly, with one copy for all callers; the fields stay
 * null or false until some code assigns them.
 */
namespace Evnevo.PrivateService
{
    internal static class Settings
    {
        internal static bool showAccessMode;
        internal static bool isDevelop;
        internal static string baseurl;
        internal static string id;
        internal static string password;
        internal static string redirect_url;
        internal static string filepathSignature;
        internal static string filepathCertificate;
    }
}
