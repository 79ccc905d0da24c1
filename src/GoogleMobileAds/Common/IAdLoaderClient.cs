using System;

using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Platform client for native ads. LoadAd returns nothing, so the outcome arrives only through
    /// the two events.
    /// </summary>
    internal interface IAdLoaderClient
    {
        // Raised when an ad is loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Raised when an ad fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Loads an ad.
        void LoadAd(AdRequest request);
    }
}
