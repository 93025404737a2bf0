/*
 * Holds three boolean flags, one per native ad kind named by its field.
 */
namespace GoogleMobileAds.iOS {
    public struct NativeAdTypes {
        public bool CustomTemplateAd;
        public bool AppInstallAd;
        public bool ContentAd;
    }
}
