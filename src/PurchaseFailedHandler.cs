/// <summary>
/// Callback for a failed purchase, given the AVInAppID of that item.
/// </summary>
public delegate void PurchaseFailedHandler( AVInAppID id );
