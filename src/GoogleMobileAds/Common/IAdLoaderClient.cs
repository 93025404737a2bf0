/*
 * Loads an ad per request and reports the result by one of two events.
 */
using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    internal interface IAdLoaderClient {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);
    }
}
