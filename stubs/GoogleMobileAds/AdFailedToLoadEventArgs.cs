// Stand-in for the Google Mobile Ads SDK: the event data of an ad that could not be loaded.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Sent with OnAdFailedToLoad. The scripts never read why, so it carries nothing.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
    }
}
