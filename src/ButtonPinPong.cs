/*
 * On start, iTween pulses the object's x and y scale toward 1 with an elastic ease, looping
 * forever.
 */
using UnityEngine;

public class ButtonPinPong : MonoBehaviour {
	// Use this for initialization
	void Start () {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));
	}
}
