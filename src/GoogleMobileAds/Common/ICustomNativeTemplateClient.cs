/*
 * Platform-side access to a loaded custom template ad. It reads assets by key as text or image
 * bytes, lists the available asset names, and reports clicks and impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    // Interface for client objects that control CustomNativeTemplateAds.
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
