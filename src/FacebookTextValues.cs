/*
 * Static failure-message strings for posting, writable at runtime like the other text classes.
 */
using UnityEngine;

public class FacebookTextValues {
	public static string Failed = "Failed";
	public static string FailedToPost = "Failed To Post";
}
