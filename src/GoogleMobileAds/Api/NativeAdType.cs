namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The types of native ads supported by Google Mobile Ads.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A custom format ad defined by the publisher.
        /// </summary>
        CustomTemplate
    }
}
