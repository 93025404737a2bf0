namespace GoogleMobileAds.Api {
    /// <summary>
    /// The default in-app purchase processor interface is responsible for the verification and processing of
    /// purchases prior to the display of an ad.
    ///
    /// By implementing this interface, you may delay presentation of an ad by processing a purchase,
    /// including deferring completion until future storefront or server events.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor {
        /// <summary>
        /// Gets the android public key. Only process in-app purchases that were generated with this publicly
        /// available communication key. On iOS no validation takes place.
        /// </summary>
        /// <value>
        /// The android public key in base64 format.
        /// </value>
        string AndroidPublicKey { get; }

        /// <summary>
        /// This is called after a purchase has been completed. Applications must call
        /// result.FinishPurchase() commit this purchase once application logic has completed.
        /// </summary>
        /// <param name="result">Purchase result object.</param>
        /// <remarks>
        /// This is called after a purchase has been completed. Applications must call
        /// result.FinishPurchase() commit this purchase once application logic has completed.
        ///
        /// Implementations of this method should call
        /// result.FinishPurchase as soon as application specific logic has completed.
        /// This is typically done after server confirmation of a successful purchase or after the
        /// user has dismissed the completion alert in their client UI.
        /// </remarks>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Call *only* if an ad will be returned prior to this purchase being finalized.
        /// This method will cause a transaction to be completed as a "delegated transaction".
        /// </summary>
        /// <param name="sku">SKU.</param>
        /// <remarks>
        /// If an ad will be returned prior to this purchase being finalized, call this method to
        /// check that finalization of a "delegated propagation" is permitted.
        ///
        /// This method will perform all of the proper verification.
        ///
        /// WARNING: If this returns true, the caller *must* call result.finishPurchase the next time
        /// processCompletedInAppPurchase is received.
        /// </remarks>
        bool IsValidPurchase(string sku);
    }

    /// <summary>
    /// Result of a completed purchase, passed to ProcessCompletedInAppPurchase. The purchase stays
    /// uncommitted until FinishPurchase is called. That call may happen inside the callback or at
    /// any later time, with no limit, as long as this object is still referenced. If
    /// IsValidPurchase returned true for a SKU, FinishPurchase must be called the next time a
    /// completed purchase arrives. ProductId is the ad unit id linked to the product, in the same
    /// form as ICustomInAppPurchase.ProductId.
    /// </summary>
    public interface IInAppPurchaseResult {
        /// <summary>
        /// Returns the product AD UNIT ID for this purchase.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Call this when a transaction has finished. This may be called at any time as
        /// long as the result object remains in memory.
        /// </summary>
        /// <remarks>
        /// Call this when a transaction has finished. This code may appear inside of
        /// processCompletedInAppPurchase or at any time afterward.
        ///
        /// There is no real time limit for calling finishPurchase after you observe the successful
        /// transaction.
        /// </remarks>
        void FinishPurchase();
    }
}
