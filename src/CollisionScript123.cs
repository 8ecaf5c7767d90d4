/*
 * Handles 2D trigger contacts between this object and the items the player drags onto it across
 * several mini-game scenes, choosing a branch by the other object's name or tag. Each branch
 * removes dragging and collision from the dropped item, plays sounds, particles and iTween
 * animations, and updates counters and flags on the shared GameManager singleton. Start zeroes
 * those GameManager values, and Update refreshes the list of "stick" objects that the trigger
 * branches switch on and off. Several private methods run later through Invoke or an iTween
 * oncomplete string, so their names must match those strings. The other1 field keeps the last item
 * handled, and fishcollect and addeffect read it.
 */
using UnityEngine;

public class CollisionScript123 : MonoBehaviour {
	
	/// <summary>
	/// This class's own counter; the trigger branches count with GameManager.Instance.counter and
	/// counter1, not with this field.
	/// </summary>
	public int counter;
	/// <summary>
	/// The last object a trigger branch handled. fishcollect and addeffect read it, so one of those
	/// branches must run before either method.
	/// </summary>
	public GameObject other1;
	public Transform[] array12;
	/// <summary>
	/// Starts at 3 in Start and goes up by one each time the tray enters, so after the first tray
	/// arrival it is 4.
	/// </summary>
	public int i;
	/// <summary>
	/// Filled in each Update with every active object tagged "stick". The stick and tray branches
	/// loop over it to turn those objects' colliders off and on.
	/// </summary>
	public GameObject[] insect;
	/// <summary>
	/// Resets the GameManager counters and flags that the trigger branches read. Without this,
	/// tests such as counter == 3 or !test2 would start from whatever values GameManager already
	/// held.
	/// </summary>
	void Start () {
		GameManager.Instance.counter=0;
		GameManager.Instance.counter1=0;
		GameManager.Instance.new1counter=0;
		GameManager.Instance.test2=false;
		GameManager.Instance.test1=false;
		GameManager.Instance.check1=false;
		GameManager.Instance.check1=false;
		GameManager.Instance.check2=false;
		GameManager.Instance.check3=false;
		GameManager.Instance.check4=false;
		GameManager.Instance.check5=false;
		GameManager.Instance.check6=false;
		GameManager.Instance.check7=false;
		GameManager.Instance.check8=false;
		GameManager.Instance.check9=false;
		GameManager.Instance.check10=false;
		GameManager.Instance.check11=false;
		GameManager.Instance.check12=false;
		GameManager.Instance.check13=false;
		GameManager.Instance.check14=false;
		GameManager.Instance.check15=false;
		GameManager.Instance.check16=false;
		GameManager.Instance.check17=false;
		GameManager.Instance.check18=false;
		GameManager.Instance.check19=false;
		GameManager.Instance.check20=false;
		GameManager.Instance.check21=false;
		GameManager.Instance.check22=false;
		GameManager.Instance.check23=false;
		GameManager.Instance.check24=false;
		GameManager.Instance.check25=false;
		GameManager.Instance.check26=false;
		GameManager.Instance.check27=false;
		GameManager.Instance.check28=false;
		GameManager.Instance.check29=false;
		// The tray branch increments this, so the first tray arrival makes it 4, the second 5, and
		// so on.
		i=3;
		GameManager.Instance.dresscounter=0;
	}
	
	// Update is called once per frame
	void Update () {
		// FindGameObjectsWithTag returns only active objects. The array is rebuilt every frame, so
		// sticks that have been destroyed or hidden drop out of it by the next frame.
		insect = GameObject.FindGameObjectsWithTag("stick");
	}

	/// <summary>
	/// iTween calls this by name when the egg's drop tween in the Eggss branch finishes. It must
	/// keep this name even though its body is empty.
	/// </summary>
	void moveBackgrounds1234() {
	}

	/// <summary>
	/// Clears check11 and enables Hurdle2's collider so Hurdle2 can take part in collisions again.
	/// </summary>
	void scale12() {
		GameManager.Instance.check11=false;
		GameObject.Find("Hurdle2").GetComponent<BoxCollider2D>().enabled=true;
	}
		
	/// <summary>
	/// Sets the three coin sprites to opaque white and enables their colliders, so the coins show
	/// and can be hit again.
	/// </summary>
	private void scale123() {
		GameObject.Find("Coins").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		GameObject.Find("Coins3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		GameObject.Find("Coins2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		GameObject.Find("Coins").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("Coins3").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("Coins2").GetComponent<BoxCollider2D>().enabled=true;
	}
	/// <summary>
	/// Destroys other1's object one second from now. When the shared counter has reached exactly
	/// 25, it also turns off this object's collider and removes String's drag component, so no more
	/// drags or catches happen.
	/// </summary>
	private void fishcollect() {
		Destroy (other1.gameObject, 1);
		if (GameManager.Instance.counter == 25) {
			gameObject.GetComponent<BoxCollider2D>().enabled=false;
			Destroy(GameObject.Find("String").GetComponent<DDrag>());
		}
	}
	/// <summary>
	/// Plays the star sound and particles, re-enables this object's collider, and makes String
	/// draggable again. It then tweens String to world y 3.9366 over 0.5 s after a 0.1 s delay.
	/// </summary>
	private void hello() {
		GameObject.Find("StarSoun").GetComponent<AudioSource>().Play();
		GameObject.Find("StarParticles").GetComponent<ParticleSystem>().Play();
		gameObject.GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("String").AddComponent<DDrag>();
		iTween.MoveTo(GameObject.Find("String"), iTween.Hash("y", 3.9366f, "time", 0.5f, "easetype", iTween.EaseType.easeInBack, "delay", 0.1f));

	}
	/// <summary>
	/// iTween calls this when the Replaybtn bounce in the fishes1 branch ends. It adds
	/// DownArrowEffect to the button and shrinks String to zero scale.
	/// </summary>
	private void replaybtnarrived() {
		GameObject.Find("Replaybtn").AddComponent<DownArrowEffect>();
		GameObject.Find("String").transform.localScale=new Vector3(0,0,0);
	}
	/// <summary>
	/// color1 to color9 each set one cookie's tint to opaque white. The cookie branches call them
	/// by name through Invoke 1.25 s after the cookie is hit.
	/// </summary>
	private void color1() {
		GameObject.Find("Cookie1").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color2() {
		GameObject.Find("Cookie2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color3() {
		GameObject.Find("Cookie3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color4() {
		GameObject.Find("Cookie4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color5() {
		GameObject.Find("Cookie5").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color6() {
		GameObject.Find("Cookie6").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color7() {
		GameObject.Find("Cookie7").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color8() {
		GameObject.Find("Cookie8").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	private void color9() {
		GameObject.Find("Cookie9").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
	}
	/// <summary>
	/// Loads the scene at build index 1, which replaces the current scene.
	/// </summary>
	private void Nextscness() {
		Application.LoadLevel(1);
	}
	/// <summary>
	/// Runs 1.5 s after a stick is picked, through Invoke in the stick branch. It makes picker
	/// draggable again, re-enables the collider on the object named "collider", and puts picker
	/// back at its start position with the button effect added.
	/// </summary>
	void resetpicker() {
		GameObject.Find("picker").AddComponent<DDrag>();
		GameObject.Find("collider").GetComponent<BoxCollider2D>().enabled=true;
		GameObject.Find("picker").transform.localPosition=new Vector2(2.516591f,0.8497579f);
		GameObject.Find("picker").AddComponent<ScaleBtnEffect12>();
	}

	/// <summary>
	/// Every if below is separate, with no else, so an object whose name and tag match more than
	/// one test runs each of those branches in order. Each GameObject.Find here needs a matching
	/// active object in the scene; if none exists, Find returns null and the next member access
	/// throws.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other) {
		// tool6 and tool7 mirror each other. Dropping one removes its drag and collider, draws it
		// above lower sorting orders, hides the tray and the other tool, then turns it and slides
		// it into place.
		if (other.gameObject.name == "tool6") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			// GameObject.Find only locates active objects. Once tray and tool7 are hidden here,
			// later Find calls by those names get null until the objects are made active again.
			GameObject.Find("tray").SetActive(false);
			GameObject.Find("tool7").SetActive(false);
			other.gameObject.transform.localRotation=Quaternion.Euler(0, 0, 59.83f);
			// iTween MoveTo with no islocal key moves in world space. The target point is the same
			// for tool6 and tool7.
			iTween.MoveTo(other.gameObject, iTween.Hash("x",-0.1791632f,"y",-1.358818f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.check1 = true;
			other1 = other.gameObject;
		}
		// The mirror of the tool6 branch. It hides tool6 instead of tool7 and sets check2 rather
		// than check1.
		if (other.gameObject.name == "tool7") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			GameObject.Find("tray").SetActive(false);
			GameObject.Find("tool6").SetActive(false);
			other.gameObject.transform.localRotation=Quaternion.Euler(0, 0, 59.83f);
			iTween.MoveTo(other.gameObject, iTween.Hash("x",-0.1791632f,"y",-1.358818f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.check2 = true;
			other1 = other.gameObject;
		}
		// Picking a stick. The shared counter goes up, the tray slides in, and this object's
		// collider and every stick's collider are turned off until the tray arrives. For example,
		// the first stick makes counter 1 and shows child 0; the tray branch then uses counter 1
		// to place c2.
		if (other.gameObject.tag == "stick") {
			Debug.Log("123");
			GameManager.Instance.counter = GameManager.Instance.counter + 1;
			iTween.MoveTo(GameObject.Find("tray"), iTween.Hash("x",2.815429f,"time",0.4f,"easetype", iTween.EaseType.easeInBack));
			GameObject.Find("tray").GetComponent<BoxCollider2D>().enabled=true;
			// With this object's collider off, no new trigger contacts reach this script from it
			// until some code enables it again.
			gameObject.GetComponent<BoxCollider2D>().enabled=false;
			// Destroy is deferred to the end of the frame, so the following lines can still change
			// other.gameObject in this call.
			Destroy(other.gameObject);
			// For counters 1, 2 and 3, child 0 is set to full scale. Any other count leaves it as
			// it is.
			if (GameManager.Instance.counter == 1) {
				transform.GetChild(0).gameObject.transform.localScale=new Vector2(1,1);
			}
			if (GameManager.Instance.counter == 2) {
				transform.GetChild(0).gameObject.transform.localScale=new Vector2(1,1);
			}

			if (GameManager.Instance.counter == 3) {
				transform.GetChild(0).gameObject.transform.localScale=new Vector2(1,1);
			}
			Destroy (other.gameObject.GetComponent<BoxCollider2D>());
			// Removing picker's drag locks it in place until resetpicker adds a new DDrag after
			// 1.5 s.
			Destroy (GameObject.Find("picker").GetComponent<DDrag>());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.parent = gameObject.transform;
			iTween.ShakeScale(gameObject, iTween.Hash("x",0.02f,"y",0.02f,"time",0.4f,"easetype", iTween.EaseType.easeInBack));
			other1 = other.gameObject;
			// Switches picker to the sprite named "close" in its own tk2d collection. The tray
			// branch later switches it back to "open".
			GameObject.Find("picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("close"));
			// Invoke finds the method by its name string, so renaming resetpicker would silently
			// stop this reset.
			Invoke("resetpicker", 1.5f);
			// Uses the array from the most recent Update.
			foreach (GameObject stick in insect) {
				stick.GetComponent<BoxCollider2D>().enabled=false;
			}
		}
		// Tray arrival. Its collider is turned off so it counts once, and the piece chosen by the
		// current counter is parented to the tray and tweened to a local offset after a 0.2 s
		// delay. Counter 1 places c2 at (0.155, 0.25), 2 places c3 at (-0.280, 0.38), and 3 places
		// c4 at (0.280, 0.38).
		if (other.gameObject.name == "tray") {
			i++;
			other.gameObject.GetComponent<BoxCollider2D> ().enabled = false;
			if(GameManager.Instance.counter==1)
			{
				// Setting transform.parent keeps the world position. The islocal tween then moves
				// c2 within the tray's space, so it rides along with the tray.
				GameObject.Find("c2").transform.parent=other.gameObject.transform;
				iTween.MoveTo(GameObject.Find("c2"),iTween.Hash("x",0.1548221f,"y",0.25f,"time",0.3f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.easeInBack));
			}
			if(GameManager.Instance.counter==2)
			{
				GameObject.Find("c3").transform.parent=other.gameObject.transform;
				iTween.MoveTo(GameObject.Find("c3"),iTween.Hash("x",-0.2797544f,"y",0.38f,"time",0.3f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.easeInBack));
				
			}
			if(GameManager.Instance.counter==3)
			{
				GameObject.Find("c4").transform.parent=other.gameObject.transform;
				iTween.MoveTo(GameObject.Find("c4"),iTween.Hash("x",0.2797544f,"y",0.38f,"time",0.3f,"islocal",true,"delay",0.2f,"easetype",iTween.EaseType.easeInBack));
				
			}
			// Lets the remaining sticks be picked again, undoing the stick branch's loop.
			foreach (GameObject stick in insect) {
				stick.GetComponent<BoxCollider2D>().enabled=true;
			}
			GameObject.Find("picker").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("picker").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("open"));
		// After the third stick, picker is destroyed and gameplay.destroypicker is called. The
		// tray still gets its exit tween below.
		if(GameManager.Instance.counter==3)
		{
		Destroy(GameObject.Find("picker"));
			GameObject.Find("gameplay").GetComponent<gameplay>().destroypicker();
		}
			// Sends the tray off to world x 7.815 after a 1 s delay, so the placed piece is seen
			// first.
			iTween.MoveTo(GameObject.Find("tray"), iTween.Hash("x",7.815429f,"time",1f,"delay",1f,"easetype", iTween.EaseType.easeInBack));
		}
		// box1 and shake share one reward gate: the effects run only while test2 is false, and
		// they then set test2. For example, the first box1 drop after Start plays the particles,
		// hides item3 and sets test2, so a later shake drop skips its reward.
		if (other.gameObject.tag == "box1") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			// The item first shrinks to 0.1. On the rewarded drop it is widened to 0.12 by 0.1
			// further down.
			other.gameObject.transform.localScale = new Vector2 (0.1f, 0.1f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.463632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			// targetitem3 is set just before it is tested, so the condition below depends only on
			// test2.
			GameManager.Instance.targetitem3 = true;
			GameManager.Instance.test4=true;
			other1 = other.gameObject;
			other.gameObject.transform.parent = gameObject.transform;
			// This is where the reward gate is checked.
			if (GameManager.Instance.targetitem3 && !(GameManager.Instance.test2)) {
				Debug.Log ("level1");
				other.gameObject.transform.localScale= new Vector2 (0.12f, 0.1f);
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item3").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test2=true;
		}
		}
		// The same steps as box1, but this branch sets targetitem4 and hides item4.
		if (other.gameObject.tag == "shake") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0.1f, 0.1f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.463632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.targetitem4 = true;
			GameManager.Instance.test4=true;
			other1 = other.gameObject;
			other.gameObject.transform.parent = gameObject.transform;
			if (GameManager.Instance.targetitem4 && !(GameManager.Instance.test2)) {
				Debug.Log ("level1");
				other.gameObject.transform.localScale= new Vector2 (0.12f, 0.1f);
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item4").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test2=true;
			}
		}
		// The dropped dress is scaled to zero, so it disappears while it tweens down. On Level1
		// the Arrows hint is also made fully transparent.
		if (other.gameObject.tag == "mandress") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0, 0);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.463632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.targetitem1 = true;
			// test2 is set to true and then to false before the test below. The test therefore
			// always passes here, so every mandress drop plays the reward and hides item1.
			GameManager.Instance.test2=true;
			if(GameManager.Instance.Level1)
				GameObject.Find("Arrows").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameManager.Instance.test2=false;
			other1 = other.gameObject;
			other.gameObject.transform.parent = gameObject.transform;
			// The item is given a visible scale again only here, at 0.12 by 0.1.
			if (GameManager.Instance.targetitem1 && !(GameManager.Instance.test2)) {
				Debug.Log ("level1");
				other.gameObject.transform.localScale= new Vector2 (0.12f, 0.1f);
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item1").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test2=true;
		}
		}
		
		// Like mandress, but it hides item2. Because test2 is cleared first, the reward runs on
		// every manshoes drop.
		if (other.gameObject.tag == "manshoes") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0, 0);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.483632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.targetitem2 = true;
			GameManager.Instance.test2=false;
			other1 = other.gameObject;
			if(GameManager.Instance.Level1)
				GameObject.Find("Arrows").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			other.gameObject.transform.parent = gameObject.transform;
			// Both the Level5 path and the other path play the same reward steps.
			if(GameManager.Instance.Level5) {
				if (GameManager.Instance.targetitem2 && !(GameManager.Instance.test2)) {
					GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
					GameObject.Find("truesound").GetComponent<AudioSource>().Play();
					GameObject.Find("item2").transform.localScale=new Vector2(0,0);
					GameManager.Instance.test2=true;
				}
			}
			else
			if (GameManager.Instance.targetitem2 && !(GameManager.Instance.test2)) {
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item2").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test2=true;
			}
				}
		// mandress1 and manshoes1 also add one to the shared counter. They clear test2 right
		// before the check, so each drop plays the reward. mandress1 hides item5 and manshoes1
		// hides item4.
		if (other.gameObject.tag == "mandress1") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0.1f, 0.1f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.483632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.counter++;
			other1 = other.gameObject;
			GameManager.Instance.targetitem7 = true;
			GameManager.Instance.test2=false;
			other.gameObject.transform.parent = gameObject.transform;
			if (GameManager.Instance.targetitem7 && !(GameManager.Instance.test2)) {
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item5").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test2=true;
		}
		}
		// The same pattern as mandress1, but the item is scaled to 0.2 and item4 is hidden.
		if (other.gameObject.tag == "manshoes1") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0.2f, 0.2f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.483632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.counter++;
			other1 = other.gameObject;
			GameManager.Instance.targetitem6 = true;
			GameManager.Instance.test2=false;
			other.gameObject.transform.parent = gameObject.transform;
			if (GameManager.Instance.targetitem6 && !(GameManager.Instance.test2)) {
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item4").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test2=true;
			}
		}
		// From here each accessory branch clears its own flag right before the check, so every
		// drop of that tag plays the reward. manglases uses test3 and item3, jewelary uses test4
		// and item4, crown uses test4 and item6, and necklace uses test5 and item5.
		if (other.gameObject.tag == "manglases") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0.34f, 0.34f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.533632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.targetitem3 = true;
			GameManager.Instance.test3=false;
			other1 = other.gameObject;
			other.gameObject.transform.parent = gameObject.transform;
			if (GameManager.Instance.targetitem3 && !(GameManager.Instance.test3)) {
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item3").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test3=true;
		}
		}
		if (other.gameObject.tag == "jewelary") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0.34f, 0.34f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.533632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.targetitem4 = true;
			GameManager.Instance.test4=false;
			other1 = other.gameObject;
			other.gameObject.transform.parent = gameObject.transform;
			if (GameManager.Instance.targetitem4 && !(GameManager.Instance.test4)) {
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item4").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test4=true;
		}
		}
		// crown has its own scale of 0.12 by 0.14. It sets targetitem9 but shares test4 with
		// jewelary.
		if (other.gameObject.tag == "crown") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0.12f, 0.14f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.533632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.targetitem9 = true;
			GameManager.Instance.test4=false;
			other1 = other.gameObject;
			other.gameObject.transform.parent = gameObject.transform;
			if (GameManager.Instance.targetitem9 && !(GameManager.Instance.test4)) {
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item6").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test4=true;
		}
		}
		// necklace is scaled to 0.34 and lowered to y -1.534, the same as manglases and jewelary.
		if (other.gameObject.tag == "necklace") {
			Debug.Log ("123");
			Destroy (other.gameObject.GetComponent<DDrag> ());
			other.gameObject.GetComponent<tk2dSprite> ().SortingOrder = 21;
			Destroy (other.gameObject.GetComponent<BoxCollider2D> ());
			GameObject.Find("PickSound").GetComponent<AudioSource>().Play();
			other.gameObject.transform.localScale = new Vector2 (0.34f, 0.34f);
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.533632f,"time",0.7f,"easetype", iTween.EaseType.easeInBack));
			GameManager.Instance.targetitem5 = true;
			GameManager.Instance.test5=false;
			other1 = other.gameObject;
			other.gameObject.transform.parent = gameObject.transform;
			if (GameManager.Instance.targetitem5 && !(GameManager.Instance.test5)) {
				GameObject.Find("trueparticle").GetComponent<ParticleSystem>().Play();
				GameObject.Find("truesound").GetComponent<AudioSource>().Play();
				GameObject.Find("item5").transform.localScale=new Vector2(0,0);
				GameManager.Instance.test5=true;
		}
		}
		// The String is made a child of the fish so it follows the fish from now on. When the
		// Replaybtn bounce finishes, iTween calls replaybtnarrived on this object.
		if (other.gameObject.tag == "fishes1") {
						Destroy (GameObject.Find("String").GetComponent<DDrag> ());
		GameObject.Find("String").transform.parent=other.gameObject.transform;
		GameObject.Find("GameoverSound").GetComponent<AudioSource>().Play();
		GameObject.Find("Text").transform.localScale=new Vector3(1,1,1);
		iTween.MoveTo(GameObject.Find("Replaybtn"), iTween.Hash("y", -1.16f, "time", 0.7f, "easetype", iTween.EaseType.easeInBounce, "oncomplete", "replaybtnarrived", "oncompletetarget", gameObject));
		}
		// A spoon dipped in powder1. Any running tween on Spoon is removed first so it can't
		// overwrite the fixed pose set below. powder1's collider is turned off so the dip counts
		// once in the shared counter.
		if (other.gameObject.name == "powder1") {
			GameManager.Instance.counter++;
			Destroy (GameObject.Find("Spoon").GetComponent<iTween>());
			GameObject.Find("powder1").GetComponent<BoxCollider2D>().enabled=false;
			Destroy (GameObject.Find("Spoon").GetComponent<DDrag>());
			GameObject.Find("Spoon").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("Spoon").transform.localRotation=Quaternion.Euler(0,0,-43f);
			GameObject.Find("SLayer").transform.localScale=new Vector3(1,1,1);
			// localPosition is set after the rotation and scale, so the spoon ends at this point
			// relative to its parent.
			GameObject.Find("Spoon").transform.localPosition=new Vector2(0.1509151f,-1.2f);
			GameObject.Find("Arrow4").transform.GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
		}
		// The same as powder1, but for Spoon12, turned the other way at +43°. It also swaps
		// Spoon12 to the sprite named "spoon 2".
		if (other.gameObject.name == "powder123") {
			GameManager.Instance.counter++;
			Destroy (GameObject.Find("Spoon12").GetComponent<iTween>());
			GameObject.Find("powder123").GetComponent<BoxCollider2D>().enabled=false;
			Destroy (GameObject.Find("Spoon12").GetComponent<DDrag>());
			GameObject.Find("Spoon12").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("Spoon12").transform.localRotation=Quaternion.Euler(0,0,43f);
			GameObject.Find("SLayer").transform.localScale=new Vector3(1,1,1);
			GameObject.Find("Spoon12").transform.localPosition=new Vector2(0.1509151f,-1.2f);
			GameObject.Find("Spoon12").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Spoon12").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spoon 2"));
			GameObject.Find("Arrow5").transform.GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
		}
		// The collider is removed so each cutting piece adds to the counter only once.
		if (other.gameObject.tag == "cutting") {
			Destroy (other.gameObject.GetComponent<BoxCollider2D>());
			GameManager.Instance.counter++;
		}
		// The cookie branches share one pattern. Spoon loses its drag and collider, the choco and
		// cookie colliders are turned off, the cookie's child is hidden and its button effect and
		// tweens are removed, and counter1 goes up by one.
		if (other.gameObject.name == "Cookie9") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie9").GetComponent<BoxCollider2D>().enabled=false;
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			// The linear scale to 1 starts after 1 s and ends at 2 s. The Invoke below turns the
			// cookie white at 1.25 s, which is during that scale.
			iTween.ScaleTo(GameObject.Find("Cookie9"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			// Scaling child 0 to zero hides it without destroying it.
			GameObject.Find("Cookie9").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			// The string must match a method on this component. For example, Cookie9 calls color9
			// and Cookie2 calls color2.
			Invoke ("color9",1.25f);
		}
		if (other.gameObject.name == "Cookie8") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie8").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie8").transform.GetChild(0).localScale=new Vector3(0,0,0);
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie8"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			GameManager.Instance.counter1++;
			Invoke ("color8",1.25f);	
		}
		if (other.gameObject.name == "Cookie7") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie7").GetComponent<BoxCollider2D>().enabled=false;
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie7"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			GameObject.Find("Cookie7").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke ("color7",1.25f);
		}
		if (other.gameObject.name == "Cookie6") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie6").GetComponent<BoxCollider2D>().enabled=false;
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie6"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			GameObject.Find("Cookie6").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke ("color6",1.25f);
		}
		if (other.gameObject.name == "Cookie5") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie5").GetComponent<BoxCollider2D>().enabled=false;
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie5"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			GameObject.Find("Cookie5").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke ("color5",1.25f);
		}
		if (other.gameObject.name == "Cookie4") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie4").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie4").transform.GetChild(0).localScale=new Vector3(0,0,0);
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie4"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			GameManager.Instance.counter1++;
			Invoke ("color4",1.25f);
		}
		if (other.gameObject.name == "Cookie3") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie3").GetComponent<BoxCollider2D>().enabled=false;
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			iTween.ScaleTo(GameObject.Find("Cookie3"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			GameObject.Find("Cookie3").transform.GetChild(0).localScale=new Vector3(0,0,0);
			GameManager.Instance.counter1++;
			Invoke ("color3",1.25f);
		}
		if (other.gameObject.name == "Cookie2") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie2").GetComponent<BoxCollider2D>().enabled=false;
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			GameObject.Find("Cookie2").transform.GetChild(0).localScale=new Vector3(0,0,0);
			iTween.ScaleTo(GameObject.Find("Cookie2"), iTween.Hash("x",1f,"y",1f,"time",1f,"delay",1f,"easetype", iTween.EaseType.linear));
			GameManager.Instance.counter1++;
			Invoke ("color2",1.25f);
		}
		// An egg dropped into the bowl. It is fixed in place, changed to the broken sprite, and
		// dropped to y -1.91. check1 is set, the arrow hint is stopped and made transparent, and
		// counter1 goes up by one.
		if (other.gameObject.tag == "Eggss") {
			// This localPosition is read in the egg's current parent space. The reparent on the
			// next line keeps the resulting world position.
			other.gameObject.transform.localPosition=new Vector2(0.09824324f,-1.441684f);
			other.gameObject.transform.parent=GameObject.Find("bowl").transform;
			Destroy(other.gameObject.GetComponent<DDrag>());
			Destroy (other.gameObject.GetComponent<BoxCollider2D>());
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			GameManager.Instance.counter1++;
			// Two SetSprite calls run in the same frame. The sprite named "egg broken", set
			// second, is the one that shows.
			other1.gameObject.GetComponent<tk2dSprite>().SetSprite(other1.gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("broke egg"));
			GameObject.Find("EggSound").GetComponent<AudioSource>().Play();
			GameManager.Instance.check1=true;
			iTween.Stop(GameObject.Find("arrow"));
			GameObject.Find("arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			other1.gameObject.GetComponent<tk2dSprite>().SetSprite(other1.gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("egg broken"));
			// After the 0.4 s delay and 0.4 s move, iTween calls moveBackgrounds1234 on this
			// object by name.
			iTween.MoveTo(other.gameObject, iTween.Hash("y",-1.91f,"time",0.4f,"delay",0.4f,"easetype", iTween.EaseType.linear,"oncomplete", "moveBackgrounds1234", "oncompletetarget", gameObject));
		}
		// Like the other cookies, but with no scale tween. Only the tint changes, after 1.25 s.
		if(other.gameObject.name=="Cookie1") {
			Destroy (GameObject.Find ("Spoon").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Spoon").GetComponent<BoxCollider2D>());
			GameObject.Find("choco (1)").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie1").GetComponent<BoxCollider2D>().enabled=false;
			GameObject.Find("Cookie1").transform.GetChild(0).localScale=new Vector3(0,0,0);
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			GameManager.Instance.counter1++;
			Invoke ("color1",1.25f);

		}
		// Garbage is sent into Box and adds one to the shared counter. It also clears check13 when
		// check23 is set, which Germ1 does, and clears check14 when check24 is set, which Germ2 or
		// Cracks1 does.
		if (other.gameObject.tag == "garbage") {
			Destroy (other.gameObject.GetComponent<DDrag>());
			Destroy (other.gameObject.GetComponent<BoxCollider2D>());
			other1 = other.gameObject;
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			Destroy (other1.gameObject.GetComponent<iTween>());
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			// This local position is in the garbage's current parent space. The parent is changed
			// to Box only after the tween starts, and the parent change keeps the world position.
			other1.gameObject.transform.localPosition=new Vector2(0.87f,-1.94f);
			iTween.MoveTo(other1.gameObject, iTween.Hash("y",-3.04f,"time",1f,"easetype", iTween.EaseType.linear,"delay",0.4f));
			other1.gameObject.transform.parent=GameObject.Find("Box").transform;
			GameManager.Instance.counter++;
			if (GameManager.Instance.check22) {
				GameManager.Instance.check12=false;
			}
			if (GameManager.Instance.check23) {
				GameManager.Instance.check13=false;
			}
			if (GameManager.Instance.check24) {
				GameManager.Instance.check14=false;
			}
		}
		// A plate counts once through counter1. Turning off this object's collider stops further
		// contacts until something like hello turns it back on.
		if (other.gameObject.tag == "Plates") {
			Destroy (other.gameObject.GetComponent<DDrag>());
			other1 = other.gameObject;
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			gameObject.GetComponent<BoxCollider2D>().enabled=false;
			other.gameObject.transform.localScale=new Vector3(1,1,1);
			GameManager.Instance.counter1++;
		}
		// Germ1 and Germ2 lose their colliders so each counts once. Each shrinks to zero over 1.1
		// s, and they set check23 and check24, which the garbage branch reads.
		if (other.gameObject.name == "Germ1") {
			Destroy (GameObject.Find ("Germ1").GetComponent<BoxCollider2D>());
			GameManager.Instance.check23=true;
			iTween.ScaleTo(GameObject.Find("Germ1"), iTween.Hash("x",0f,"y",0f,"time",1.1f,"easetype", iTween.EaseType.linear));
			GameObject.Find("germskillingSound").GetComponent<AudioSource>().Play();
		}
		if (other.gameObject.name == "Germ2") {
			
			Destroy (GameObject.Find ("Germ2").GetComponent<BoxCollider2D>());
			GameManager.Instance.check24=true;
			iTween.ScaleTo(GameObject.Find("Germ2"), iTween.Hash("x",0f,"y",0f,"time",1.1f,"easetype", iTween.EaseType.linear));
			GameObject.Find("germskillingSound").GetComponent<AudioSource>().Play();
		}
		// Drilling a crack. The drill loses its drag and collider until stopdrilling gives
		// them back. Particle sorting order 33 draws the dust above sprites with a lower order.
		if (other.gameObject.name == "Cracks1") {

			Destroy (GameObject.Find ("Drill").GetComponent<DDrag>());
			Destroy (GameObject.Find ("Drill").GetComponent<BoxCollider2D>());
			Destroy( GameObject.Find("Cracks1").GetComponent<BoxCollider2D>());
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder=33;
			GameObject.Find("DrillingSound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("Drill"));
			GameManager.Instance.check24=true;
			iTween.Stop(GameObject.Find("Arrow3"));
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Find("Arrow3").transform.localScale=new Vector3(0,0,0);
			iTween.ScaleTo(GameObject.Find("Cracks1"), iTween.Hash("x",0f,"y",0f,"time",2f,"easetype", iTween.EaseType.linear));
		}
		// The same as Cracks1, but it also snaps Drill to a fixed spot next to the crack. It sets
		// check25 and hides Arrow4, not Arrow3.
		if (other.gameObject.name == "Cracks3") {
			Destroy (GameObject.Find("Drill").GetComponent<DDrag>());
			Destroy (GameObject.Find("Drill").GetComponent<BoxCollider2D>());
			Destroy( GameObject.Find("Cracks3").GetComponent<BoxCollider2D>());
			iTween.Stop(GameObject.Find("Drill"));
			GameManager.Instance.check25=true;
			iTween.Stop(GameObject.Find("Arrow4"));
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Find("Arrow4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder=33;
			GameObject.Find("DrillingSound").GetComponent<AudioSource>().Play();
		// Drill's tweens were stopped above, so this snapped position stays in place.
		GameObject.Find("Drill").transform.localPosition=new Vector2(2.620125f,-1.391598f);
			iTween.ScaleTo(GameObject.Find("Cracks3"), iTween.Hash("x",0f,"y",0f,"time",2f,"easetype", iTween.EaseType.linear));
			
		}
		
	}
	private void nextss() {
	}
	/// <summary>
	/// Schedules stopdrilling 1.3 s later through Invoke. The string must keep matching that
	/// method's name.
	/// </summary>
	private void addeffect123() {
		Invoke("stopdrilling",1.3f);
	}
	/// <summary>
	/// Ends a drilling step. It returns Drill to its rest position, stops the dust particles and
	/// the sound, cancels Drill's tweens, and adds DDrag so the drill can be dragged again.
	/// </summary>
	private void stopdrilling() {
		GameObject.Find("Drill").transform.localPosition=new Vector2(0.1173932f, -2.309709f);
		GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("DrillingSound").GetComponent<AudioSource>().Stop();
		iTween.Stop(GameObject.Find("Drill"));
		GameObject.Find("Drill").AddComponent<DDrag>();
	}
	/// <summary>
	/// Makes the last handled item disappear by stopping its tweens, setting its scale to zero and
	/// making it transparent. It then plays the basket particles and sound.
	/// </summary>
	private void addeffect() {
			iTween.Stop (other1.gameObject);
			Destroy (other1.gameObject.GetComponent<ScaleBtnEffect12> ());
			other1.gameObject.transform.localScale = new Vector3 (0f, 0f, 0f);
		other1.GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		// Sorting order 80 draws the basket particles above renderers with a lower order.
		GameObject.Find("Basketparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder=80;
		GameObject.Find("Basketparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound1").GetComponent<AudioSource>().Play();
		
			// Only when the shared counter is exactly 6 does the basket slide out to world x 9
			// after 0.2 s. Any other count leaves it where it is.
			if(GameManager.Instance.counter==6)
			{
				iTween.MoveTo(GameObject.Find("Basket"), iTween.Hash("x",9f,"time",1f, "easetype", iTween.EaseType.linear,"delay",0.2f));
			}
	}
	
}
