using UnityEngine;

public class scaleAim : MonoBehaviour {
	public float x,y,time;
	// Use this for initialization
	void Start () {
		// Swings between the starting scale and 0.1 above it, every 0.7 s, for good.
		iTween.ScaleTo (this.gameObject, iTween.Hash ("x", this.gameObject.transform.localScale.x+0.1f, "y", this.gameObject.transform.localScale.y+0.1f, "time", 0.7f,"loopType",iTween.LoopType.pingPong, "easeType", iTween.EaseType.easeOutElastic));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
