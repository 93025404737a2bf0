using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    /// <summary>
    /// Platform-specific banner. A view has to exist through CreateBannerView before it can be
    /// loaded, shown or hidden. Load results come only through OnAdLoaded or OnAdFailedToLoad,
    /// because LoadAd returns void.
    /// </summary>
    internal interface IBannerClient {
        // Inform when an ad is received. The AdFailedToLoad event will be called if an ad was not
        // successfully received.
        event EventHandler<EventArgs> OnAdLoaded;

        // Occurs when an ad is failed to be received.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Occurs when an ad opens an overlay that covers the screen.
        event EventHandler<EventArgs> OnAdOpening;

        // Occurs when an ad overlay is closed, putting the parent application back in focus.
        event EventHandler<EventArgs> OnAdClosed;

        // Occurs when a click is recorded on an ad. (Only supported on iOS)
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a new BannerView object.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the ad.
        void ShowBannerView();

        // Hides the ad.
        void HideBannerView();

        // Destroys a BannerView object.
        void DestroyBannerView();
    }
}
