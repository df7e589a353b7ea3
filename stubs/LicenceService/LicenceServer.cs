// Stand-in for the licence service that the suite asks before a protected command starts.
// It refuses every request: no key, setting or date makes it grant a licence.
namespace LicenceService
{
    public static class LicenceServer
    {
        public static bool IsLicensed(string product)
        {
            return false;
        }
    }
}
