// Stand-in for the ABR keystore library (Abr.AuskeyManager.KeyStore): AbrProperties.
// The real library sends the calling software's name and version with each request; there are
// no such requests here, so SetSoftwareInfo accepts the values and keeps nothing.
namespace Abr.AuskeyManager.KeyStore
{
    public static class AbrProperties
    {
        public static void SetSoftwareInfo(string organisation, string product, string version, string timestamp)
        {
        }
    }
}
