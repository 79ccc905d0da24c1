namespace GoogleMobileAds.Api
{
    using UnityEngine;

    /// <summary>
    /// AdPosition enumerates places in a mobile app where an ad might be shown.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Passed to IBannerClient.CreateBannerView to choose where the banner sits.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
