using System.Collections.Generic;

using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Accessor for one custom native template ad. Names from GetAvailableAssetNames serve as keys
    /// for GetText, GetImageByteArray and PerformClick.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        // Gets the templateID of the ad.
        string GetTemplateId();

        // Gets the image corresponding to the key as a byte array.
        byte[] GetImageByteArray(string key);

        // Gets the list of assets available in the ad.
        List<string> GetAvailableAssetNames();

        // Gets the text corresponding to the given key.
        string GetText(string key);

        // Performs a click with the given asset name.
        void PerformClick(string assetName);

        // Records an impression.
        void RecordImpression();
    }
}
