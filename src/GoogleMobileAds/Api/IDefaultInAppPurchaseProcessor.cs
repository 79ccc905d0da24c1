namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface to the default in App billing listener.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Gets the android public key.
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey { get; }

        /// <summary>
        /// Processes the in app purchase.
        /// </summary>
        /// <param name="result">Purchase that has been made.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Determines if a purchase is valid for the app.
        /// </summary>
        /// <returns><c>true</c> if the purchase is valid; otherwise, <c>false</c>.</returns>
        /// <param name="sku">SKU.</param>
        bool IsValidPurchase(string sku);
    }
}
