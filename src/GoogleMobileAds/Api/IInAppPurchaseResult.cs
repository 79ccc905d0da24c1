namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface to the in-app purchase object.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the purchase product ID.
        /// </summary>
        /// <returns>The product ID.</returns>
        string ProductId { get; }

        /// <summary>
        /// Finishs the purchase.
        /// This should be called after a consumable purchase completes and
        /// the client is ready to destroy the purchase object.
        /// </summary>
        void FinishPurchase();
    }
}
