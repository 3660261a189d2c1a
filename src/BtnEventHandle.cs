/*
 * Same signature as AVtk2dButtonOnClickDelegate, but the two delegate types are not
 * interchangeable.
 */
using System;

public delegate void BtnEventHandle( object sender , EventArgs e );
