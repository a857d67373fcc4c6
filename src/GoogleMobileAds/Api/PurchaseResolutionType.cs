namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Types of resolutions to record for an in-app purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// A failure occured attempting to grant entitlement to the user.
        /// </summary>
        Failure,

        /// <summary>
        /// Entitlement was successfullly granted to the user.
        /// </summary>
        Success,

        /// <summary>
        /// The purchase was cancelled.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The product was not found.
        /// </summary>
        InvalidProduct,
    }
}
