// Called when the image is downloaded
public delegate void EventAdImage( string slotId );
