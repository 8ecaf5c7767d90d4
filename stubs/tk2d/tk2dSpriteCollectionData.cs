// Stand-in for 2D Toolkit's sprite collection. The art isn't here: each name stands for a blank
// placeholder sprite, given an id of its own the first time it is asked for.
using System.Collections.Generic;

public class tk2dSpriteCollectionData
{
	/// <summary>The one collection every sprite draws from unless set.</summary>
	public static readonly tk2dSpriteCollectionData Placeholders = new tk2dSpriteCollectionData();

	public readonly List<string> spriteNames = new List<string>();

	public int GetSpriteIdByName(string name)
	{
		if (!spriteNames.Contains(name))
		{
			spriteNames.Add(name);
		}
		return spriteNames.IndexOf(name);
	}
}
