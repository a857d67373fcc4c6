namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender values for use in targeting.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown gender value.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Male gender value.
        /// </summary>
        Male = 1,

        /// <summary>
        /// Female gender value.
        /// </summary>
        Female = 2,
    }
}
