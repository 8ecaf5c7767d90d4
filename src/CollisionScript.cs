/*
 * Drives a scene's drag-and-drop and painting responses from 2D trigger contacts, keeping progress
 * in the shared GameManager singleton. Start clears that shared state. OnTriggerEnter2D then
 * branches on the other collider's tag: Finish contacts fade the chosen character's sprite and
 * stamp masks, Player contacts bounce this object along a numbered path, and pickitem contacts
 * snap the item into place and count it. When a Player path ends, iTween calls itemlanded. That
 * moves other1 onward and slides b1 to b4 into a row, and ddragad later makes them draggable.
 */
using UnityEngine;

public class CollisionScript : MonoBehaviour {

    public GameObject[] insect;
    public GameObject[] Wound;
    public GameObject[] insect1;
    public GameObject[] Wound1;
    /// <summary>
    /// Counts Finish contacts on this instance. Reaching 50 ends the Finish branch and sets it back
    /// to 0.
    /// </summary>
    public int i;
    /// <summary>
    /// The object that itemlanded sends along its follow-up path. A Player contact sets it to this
    /// object and a pickitem contact sets it to the item.
    /// </summary>
    public GameObject other1;
    public GameObject[] bags;

	/// <summary>
	/// Every instance resets the shared counters and flags when its scene starts. The counter
	/// thresholds in OnTriggerEnter2D therefore count from 0 in each scene that holds this script.
	/// </summary>
	void Start () 
    {
        GameManager.Instance.counter = 0;
        GameManager.Instance.colourcounter = 0;

        GameManager.Instance.Test12 = false;
        GameManager.Instance.Test13 = false;
        GameManager.Instance.Test14 = false;
        GameManager.Instance.Test15 = false;

        // check10 gates the Finish branch, so clearing it here lets painting run again in this
        // scene.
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

        GameManager.Instance.counter1 =0;
	}

    /// <summary>
    /// Runs as the oncomplete callback of a Player-path tween. The counter checks are cumulative,
    /// not exclusive. With counter 3, the calls for path2, path22 and path222 are all made, in that
    /// order, each lasting 0.1 s.
    /// </summary>
    void itemlanded()
    {
        Debug.Log("test");

        if (GameManager.Instance.counter >= 1)
        {
            iTween.MoveTo(other1, iTween.Hash("path", iTweenPath.GetPath("path2"), "time", 0.1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        }

        if (GameManager.Instance.counter >= 2)
        {
            iTween.MoveTo(other1, iTween.Hash("path", iTweenPath.GetPath("path22"), "time", 0.1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        }
        if (GameManager.Instance.counter >= 3)
        {
            iTween.MoveTo(other1, iTween.Hash("path", iTweenPath.GetPath("path222"), "time", 0.1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        }
        if (GameManager.Instance.counter >= 4)
        {
            iTween.MoveTo(other1, iTween.Hash("path", iTweenPath.GetPath("path2222"), "time", 0.1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
        }

        // Slides b1 to b4 over 0.5 s to fixed local x slots (-1.98, -0.43, 1.15, 2.53), all at the
        // same y.
        iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x", -1.98f, "y", 3.081897f, "time", 0.5f, "islocal", true, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x", -0.43f, "y", 3.081897f, "time", 0.5f, "islocal", true, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x", 1.15f, "y", 3.081897f, "time", 0.5f, "islocal", true, "easeType", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("x", 2.53f, "y", 3.081897f, "time", 0.5f, "islocal", true, "easeType", iTween.EaseType.linear));

       
        // The 1 s delay outlasts the 0.5 s slides, so DDrag is added only after the row has
        // settled.
        Invoke("ddragad", 1);
    }

    /// <summary>
    /// Reached by name through Invoke in itemlanded, so renaming this method breaks that string
    /// call.
    /// </summary>
    void ddragad()
    {
        GameObject.Find("b1").AddComponent<DDrag>();
        GameObject.Find("b2").AddComponent<DDrag>();
        GameObject.Find("b3").AddComponent<DDrag>();
        GameObject.Find("b4").AddComponent<DDrag>();
    }

	/// <summary>
	/// The tag branches exclude each other because an object has one tag. The name checks for
	/// character and van run independently of them.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other) {
        // Runs only until check10 is set at 50 contacts. Each contact raises brush to sorting
        // order 24.
        if (other.gameObject.tag == "Finish" && GameManager.Instance.check10 == false)
        {
            GameObject.Find("brush").GetComponent<tk2dSprite>().SortingOrder = 24;
            // i_selectedChar values 1 to 4 pick which of f1 to f4 fades, and any other value fades
            // nothing. Each contact lowers alpha by 0.05 and forces RGB to white, so a sprite
            // starting at alpha 1 is fully transparent after 20 contacts.
            if(GameManager.Instance.i_selectedChar==1)
            {
                GameObject.Find("f1").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, GameObject.Find("f1").GetComponent<tk2dSprite>().color.a - 0.05f);
            }
            if (GameManager.Instance.i_selectedChar == 2)
            {
                    GameObject.Find("f2").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, GameObject.Find("f2").GetComponent<tk2dSprite>().color.a - 0.05f);
            }
            if (GameManager.Instance.i_selectedChar==3)
            {
                 GameObject.Find("f3").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, GameObject.Find("f3").GetComponent<tk2dSprite>().color.a - 0.05f);
            }
            if (GameManager.Instance.i_selectedChar==4)
            {
                GameObject.Find("f4").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, GameObject.Find("f4").GetComponent<tk2dSprite>().color.a - 0.05f);
            }
            // Disabling the touched spot's circle collider stops the same spot from counting
            // twice.
            other.gameObject.GetComponent<CircleCollider2D>().enabled = false;
            // Stamps a copy of DepthMask at this object's position and parents it under maska.
            GameObject go = Instantiate(GameObject.Find("DepthMask"), transform.position, Quaternion.identity) as GameObject;
            go.transform.parent = GameObject.Find("maska").transform;
            i++;
            Debug.Log(i + "i");
            // At 50 contacts painting ends. check10 blocks this branch, Test7 is raised,
            // collidersss is removed, test1 to test6 are cleared and i restarts at 0.
            if (i >= 50)
            {
                GameManager.Instance.check10 = true;
                GameManager.Instance.Test7 = true;
                Destroy(GameObject.Find("collidersss"));
                GameManager.Instance.test1 = false;
                GameManager.Instance.test2 = false;
                GameManager.Instance.test3 = false;
                GameManager.Instance.test4 = false;
                GameManager.Instance.test5 = false;
                GameManager.Instance.test6 = false;
                i = 0;
            }
        }
        // Claims this object as other1 for the follow-up path. Removing this object's DDrag and
        // box collider, and the other object's box collider, keeps either from being dragged or
        // triggering again.
        if (other.gameObject.tag == "Player")
        {
            // counter is shared with the pickitem branch and with every other instance of this
            // script.
            GameManager.Instance.counter++;
            other1 = this.gameObject;
            Destroy(this.gameObject.GetComponent<DDrag>());
            Destroy(this.gameObject.GetComponent<BoxCollider2D>());

            Destroy(other.gameObject.GetComponent<BoxCollider2D>());
            GameObject.Find("pickingsounds").GetComponent<AudioSource>().Play();
            // counter picks one of four landing paths, and each tween calls itemlanded on this
            // object when it finishes. For example, the second Player contact in a scene makes
            // counter 2 and uses path11. Above 4, no path move starts and itemlanded is not
            // reached from here.
            if (GameManager.Instance.counter == 1)
            {
                iTween.MoveTo(this.gameObject, iTween.Hash("path", iTweenPath.GetPath("path1"), "time", 0.3f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none, "oncomplete", "itemlanded", "oncompletetarget", gameObject));
                other.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1.0f);
            }            
            if (GameManager.Instance.counter == 2)
            {
                iTween.MoveTo(this.gameObject, iTween.Hash("path", iTweenPath.GetPath("path11"), "time", 0.3f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none, "oncomplete", "itemlanded", "oncompletetarget", gameObject));
                other.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1.0f);
            }
            if (GameManager.Instance.counter == 3)
            {
                iTween.MoveTo(this.gameObject, iTween.Hash("path", iTweenPath.GetPath("path111"), "time", 0.3f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none, "oncomplete", "itemlanded", "oncompletetarget", gameObject));
                other.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1.0f);
            }
            if (GameManager.Instance.counter == 4)
            {
                iTween.MoveTo(this.gameObject, iTween.Hash("path", iTweenPath.GetPath("path1111"), "time", 0.3f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none, "oncomplete", "itemlanded", "oncompletetarget", gameObject));
                other.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1.0f);
            }
           
                        // These flags are separate ifs applied in order, so if several are true
                        // the last sprite set wins. For example, with Test2 and Test4 both true,
                        // the other object ends up showing star shape.
                        if (GameManager.Instance.Test1)
                        {
                            other.GetComponent<tk2dSprite>().SetSprite(other.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("round"));
                        }
                        if (GameManager.Instance.Test2)
                        {
                            other.gameObject.GetComponent<tk2dSprite>().SetSprite(other.gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("heart 1"));
                        }
                        if (GameManager.Instance.Test3)
                        {
                            other.gameObject.GetComponent<tk2dSprite>().SetSprite(other.gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("shape 2"));
                        }
                        if (GameManager.Instance.Test4)
                        {
                            other.gameObject.GetComponent<tk2dSprite>().SetSprite(other.gameObject.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("star shape"));
                        }
              
                    }
                    // Destroy takes effect at the end of the frame, so the rest of this method
                    // still runs with this object present.
                    if (other.gameObject.name == "character")
                    {
                        Destroy(this.gameObject);
                        // An x scale of -1 mirrors the character horizontally. The van case sets
                        // scale 1, 1, which is unmirrored.
                        other.gameObject.GetComponent<tk2dSprite>().scale = new Vector2(-1, 1);
                    }
                    if (other.gameObject.name == "van")
                    {
                        Destroy(this.gameObject);
                        other.gameObject.GetComponent<tk2dSprite>().scale = new Vector2(1, 1);
                    }
       
        // Snaps the item into place. It becomes other1, is drawn at sorting order 55, and bounces
        // to local (0.242, -0.087) over 1 s after a 0.1 s delay.
        if (other.gameObject.tag == "pickitem") {
            other1 = other.gameObject;
            GameManager.Instance.test1 = false;
            // loadedLevel is the scene's build index. In scene 2 Dress2's sprite changes whichever
            // item arrived, so Dress2 must exist in that scene.
            if (Application.loadedLevel == 2)
            {
                GameObject.Find("Dress2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Dress2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("tissue on face"));
            }
            // In scene 4 every placed item is shrunk to 0.8.
            if (Application.loadedLevel == 4)
            {
                other.gameObject.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            }
            other.gameObject.GetComponent<tk2dSprite>().SortingOrder = 55;
            iTween.MoveTo(other1.gameObject, iTween.Hash("x", 0.242f, "y", -0.087f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
            // In scene 2 the named items get a second MoveTo call with their own target position.
            if (Application.loadedLevel == 2)
            {
                if (other.gameObject.name == "Dress2")
                {
                    iTween.MoveTo(GameObject.Find("Dress2"), iTween.Hash("x", 0.242f, "y", 0.15f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
                }
                if (other.gameObject.name == "Necklace1")
                {
                    iTween.MoveTo(GameObject.Find("Necklace1"), iTween.Hash("x", -0.2973954f, "y", -0.319f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
                }
                if (other.gameObject.name == "Purse5")
                {
                    iTween.MoveTo(GameObject.Find("Purse5"), iTween.Hash("x", 0.7551146f, "y", -0.2650195f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
                }
            }

            // Disabling the collider and removing DDrag locks the placed item, so it can't be
            // picked up or counted again.
            other.gameObject.GetComponent<BoxCollider2D>().enabled = false;
            Destroy(other.gameObject.GetComponent<DDrag>());
            GameManager.Instance.counter++;
            // The item is moved under frontlayer, and the success sound and star particles play on
            // each placement.
            other.gameObject.transform.parent = GameObject.Find("frontlayer").transform;
            GameObject.Find("goodsound").GetComponent<AudioSource>().Play();
            GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
            // In scene 11 four named items get their own targets, and Tile is also shrunk to 0.6.
            if (Application.loadedLevel == 11)
            {
                if (other.gameObject.name == "Necklace4")
                {
                    iTween.MoveTo(GameObject.Find("Necklace4"), iTween.Hash("x", 0.1078113f, "y", -0.2441816f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
                }
                if (other.gameObject.name == "Dress6")
                {
                    iTween.MoveTo(GameObject.Find("Dress6"), iTween.Hash("x", -0.1973954f, "y", 0.21f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
                }
                if (other.gameObject.name == "Tile")
                {
                    GameObject.Find("Tile").transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
                    iTween.MoveTo(GameObject.Find("Tile"), iTween.Hash("x", 0.5510791f, "y", -0.2441816f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
                }
                if (other.gameObject.name == "Purse8")
                {
                    iTween.MoveTo(GameObject.Find("Purse8"), iTween.Hash("x", 0.242f, "y", 0.21f, "time", 1f, "islocal", true, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.none));
                }

            }
            // When the last item lands, the camera, both speed buttons and Baar are put under BG.
            // Setting transform.parent keeps their world positions. Scenes 9 to 11 need 4
            // placements.
            if (Application.loadedLevel == 11 && GameManager.Instance.counter == 4)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform; 
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }
            if (Application.loadedLevel == 9 && GameManager.Instance.counter == 4)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }

            if (Application.loadedLevel == 10 && GameManager.Instance.counter == 4)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }


            // Scenes 2 to 8 need 3 placements. The == test means only the placement that makes the
            // count exactly 3 runs the block. For example, in scene 5 the third pickitem placement
            // makes counter 3 and reparents the four objects.
            if (Application.loadedLevel == 2 && GameManager.Instance.counter == 3)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }

            if (Application.loadedLevel == 3 && GameManager.Instance.counter == 3)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }

            if (Application.loadedLevel == 4 && GameManager.Instance.counter == 3)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }

            if (Application.loadedLevel == 5 && GameManager.Instance.counter == 3)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }

            if (Application.loadedLevel == 6 && GameManager.Instance.counter == 3)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }

            if (Application.loadedLevel == 7 && GameManager.Instance.counter == 3)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }

            if (Application.loadedLevel == 8 && GameManager.Instance.counter == 3)
            {
                GameObject.Find("tk2dCamera").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn1").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Speedbtn").transform.parent = GameObject.Find("BG").transform;
                GameObject.Find("Baar").transform.parent = GameObject.Find("BG").transform;
            }
        }
	}
	
	// Update is called once per frame
	void Update () {
	}

}
