namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native ad types which can be requested.  Only custom native template ads are
    /// currently supported.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Custom native template ad. User is responsible for rendering the assets and handling the
        /// click action.
        /// </summary>
        CustomTemplate,
    }
}
