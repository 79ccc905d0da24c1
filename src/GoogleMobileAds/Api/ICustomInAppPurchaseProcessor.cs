namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Interface to the custom in App billing listener.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {

        /// <summary>
        /// Processes the in app purchase.
        /// </summary>
        /// <param name="purchase">Purchase that has been made.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
