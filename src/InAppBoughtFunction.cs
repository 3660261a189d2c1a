/// <summary>
/// Parameterless purchase callback, so it carries no item id or result.
/// </summary>
public delegate void InAppBoughtFunction();
