/*
 * Outcomes reported back for an in-app purchase; Failure is value 0 and therefore the default.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The resolution type of an in-app purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        Failure, Success, Cancelled, InvalidProduct
    };
}
