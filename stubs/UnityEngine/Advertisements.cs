// Stand-in for the UnityEngine.Advertisements namespace, which gameplay.cs imports and does not
// use: one empty placeholder type.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}
