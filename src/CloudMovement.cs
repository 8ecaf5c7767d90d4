using UnityEngine;

public class CloudMovement : MonoBehaviour {

	// Use this for initialization
	void Start () 
    {
        // Moves only along x, to a fixed point, over 30 seconds, once.
        iTween.MoveTo(gameObject, iTween.Hash("x", 12.78f,"easeType", iTween.EaseType.linear, "time", 30f));
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}
}
