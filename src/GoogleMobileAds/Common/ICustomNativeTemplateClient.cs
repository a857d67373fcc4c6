/*
 * Access to one custom native template ad: its template ID, asset keys, text and raw image bytes
 * looked up by key, plus click and impression reporting.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        // Returns a list of available |CustomNativeTemplateAd.Asset.Key|s.
        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
