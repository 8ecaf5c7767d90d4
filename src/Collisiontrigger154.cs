/*
 * Resets GameManager flags and counters at start, then acts as a drop target for several kinds of
 * item, chosen by the entering object's tag or name. Most branches strip the item's drag, tween
 * and scale-effect components and bump a shared GameManager counter. They then use the new count
 * to choose where the item is tweened, so the order of drops decides each slot. Fillbottle1 drops
 * chain an iTween oncomplete into bottleplaced and then, by Invoke, into showbox1item, which
 * reveals the next Box1 child. Other branches recolour this trigger's sprite, remove the trigger,
 * or call gameplay.ointmentdone when the Player count reaches 2.
 */
using UnityEngine;

public class Collisiontrigger154 : MonoBehaviour {
	/// <summary>
	/// Last item handled by a Player, Fillbottle1, Lollypop, Lollypop12 or FinalCookie entry;
	/// showboxitem destroys whatever it holds when it runs.
	/// </summary>
	public GameObject other1;
	public int i;
	/// <summary>
	/// Advanced only by showbox1item and separate from GameManager.Instance.j; Start resets that
	/// shared j but leaves this field at its serialized value.
	/// </summary>
	public int j;
	public GameObject other2;
	/// <summary>
	/// Test3 to Test11 are not cleared here, unlike Test1 and Test2, so values already set stay in
	/// effect for the b1 branch's Test3 and Test4 checks.
	/// </summary>
	void Start()
	{
		GameManager.Instance.Test2=false;
		GameManager.Instance.Test1 = false;
		GameManager.Instance.check1 = false;
		GameManager.Instance.check1 = false;
		GameManager.Instance.check2 = false;
		GameManager.Instance.check3 = false;
		GameManager.Instance.check4 = false;
		GameManager.Instance.check5 = false;
		GameManager.Instance.check6 = false;
		GameManager.Instance.check7 = false;
		GameManager.Instance.check8 = false;
		GameManager.Instance.check9 = false;
		GameManager.Instance.check10 = false;
		GameManager.Instance.check11 = false;
		GameManager.Instance.check12 = false;
		GameManager.Instance.check13 = false;
		GameManager.Instance.check14 = false;
		GameManager.Instance.check15 = false;
		GameManager.Instance.check16 = false;
		GameManager.Instance.check17 = false;
		GameManager.Instance.check18 = false;
		GameManager.Instance.check19 = false;
		GameManager.Instance.check20 = false;
		GameManager.Instance.check21 = false;
		GameManager.Instance.check22 = false;
		GameManager.Instance.check23 = false;
		GameManager.Instance.check24 = false;
		GameManager.Instance.check25 = false;
		GameManager.Instance.check26 = false;
		GameManager.Instance.check27 = false;
		GameManager.Instance.check28 = false;
		GameManager.Instance.check29 = false;
		GameManager.Instance.i=0;
		GameManager.Instance.j=0;
		GameManager.Instance.counter=0;
		GameManager.Instance.dresscounter=0;
		GameManager.Instance.Jeans_Count=0;
		GameManager.Instance.counter1=0;

	}
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Invoke finds showboxitem by its string name after 0.8 s, so renaming that method breaks this
	/// call without a compile error.
	/// </summary>
	void moveBackgrounds1()
	{
		Invoke("showboxitem",0.8f);
	}

	/// <summary>
	/// Shows the Box child indexed by GameManager.Instance.i, which the Player branch advances; Box
	/// needs more than i children or GetChild throws. At i == 30 the child is scaled up and
	/// straight back to zero in the same call, so it ends hidden. other1 is whichever item entered
	/// last, not necessarily the one whose drop led here.
	/// </summary>
	void showboxitem()
	{
		Destroy(other1.gameObject);
		GameObject.Find("Box").transform.GetChild(GameManager.Instance.i).transform.localScale=new Vector3(1f,1f,1f);
		if(GameManager.Instance.i==30)
		{
			GameObject.Find("Box").transform.GetChild(GameManager.Instance.i).transform.localScale=new Vector3(0f,0f,0f);
		}
	}

	/// <summary>
	/// Reached by name through the Fillbottle1 tween's oncomplete, and it defers by name again
	/// through Invoke, so both strings must match the method names.
	/// </summary>
	void bottleplaced()
	{
		Invoke("showbox1item",0.4f);
	}
	
	/// <summary>
	/// Like showboxitem but uses Box1, and index j of this trigger: each run counts one bottle, so
	/// the bottles are shown in the order they were dropped. It is the oncomplete callback of the
	/// Fillbottle1 move, with a 0.4 s delay; the bottle itself is destroyed on its own timer.
	/// </summary>
	void showbox1item()
	{
		// Incremented before use, so the first bottle reveals child 1 and child 0 is never shown
		// here; at j == 30 the child is shown and then rezeroed, ending hidden.
		j+=1;
		GameObject.Find("Box1").transform.GetChild(j).transform.localScale=new Vector3(1f,1f,1f);
		if(j==30)
		{
			GameObject.Find("Box1").transform.GetChild(j).transform.localScale=new Vector3(0f,0f,0f);
		}
	}
     void OnTriggerEnter2D( Collider2D other)
    
    {
      
		// Destroying this trigger's own collider makes the b1 entry take effect once. The four
		// flag checks are independent, so if several are true the last sprite set wins: Test2 and
		// Test4 both true gives "4 3", and with none true the sprite and color stay unchanged.
		if(other.gameObject.name=="b1")
		{
			Destroy(gameObject.GetComponent<BoxCollider2D>());
			if(GameManager.Instance.Test1==true)
			{
				gameObject.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
				gameObject.GetComponent<tk2dSprite>().SetSprite (gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("1"));
			}
			
			
			if(GameManager.Instance.Test2==true)
			{
				gameObject.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
				gameObject.GetComponent<tk2dSprite>().SetSprite (gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("2 3"));

            }
			if(GameManager.Instance.Test3==true)
            {
				gameObject.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
				gameObject.GetComponent<tk2dSprite>().SetSprite (gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("3 2"));

            }
			if(GameManager.Instance.Test4==true)
            {
				gameObject.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
				gameObject.GetComponent<tk2dSprite>().SetSprite (gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("4 3"));

            }
		}

		// Destroy(gameObject) takes effect at the end of the frame, so the lines after it and the
		// later branches still run in this call; the Rect1 sprite is made fully opaque.
		if(other.gameObject.name=="Rect1")
		{
			Destroy(gameObject);
			other.gameObject.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			GameManager.Instance.counter+=1;
			Debug.Log(GameManager.Instance.counter);
		}
		if(other.gameObject.name=="Rect1")
		{
			Destroy(gameObject);
			other.gameObject.GetComponent<tk2dSprite>().color=new Color (1f,1f,1f,1f);
			GameManager.Instance.counter+=1;
			Debug.Log(GameManager.Instance.counter);
		}

		// The collider is disabled rather than destroyed, which still stops repeat entries. For i
		// above 2 no shrink tween runs, so the item stays visible with the paste1 sprite.
		if(other.gameObject.tag=="Player")
		{
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(other.gameObject.GetComponent<iTween>());

			other1=other.gameObject;
			Destroy(other1.GetComponent<ScaleBtnEffect12>());
			// i counts items placed so far; i must be 2 for ointmentdone to be called.
			GameManager.Instance.i+=1;
			Destroy(other1.GetComponent<DDrag>());
			other.gameObject.transform.GetChild(0).transform.localScale=new Vector2(0f,0f);
			other.gameObject.GetComponent<tk2dSprite>().SetSprite (other.gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("paste1"));



			if(GameManager.Instance.i==1)
			{
				iTween.ScaleTo(other.gameObject, iTween.Hash("x",0f,  "y",0f, "islocal",true,"delay",0.3f, "time",1.4f, "easeType", iTween.EaseType.easeOutExpo));

			}
			// Needs an active object named gameplay with a gameplay component; this runs only when
			// the shared count is exactly 2.
			if(GameManager.Instance.i==2)
			{
				iTween.ScaleTo(other.gameObject, iTween.Hash("x",0f,  "y",0f, "islocal",true,"delay",0.3f, "time",1.4f, "easeType", iTween.EaseType.easeOutExpo));
				GameObject.Find("gameplay").GetComponent<gameplay>().ointmentdone();

			}

		}

		if(other.gameObject.tag=="Fillbottle1")
		{
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(other.gameObject.GetComponent<iTween>());

			other1=other.gameObject;
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			// j picks which Box1 child is shown by showbox1item, and it also sets how far the
			// bottle shelf moves along.
			GameManager.Instance.j+=1;
			GameManager.Instance.counter+=1;
			Destroy(other.gameObject.GetComponent<DDrag>());
			GameObject.Find("bottleSound").GetComponent<AudioSource>().Play();

			// The position is set in the old parent's space, and assigning transform.parent
			// afterwards keeps the world position, so the 0.7 local scale is also converted to
			// match the new parent.
			other.gameObject.transform.localPosition=new Vector2(-3.862751f,0.9598413f);

			other.gameObject.transform.localScale=new Vector3(0.7f,0.7f,0.7f);
			other.gameObject.transform.parent=gameObject.transform;
	
			// oncompletetarget is this trigger because the bottleplaced callback lives here,
			// not on the bottle.
			iTween.MoveTo( other.gameObject, iTween.Hash("y",-0.67f,  "time",1f, "looptype", iTween.LoopType.none, "oncomplete","bottleplaced", "oncompletetarget", gameObject ));
			// Gone when its callback shows its Box1 slot, 1 s of move and 0.4 s after.
			Destroy(other.gameObject,1.4f);

			// The shelf steps right by bottle count: the 9th bottle sends Bottlesss1 to x 12.4,
			// the 15th to 18.36, the 22nd to 23.67 and the 29th to 25.67, each over 2 s after 0.4
			// s. Counts between these leave the shelf where it is.
			if(GameManager.Instance.j==9)
			{
				iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x",12.4f, "time",2f, "delay",0.4f, "easeType",iTween.EaseType.easeOutExpo, "looptype", iTween.LoopType.none));
			}
			if(GameManager.Instance.j==15)
			{
				iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x",18.36f, "time",2f, "delay",0.4f, "easeType",iTween.EaseType.easeOutExpo, "looptype", iTween.LoopType.none));
			}
			if(GameManager.Instance.j==22)
			{
				iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x",23.67f, "time",2f, "delay",0.4f, "easeType",iTween.EaseType.easeOutExpo, "looptype", iTween.LoopType.none));
			}
			if(GameManager.Instance.j==29)
			{
				// Zero scale hides the 29th bottle at once, before its destroy timer runs out.
				other.gameObject.transform.localScale=new Vector3(0f,0f,0f);
				iTween.MoveTo(GameObject.Find("Bottlesss1"), iTween.Hash("x",25.67f, "time",2f, "delay",0.4f, "easeType",iTween.EaseType.easeOutExpo, "looptype", iTween.LoopType.none));
			}
			
		}
		// counter is shared with Rect1, Fillbottle1 and FinalCookie entries, so a lollipop's slot
		// depends on every earlier counted drop. Counts 1 and 4 use the same tilted local target;
		// above 4 the item stays where it was dropped, with drag and collider already off.
		if(other.gameObject.tag=="Lollypop")
		{
			Destroy(other.gameObject.GetComponent<iTween>());
			other1=other.gameObject;
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color =new Color(1f,1f,1f,0f);
			GameManager.Instance.counter+=1;
			Destroy(other.gameObject.GetComponent<DDrag>());
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			GameManager.Instance.Test10=true;
			if(GameManager.Instance.counter==1)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,51.41f);
				iTween.MoveTo(other.gameObject,iTween.Hash("x",1.041937f, "y",-2.079293f, "islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==2)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,0);

			
				iTween.MoveTo(other.gameObject,iTween.Hash("x",3.059942f, "y",-2.10107f, "islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==3)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,0);
				iTween.MoveTo(other.gameObject,iTween.Hash("x",1.899516f, "y",-1.660908f, "islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==4)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,51.41f);
				iTween.MoveTo(other.gameObject,iTween.Hash("x",1.041937f, "y",-2.079293f, "islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
		}
		// Same layout scheme as Lollypop but driven by counter1 and Arrow5, with four distinct
		// local targets; Test11 is set on each entry.
		if(other.gameObject.tag=="Lollypop12")
		{
			Destroy(other.gameObject.GetComponent<iTween>());
			other1=other.gameObject;
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color =new Color(1f,1f,1f,0f);
			GameManager.Instance.counter1+=1;
			Destroy(other.gameObject.GetComponent<DDrag>());
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			GameManager.Instance.Test11=true;
			if(GameManager.Instance.counter1==1)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,51.41f);
				iTween.MoveTo(other.gameObject,iTween.Hash("x",-0.2063404f, "y",-2.136132f,"islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter1==2)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,0);
				iTween.MoveTo(other.gameObject,iTween.Hash("x",-0.2221719f, "y",-2.521364f,"islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter1==3)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,0);
				iTween.MoveTo(other.gameObject,iTween.Hash("x",1.693434f, "y",-2.289169f,"islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter1==4)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,51.41f);
				iTween.MoveTo(other.gameObject,iTween.Hash("x",1.260708f, "y",-2.33f,"islocal",true, "time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
		}
		// Nine slots picked by the shared counter, with the ninth also hiding Arrow3; the item is
		// reparented to BG for every count, after its tween starts, keeping its world position.
		if(other.gameObject.tag=="FinalCookie")
		{
			Destroy(other.gameObject.GetComponent<iTween>());
			other1=other.gameObject;
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			GameManager.Instance.counter+=1;
			Destroy(other.gameObject.GetComponent<DDrag>());
			other.gameObject.GetComponent<BoxCollider2D>().enabled=false;
			if(GameManager.Instance.counter==1)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",-0.6363446f, "y",-2.215011f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==2)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",0.1933602f, "y",-2.183065f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==3)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",0.611818f, "y",-2.407678f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==4)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",0.7077438f, "y",-2.69785f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==5)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",0.1170918f, "y",-2.754686f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==6)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",-0.1861624f, "y",-2.394238f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==7)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",-0.2212368f, "y",-2.015424f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==8)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",-0.6242616f, "y",-2.521835f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
			}
			if(GameManager.Instance.counter==9)
			{
				iTween.MoveTo(other.gameObject,iTween.Hash("x",0.3171913f, "y",-2.588684f,"time",1f,   "looptype", iTween.LoopType.none,"delay",0.1f));
				GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,0f);
			}
			other.gameObject.transform.parent=GameObject.Find("BG").transform;
		}
	}
}
