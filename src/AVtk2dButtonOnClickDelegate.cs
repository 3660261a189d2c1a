/*
 * Button click callback in the standard sender-and-event-args shape.
 */
using System;
using UnityEngine;

public delegate void AVtk2dButtonOnClickDelegate(object sender, EventArgs e);
