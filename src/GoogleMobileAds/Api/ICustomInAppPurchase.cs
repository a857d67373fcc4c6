namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface for handing and resolving in-app purchase events.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// The product ID which represents the purchase. This would typically be an entry in your
        /// Google Play developer console.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId { get; }

        /// <summary>
        /// Records the resolution of <see cref="ICustomInAppPurchase"/>.
        /// </summary>
        /// <param name="resolution">The resolution type.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
