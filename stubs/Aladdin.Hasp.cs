// Stand-in for the Aladdin/Sentinel HASP key API (hasp_net_windows.dll), which can't be had here.
// It holds only the members HaspCheck calls and finds no key: Login never takes.
namespace Aladdin
{
}

namespace Aladdin.HASP
{
    using System;

    public enum HaspStatus
    {
        StatusOk = 0,
        NotLoggedIn = 1,
        HaspNotFound = 7,
    }

    public struct HaspFeature
    {
        public int FeatureId;

        public HaspFeature(int feature)
        {
            FeatureId = feature;
        }
    }

    public class Hasp : IDisposable
    {
        private readonly HaspFeature feature;
        private bool loggedIn;

        public Hasp(HaspFeature feature)
        {
            this.feature = feature;
        }

        // No key device is attached to this machine, so every login is refused.
        public HaspStatus Login(string vendorCode)
        {
            loggedIn = false;
            return HaspStatus.HaspNotFound;
        }

        public bool IsLoggedIn()
        {
            return loggedIn;
        }

        public HaspStatus Logout()
        {
            if (!loggedIn)
                return HaspStatus.NotLoggedIn;
            loggedIn = false;
            return HaspStatus.StatusOk;
        }

        public void Dispose()
        {
            loggedIn = false;
        }
    }
}
