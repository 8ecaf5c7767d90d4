// A small working replacement for the iTween plug-in's path component, written from its callers
// in src/: a named row of way points in the scene, for iTween.MoveTo's "path".
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName = "";
	public Vector3[] nodes = new Vector3[0];

	/// <summary>The nodes of the path of that name on an active object of the loaded scene, or null.</summary>
	public static Vector3[] GetPath(string requestedName)
	{
		foreach (GameObject go in PlayerLoop.Objects)
		{
			iTweenPath path = go.GetComponent<iTweenPath>();
			if (go.activeInHierarchy && path != null && path.pathName == requestedName)
			{
				return path.nodes;
			}
		}
		return null;
	}
}
