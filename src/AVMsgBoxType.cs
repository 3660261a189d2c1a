/// <summary>
/// Different types of messagebox that we have.
/// </summary>
public enum AVMsgBoxType
{	
	YES_NO,
	OK,
}
