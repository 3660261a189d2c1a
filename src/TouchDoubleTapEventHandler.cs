/*
 * Double-tap callback passing the sender and the Unity Touch involved.
 */
using UnityEngine;

public delegate void TouchDoubleTapEventHandler(object sender, Touch t);
