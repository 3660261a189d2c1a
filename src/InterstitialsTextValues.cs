/*
 * Static title and error strings for video adverts, writable at runtime.
 */
using UnityEngine;

public class InterstitialsTextValues {

	public static string VideoAdvert = "Video Advert";
	public static string NoContentAvailable = "No Content Available";
	public static string AnErrorHasOccurred = "An Error Has Occurred";
}
