/// <summary>
/// Per cell flags
/// </summary>
[System.FlagsAttribute]
public enum tk2dTileFlags {
	None		= 0x00000000,

	/// <summary>
	/// The flags use bits 24 to 26 and can be combined, for example FlipX | Rot90 is 0x05000000.
	/// </summary>
	FlipX		= 0x01000000,
	FlipY		= 0x02000000,
	Rot90		= 0x04000000,
}
