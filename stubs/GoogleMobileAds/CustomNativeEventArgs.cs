// Stand-in for the Google Mobile Ads SDK: the event data of a loaded custom native ad.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Named only by src/GoogleMobileAds/Common/IAdLoaderClient.cs, which nothing implements; no
    /// native ad is ever loaded here, so it carries nothing.
    /// </summary>
    public class CustomNativeEventArgs : EventArgs
    {
    }
}
