/*
 * Sets up the level-selection screen: two objects slide back and forth in endless loops, and level
 * buttons are enabled and brightened from saved progress and the GameManager scene number. Each
 * level handler stores a value in i_selectedChar, then nextlevel shows an interstitial and loads
 * scene index 2 one second later.
 */
using UnityEngine;

public class levelselection : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{

		iTween.MoveTo(GameObject.Find("anim2"), iTween.Hash("x",7f,"islocal",true,"delay",1f,"time",7.7,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		iTween.MoveTo(GameObject.Find("anim1"), iTween.Hash("x",-7f,"islocal",true,"delay",1.4f,"time",7.7,"easeType",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	
		// A value of 1 unlocks level1 and level2; 2 or more also unlocks level3. A missing key
		// reads as 0, leaving the buttons as the scene set them.
		if(PlayerPrefs.GetInt("levelslocking") == 1)
		{
			GameObject.Find("level1").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("level2").GetComponent<tk2dButton>().enabled = true;
			
			GameObject.Find("level1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("level2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		
		if(PlayerPrefs.GetInt("levelslocking") >= 2)
		{
			GameObject.Find("level1").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("level2").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("level3").GetComponent<tk2dButton>().enabled = true;
			
			GameObject.Find("level1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("level2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("level3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		
		// Enables the buttons without resetting sprite color, so they become clickable but keep
		// their scene tint.
		if(GameManager.Instance.i_SceneNo >= 3)
		{
			GameObject.Find("level1").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("level2").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("level3").GetComponent<tk2dButton>().enabled = true;
		}
	}
	
	void levelaction()
	{
		GameManager.Instance.i_selectedChar = 1;
		// Invoke looks nextlevel up by name, so renaming that method stops this call without a
		// compile error.
		Invoke("nextlevel",1);
		
	}
	void level1action()
	{
		GameManager.Instance.i_selectedChar = 2;
		Invoke("nextlevel",1);
		
	}
	void level2action()
	{
		GameManager.Instance.i_selectedChar = 3;
		Invoke("nextlevel",1);
		
	}
	void level3action()
	{
		GameManager.Instance.i_selectedChar = 4;
		Invoke("nextlevel",1);
		
	}
	void nextlevel()
	{
		AdManager.Instance.ShowAdMobInterstitial();
		Application.LoadLevel(2);
	}
	// Update is called once per frame
	void Update () 
	{
	
	}
}
