// Stand-in for 2D Toolkit's sprite animator: it shows no frames, and keeps whether it is playing.
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
	public bool Playing { get; private set; }

	public void Play()
	{
		Playing = true;
	}

	public void Stop()
	{
		Playing = false;
	}
}
