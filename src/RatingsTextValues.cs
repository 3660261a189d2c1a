/*
 * Static prompt strings asking the player to rate the app, writable at runtime.
 */
using UnityEngine;

public class RatingsTextValues 
{
	public static string RateThisApp = "Rate This App";
	public static string AreYouEnjoyingThisApp = "Are You Enjoying This App?";
	public static string WouldYouLikeToRateThisApp = "Would You Like To Rate This App?";
}
