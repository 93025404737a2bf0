namespace GoogleMobileAds.Api {
    /// <summary>
    /// The application should implement the ICustomInAppPurchaseProcessor interface in order to process any in-app
    /// purchases that have associated products in the AD UNIT ID list.
    ///
    /// By implementing this interface, you may delay presentation of an ad by processing an in-app
    /// purchase, including deferring its completion until future storefront or server events.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor {
        /// <summary>
        /// Processes the in-app purchase.
        /// </summary>
        /// <param name="purchase">Purchase.</param>
        /// <remarks>
        /// The implementation of this method should call purchase.RecordResolution() from the processing
        /// of in-app purchases that match a purchase.ProductId in the list of AD UNIT IDS.
        ///
        /// Applications should call purchase.RecordResolution() with
        /// <see cref="GoogleMobileAds.Api.PurchaseResolutionType.Success" />
        /// on successful transactions,
        /// <see cref="GoogleMobileAds.Api.PurchaseResolutionType.Cancelled" />
        /// upon transaction remittance or abort,
        /// <see cref="GoogleMobileAds.Api.PurchaseResolutionType.Failure" />
        /// if the transaction cannot be successfully processed, and
        /// <see cref="GoogleMobileAds.Api.PurchaseResolutionType.InvalidProduct" />
        /// if the purchase is not a member of the purchase list.
        /// </remarks>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }// ICustomInAppPurchaseProcessor
}
