using UnityEngine;

// This needed to move out of the Editor namespace for the II2DTileMap interface.
[System.Flags]
public enum tk2dTileFlags {
	None				= 0,
	/// <summary>
	/// The flags sit in the top bits, from bit 24 up, so they can be ORed onto a tile index held in
	/// the low 24 bits.
	/// </summary>
	FlipX				= 1 << 24,
	FlipY				= 1 << 25,
	Rot90				= 1 << 26,
};
