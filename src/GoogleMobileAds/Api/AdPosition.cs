namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a position on the screen to which a BannerView can be anchored.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top and Bottom centre the banner horizontally on that edge.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
