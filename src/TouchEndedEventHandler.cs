/*
 * Callback when a touch ends, given the sender and the Touch.
 */
using UnityEngine;

public delegate void TouchEndedEventHandler(object sender, Touch t);
