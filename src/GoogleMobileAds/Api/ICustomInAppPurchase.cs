namespace GoogleMobileAds.Api {
    /// <summary>
    /// This interface represents a custom in-app purchase. It is used to determine which products will
    /// result in an ad being presented to the user.
    /// </summary>
    public interface ICustomInAppPurchase {
        /// <summary>
        /// Returns the product AD UNIT ID for this purchase.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Records the resolution of a custom in-app purchase.
        /// </summary>
        /// <param name="resolution">Resolution.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }// ICustomInAppPurchase
}
