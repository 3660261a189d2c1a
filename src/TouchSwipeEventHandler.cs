/*
 * Swipe callback; unlike the other touch handlers it passes a direction, not a Touch.
 */
using UnityEngine;

public delegate void TouchSwipeEventHandler( object sender, Swipe.SwipeDirection s);
