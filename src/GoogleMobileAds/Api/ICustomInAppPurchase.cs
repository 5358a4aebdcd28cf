/*
 * Lets the app resolve an in-app purchase outside the ads plugin. The app reads ProductId to learn
 * which product is involved and completes the purchase itself. It then reports the outcome through
 * RecordResolution as a PurchaseResolutionType.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an in app purchase which can be resolved out side of the Google Mobile Ads Unity
    /// plugin.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// The product ID of this purchase.
        /// </summary>
        string ProductId
        {
            get;
        }

        /// <summary>
        /// Records the resolution of the in app purchase if it was not performed by the Google
        /// Mobile Ad Unity plugin.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
