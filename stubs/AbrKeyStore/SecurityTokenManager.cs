// Stand-in for the ABR keystore library's Abr.SecurityTokenManager. The real manager caches
// certificates and sign-in tokens; this stand-in has no cache, so PurgeCache does nothing.
namespace Abr.SecurityTokenManager
{
    public enum PurgeType
    {
        CredentialsCache,
        SoftwarePath
    }

    public class SecurityTokenManager
    {
        public void PurgeCache(PurgeType type)
        {
        }
    }
}
