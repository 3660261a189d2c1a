// Different responses that the player could have selected
public enum AVMsgBoxResponse
{
	/// <summary>
	/// YES and NO come from a YES_NO box, and OK comes from an OK box.
	/// </summary>
	YES,
	NO,
	OK
}
