// Stand-in for 2D Toolkit's button: a press and release on its collider, while it is enabled,
// sends messageName to targetObject. A disabled button gets no pointer messages and does nothing.
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName = "";
	bool pressed;

	void OnMouseDown()
	{
		pressed = true;
	}

	void OnMouseUp()
	{
		if (pressed && targetObject != null)
		{
			targetObject.SendMessage(messageName);
		}
		pressed = false;
	}
}
