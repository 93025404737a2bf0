using UnityEngine;

namespace GoogleMobileAds.Api {
    /// <summary>
    /// Native ad type specifies the native ad features that will be enabled.
    /// </summary>
    public enum NativeAdType {
        /// <summary>
        /// A Native ad loaded via this flag will include assets with template ids that the app can
        /// fetch via the CustomNativeTemplateClient.GetAvailableAssetNames() and
        /// CustomNativeTemplateClient.GetAsset* methods.
        /// </summary>
        /// <remarks>
        /// The template ids to be included in the ad are defined in the AdMob dashboard. Currently,
        /// an ad can only support up to 4 custom template ids.
        /// </remarks>
        CustomTemplate,
    }
}
