// Stand-in for the Google Mobile Ads SDK: what a watched rewarded video grants.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Sent with OnAdRewarded. The scripts give their own prizes and never read it, so it carries nothing.
    /// </summary>
    public class Reward : EventArgs
    {
    }
}
