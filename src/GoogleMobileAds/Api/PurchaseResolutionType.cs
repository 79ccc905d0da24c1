namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The ways of resolving a purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// The in app purchase did not complete.
        /// </summary>
        Failure,

        /// <summary>
        /// The in app purchase was successful.
        /// </summary>
        Success,

        /// <summary>
        /// The user cancelled the purchase.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The product was invalid.
        /// </summary>
        InvalidProduct,
    }
}
