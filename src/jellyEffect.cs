/*
 * Plays a one-time elastic wobble on this object: widened, then stretched tall, then back to scale
 * one, via three delayed iTween scale tweens.
 */
using UnityEngine;

public class jellyEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {


		iTween.ScaleTo (this.gameObject, 
			iTween.Hash ("x", 1.4f, "y", 1f, "time", 1.5f, "delay", 2.5f, "easetype", iTween.EaseType.easeOutElastic));

		// Follows the first tween by only 0.2 s.
		iTween.ScaleTo (this.gameObject, 
			iTween.Hash ("x", 1f, "y", 1.4f, "time", 1.5f, "delay", 2.7f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo (this.gameObject, 
			iTween.Hash ("x", 1f, "y", 1f, "time", 1.5f, "delay", 2.9f, "easetype", iTween.EaseType.easeOutElastic));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
