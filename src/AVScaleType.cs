// Specifies the method used to convert to platform-specific coordinates.
public enum AVScaleType {
	/// <summary>
	/// Width is zero, so it is the default value of this type.
	/// </summary>
	Width = 0,	// Scales using the width
	Height,	// Scales using height
	Both,		// Scales by both width and height, image is stretched
	NoScale		// No scaling should occur
}
