namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Process class for handling and resolving in-app purchase events,
    /// using <see cref="ICustomInAppPurchase" />.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes the given custom in-app purchase.
        /// </summary>
        /// <param name="purchase">The custom in-app purchase.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
