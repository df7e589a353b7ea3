using System;
using LicenceService;

namespace TelreTra.Licensing
{
    public static class Licenses
    {
        private const string Product = "TelreTra";

        /// <summary>
        /// Asks the licence service whether this product is licensed, and only then runs the given
        /// check; an exception from the check goes to the caller.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            if (!LicenceServer.IsLicensed(Product))
                return false;
            checkSoftwarePotentialLicencing();
            return true;
        }
    }
}
