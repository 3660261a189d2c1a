namespace NativeDialogModes
{
	///  Where is the native dialog to be sent
	public enum eModes
	{
		/// <summary>
		/// This picks how a share dialog is sent.
		/// </summary>
		WEBVIEW_DIALOG_MODE,
		FAST_APP_SWITCH_SHARE_DIALOG,
	}
}
