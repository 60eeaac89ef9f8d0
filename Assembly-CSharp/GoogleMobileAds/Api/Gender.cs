#if UNITY_ANDROID || UNITY_IOS

namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
    }
}

#endif
