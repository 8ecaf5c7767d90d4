/*
 * Runs a single clock sweep: startfunction12 resets the needle angle, rotates it linearly with
 * iTween and starts the ticking sound, and iTween's completion callback stopclock halts the
 * needle, silences the sound and deactivates the clock.
 */
using UnityEngine;


public class ClockRotation : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
		
	}
	void startfunction12()
	{
		Debug.Log("testing start function");
	
		
		GameObject.Find("needle").transform.localRotation = Quaternion.Euler(0,0,346.38f);
		iTween.RotateTo(GameObject.Find("needle"),iTween.Hash("z",-360f,"islocal",true,"delay",0.2f,"speed",70f,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.none,"oncomplete","stopclock","oncompletetarget",gameObject));
		GameObject.Find("clocksound").GetComponent<AudioSource>().Play();
	
		
	}
	void stopclock()
	{
		iTween.Stop(GameObject.Find("needle"));
		Destroy(GameObject.Find("needle").GetComponent<iTween>());
			GameObject.Find("clocksound").GetComponent<AudioSource>().Stop();
		// GameObject.Find returns only active objects, so after this the clock can no longer be
		// found by name.
		GameObject.Find("clock").SetActive(false);
	}
	// Update is called once per frame
	void Update () 
	{
		
	}
}
