namespace ChartboostSDK
{
    /// <summary>
    /// Defines what to do about the status bar when showing ad on iOS
    /// </summary>
    public enum CBStatusBarBehavior
    {
        Ignore,
        RespectButtons,
        Respect
    }

    public enum CBClickError
    {
        UriInvalid = 0,
        UriUnrecognized = 1,
        AgeGateFailure = 2,
        Internal = 3
    }

    public enum CBLevelType
    {
        /// <summary>
        /// Numbering starts at 1, so CURRENT_AREA is 2 and OTHER_NONSEQUENTIAL is 5.
        /// </summary>
        HIGHEST_LEVEL_REACHED = 1,
        CURRENT_AREA,
        CHARACTER_LEVEL,
        OTHER_SEQUENTIAL,
        OTHER_NONSEQUENTIAL
    }
}
