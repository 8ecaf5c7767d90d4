/*
 * Plays a one-time elastic squash and stretch on this object through three delayed iTween scale
 * tweens, ending at scale one.
 */
using UnityEngine;

public class BigJellyEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {


		iTween.ScaleTo (this.gameObject, 
			iTween.Hash ("x", 1.7f, "y", 1.4f, "time", 1.5f, "delay", 2.5f, "easetype", iTween.EaseType.easeOutElastic));

		// Starts 0.2 s after the first tween, well inside its 1.5 s run.
		iTween.ScaleTo (this.gameObject, 
			iTween.Hash ("x", 1.3f, "y", 1.8f, "time", 1.5f, "delay", 2.7f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo (this.gameObject, 
			iTween.Hash ("x", 1f, "y", 1f, "time", 1.5f, "delay", 2.9f, "easetype", iTween.EaseType.easeOutElastic));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
