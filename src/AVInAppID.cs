/// <summary>
/// Identifies an in-app product; PurchaseFailedHandler passes the one whose purchase failed.
/// </summary>
public enum AVInAppID
{
}
