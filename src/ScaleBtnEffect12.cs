using UnityEngine;

/// <summary>
/// The idle pulse on the thing to tap or drag next: the scale swings to 0.1 above its size and
/// back until iTween.Stop ends it and the component is removed.
/// </summary>
public class ScaleBtnEffect12 : MonoBehaviour {

	void Start () {
		iTween.ScaleTo(gameObject, iTween.Hash("x", transform.localScale.x + 0.1f, "y", transform.localScale.y + 0.1f, "time", 0.5f, "easeType", iTween.EaseType.easeInOutSine, "loopType", iTween.LoopType.pingPong));
	}
}
