/*
 * Callback for a moving touch, passing the sender and current Touch.
 */
using UnityEngine;

public delegate void TouchMovedEventHandler(object sender, Touch t);
