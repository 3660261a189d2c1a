/*
 * Tap callback receiving the sender and the Unity Touch behind it.
 */
using UnityEngine;

public delegate void TouchTapEventHandler(object sender, Touch t);
