#if UNITY_ANDROID || UNITY_IOS

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
    }
}

#endif
