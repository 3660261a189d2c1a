// Function Handler that is called when the Msgbox is closed with AVMsgBoxReponse
public delegate void AVMsgBoxHandler( AVMsgBoxResponse response );
