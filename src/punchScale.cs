using UnityEngine;

public class punchScale : MonoBehaviour {
	public float x,y,time;
	// Use this for initialization
	void Start () {
		// Punches scale by fixed amounts and repeats forever, once per time seconds.
		iTween.PunchScale (this.gameObject, iTween.Hash ("x", 0.3324783f, "y", -3.150789f, "time", time, "loopType", iTween.LoopType.loop));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
