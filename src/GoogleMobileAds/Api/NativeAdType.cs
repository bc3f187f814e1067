namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Type of native ad.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Sole member, matching the custom-template event on IAdLoaderClient.
        /// </summary>
        CustomTemplate
    }
}
