// Stand-in for 2D Toolkit's sprite: a plain stand-in for the renderer plug-in, drawing nothing.
// It keeps the colour, sorting order, scale, flip and the name of the sprite it shows now.
using UnityEngine;

[RequireComponent(typeof(Renderer))]
public class tk2dSprite : MonoBehaviour
{
	public Color color = Color.white;
	public Vector3 scale = Vector3.one;
	public bool FlipX;
	public tk2dSpriteCollectionData Collection = tk2dSpriteCollectionData.Placeholders;
	/// <summary>The name of the sprite it shows now.</summary>
	public string spriteName = "";

	public int SortingOrder
	{
		get { return GetComponent<Renderer>().sortingOrder; }
		set { GetComponent<Renderer>().sortingOrder = value; }
	}

	public void SetSprite(int newSpriteId)
	{
		spriteName = Collection.spriteNames[newSpriteId];
	}
}
