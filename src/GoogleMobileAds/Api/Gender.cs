namespace GoogleMobileAds.Api {
    /// <summary>
    /// Enumeration used to specify gender for targeting purposes.
    /// </summary>
    public enum Gender {
        /// <summary>
        /// First value, so it is the default when no gender is set.
        /// </summary>
        Unknown,
        /// <summary>
        /// Specifies an male gender.
        /// </summary>
        Male,

        /// <summary>
        /// Specifies a female gender.
        /// </summary>
        Female,
    }
}
