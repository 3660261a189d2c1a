/*
 * Callback with the sender and the Unity Touch when a touch begins.
 */
using UnityEngine;

public delegate void TouchBeginEventHandler(object sender, Touch t);
