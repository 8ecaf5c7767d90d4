/*
 * Moves this object back and forth forever by the offset (xAxis, yAxis), each leg taking time
 * seconds, and flips its tk2d sprite between legs.
 */
using UnityEngine;
using System.Collections;

public class ToAndFro : MonoBehaviour {
	public float xAxis;
	public float yAxis;
	public float time;
	// Use this for initialization
	void Start () {
		StartCoroutine(toandfro ());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator toandfro(){
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo (this.gameObject, iTween.Hash ("x", this.gameObject.transform.position.x + xAxis, "y", this.gameObject.transform.position.y + yAxis, "time", time, "easeType", iTween.EaseType.linear));
		// Waits out the tween so the flip comes after the move ends.
		yield return new WaitForSeconds (time);
		this.gameObject.GetComponent<tk2dSprite> ().FlipX = !this.gameObject.GetComponent<tk2dSprite> ().FlipX;
		// Reads the position after the outbound leg, so x 2 with xAxis 3 goes out to 5, then back
		// to 2.
		iTween.MoveTo (this.gameObject, iTween.Hash ("x", this.gameObject.transform.position.x - xAxis, "y", this.gameObject.transform.position.y - yAxis, "time", time, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (time);

		// Loops by starting a new coroutine, so each cycle repeats the 0.1 s opening wait.
		StartCoroutine (toandfro ());
	}
	void onGems(int i){
		// Hides the object named gm plus i by zeroing its alpha; for example, 3 finds gm3.
		GameObject.Find ("gm"+i).GetComponent<tk2dSprite> ().color = new Color(1f,1f,1f,0f);
	}
}
