namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Default implementation for handling and resolving in-app purchase events.  This works
    /// directly with the Google Play in-app billing product catalogs, and can handle any number of
    /// product IDs, as long as the products have been created in the Google Developer Console.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {

        /// <summary>
        /// Processes a completed in-app purchase.
        /// Please note that developers should verify the signature, and if possible, the receipt,
        /// to guarantee the validity of the purchase.
        /// </summary>
        /// <param name="result">The in-app purchase result object. </param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether the given product ID is a valid product ID.  Valid product IDs are
        /// simple string IDs set by the developer in the Google Developer Console.
        /// </summary>
        /// <returns><c>true</c>, if product identifier is a valid one, <c>false</c> otherwise.
        /// </returns>
        /// <param name="sku">The product ID specified by the developer in the Google Developer
        /// Console. </param>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Returns the public key used to verify purchase signatures.
        /// </summary>
        /// <value>The public key.</value>
        string AndroidPublicKey { get; }
    }
}
