namespace GoogleMobileAds.Api {
    /// <summary>
    /// The position of an ad view.
    /// </summary>
    public enum AdPosition {
        /// <summary>
        /// Screen corner or edge where the banner view is anchored.
        /// </summary>
        Top,

        Bottom,

        TopLeft,

        TopRight,

        BottomLeft,

        BottomRight,
    }
}
