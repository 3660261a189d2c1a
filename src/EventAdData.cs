// Called when the server responds with the adcreative data
public delegate void EventAdData();
