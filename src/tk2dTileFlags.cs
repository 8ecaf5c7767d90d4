/// <summary>
/// Bit flags in a tile value's top byte; combine with OR, e.g. FlipX | Rot90 = 0x05000000.
/// </summary>
[System.Flags]
public enum tk2dTileFlags
{
	None = 0x00000000,
	FlipX = 0x01000000,
	FlipY = 0x02000000,
	Rot90 = 0x04000000,
}
