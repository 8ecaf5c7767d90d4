using UnityEngine;

/// <summary>
/// The idle pulse on the title and the play button once they are in place: the scale swings to
/// 1.1 and back, for good.
/// </summary>
public class PlayButtonTween : MonoBehaviour {

	void Start () {
		iTween.ScaleTo(gameObject, iTween.Hash("x", 1.1f, "y", 1.1f, "time", 0.8f, "easeType", iTween.EaseType.easeInOutSine, "loopType", iTween.LoopType.pingPong));
	}
}
