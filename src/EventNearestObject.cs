using UnityEngine;

/// <summary>
/// Defines the event callback when an object is selectde by mouse click in the scene.
/// </summary>
public delegate void EventNearestObject( Transform trans, int index );
