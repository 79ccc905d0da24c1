namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface to the custom completed in-app purchase.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the purchase product ID.
        /// </summary>
        /// <returns>The product ID.</returns>
        string ProductId { get; }

        /// <summary>
        /// Records the resolution for a purchase.
        /// </summary>
        /// <param name="resolution">Resolution of the purchase.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
