using System.Collections.Generic;

namespace GoogleMobileAds.Common {
    /// <summary>
    /// Access to one loaded custom template ad. Valid asset keys come from GetAvailableAssetNames,
    /// and images arrive as raw bytes for the caller to decode.
    /// </summary>
    internal interface ICustomNativeTemplateClient {
        // Gets the native custom template id.
        string GetTemplateId();

        // Gets the image asset as a byte array.
        byte[] GetImageByteArray(string key);

        // Gets the list of available asset names.
        List<string> GetAvailableAssetNames();

        // Gets the text value of the custom assset.
        string GetText(string key);

        // Performs a click on an asset.
        void PerformClick(string assetName);

        // Records an impression with the media view provider.
        void RecordImpression();
    }
}
