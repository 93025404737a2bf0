namespace GoogleMobileAds.Api {
    /// <summary>
    /// Custom in-app purchase variant.
    /// </summary>
    public enum PurchaseResolutionType {
        /// <summary>
        /// Failure is 0, so an unset field of this type reads as Failure.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct,
    }
}
