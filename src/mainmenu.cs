/*
 * Plays the main menu intro as a chain of iTween callbacks: the car slides in, cararrived stops
 * the tyre tweens and brings in the title and play button, and playbtnarrived attaches
 * PlayButtonTween to both. A coroutine blinks the shining object without end. The play handler
 * shows a banner and loads scene 1; the other two open store pages.
 */
using UnityEngine;
using System.Collections;

public class mainmenu : MonoBehaviour 
{

public GameObject car;
public GameObject tyre;
public GameObject tyre1;
public GameObject shining;
public GameObject title;
public GameObject title1;
public GameObject playbtn;

	// Use this for initialization
	void Start () 
	{
		// oncompletetarget sends cararrived to this object instead of the car.
		iTween.MoveTo(car, iTween.Hash("x",-0.14f,"islocal",true,"time",1.7,"easeType",iTween.EaseType.easeOutBack,"oncomplete","cararrived","oncompletetarget",gameObject));
		StartCoroutine(lightsanim());
		
	}
	/// <summary>
	/// Each pass waits 0.34 s twice, so one blink cycle lasts 0.68 s; it then starts a fresh copy
	/// of itself instead of looping.
	/// </summary>
	IEnumerator lightsanim()
	{
		yield return new WaitForSeconds(0.34f);
		shining.SetActive(false);
		yield return new WaitForSeconds(0.34f);
		shining.SetActive(true);
		StartCoroutine(lightsanim());
	}
	void cararrived()
	{
		iTween.Stop(tyre);
		iTween.Stop(tyre1);
		iTween.ScaleTo(title1, iTween.Hash("x",1f,"y",1f,"islocal",true,"delay",0.5f,"time",1.7,"easeType",iTween.EaseType.easeOutBack));
		iTween.MoveTo(playbtn, iTween.Hash("x",2.25f,"islocal",true,"delay",0.7f,"time",1.7,"easeType",iTween.EaseType.easeOutBack,"oncomplete","playbtnarrived","oncompletetarget",gameObject));

	}
	void playbtnarrived()
	{
		title1.AddComponent<PlayButtonTween>();
		playbtn.AddComponent<PlayButtonTween>();
	}
	void playbtnaction()
	{
		AdManager.Instance.ShowAdMobBanner();
		Application.LoadLevel(1);
	}
	void morebtnaction()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		
	}
	void ratebtnaction()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.game");

	}
	// Update is called once per frame
	void Update () 
	{
		
	}
}
