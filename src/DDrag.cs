/*
 * Lets the player drag a sprite with the mouse and, depending on the object's name or tag and on
 * Application.loadedLevel, runs effects for the current scene when the object is pressed, dragged
 * over a target and released. OnMouseDown records the grab offset and the start position in the
 * static setPosOnUP. OnMouseDrag moves the object each frame and tests its pivot against the
 * renderer bounds of named targets to fade sprites, set GameManager.Instance flags, call the
 * gameplay component or fix the object in place. OnMouseUp returns the object to setPosOnUP,
 * except on scene 8. Many drag branches end by destroying this component or its object, after
 * which no later handler runs for it. Every target, sound and particle system is found by name
 * with GameObject.Find, so each must exist in the loaded scene whenever its branch runs.
 */
using UnityEngine;
using System;
/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects that have a collider. This
/// attribute makes the editor add a BoxCollider2D when DDrag is attached, and keeps that collider
/// from being removed while DDrag is present.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]

public class DDrag : MonoBehaviour
{
	/// <summary>
	/// Only its z is read. It is the depth handed to Camera.main.ScreenToWorldPoint in all three
	/// mouse handlers, so the press, drag and release points are converted the same way.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space distance from the pointer to the object's pivot at the moment of the press. Each
	/// drag frame adds it back, so the point that was grabbed stays under the pointer and the pivot
	/// does not jump to it. Example: an object at (2, 1) pressed with the pointer at (2.5, 1.2)
	/// gives an offset of (-0.5, -0.2). Moving the pointer to (3, 2) then puts the object at (2.5,
	/// 1.8).
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Static, so every DDrag instance shares one value. Each press overwrites it with the pressed
	/// object's position, and each release moves the released object back to it. Because it is a
	/// Vector2 it drops z, so an object returned this way ends up at z = 0.
	/// </summary>
	public static Vector2 setPosOnUP;
	/// <summary>
	/// Sprites whose sorting order dragdisable sets. Every entry needs a tk2dSprite component.
	/// </summary>
	public GameObject[] insect;
	/// <summary>
	/// The three events are raised as the last step of their handlers, after every name-, tag- and
	/// scene-keyed effect, so subscribers see the state those effects leave. Each is checked
	/// against null first, because an event with no subscribers holds null.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;
	
	void Update()
	{
		
	}
	/// <summary>
	/// Puts every sprite in insect at sorting order 21. An empty array changes nothing, and a null
	/// array throws when the foreach starts.
	/// </summary>
	void dragdisable()
	{
		foreach (GameObject item in insect)
		{
			item.GetComponent<tk2dSprite> ().SortingOrder = 21;
		}
	}
	/// <summary>
	/// Unity calls this when a press lands on this object's collider. After recording the grab data
	/// it runs a series of independent if blocks keyed on name, tag and scene index, in source
	/// order. More than one block can match the same press.
	/// </summary>
	void OnMouseDown()
	{
		// The offset is taken before anything moves the object. The scene-8 step below and every
		// later drag frame are therefore measured from this same grab point.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// offset was just built from this same pointer point, so curPosition equals the object's
		// current position here, apart from float rounding.
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// Stored before the scene-8 step changes z, so the release returns the object to its x and
		// y at the time of the press.
		setPosOnUP = gameObject.transform.position;
		if (Application.loadedLevel == 8)
		{
			// x and y stay the same; the only effect is that converting through Vector2 sets z to
			// 0. Drag and release on scene 8 keep z at 0 as well.
			gameObject.transform.position = new Vector2(curPosition.x, curPosition.y);
		}
		// Pressing the brush stops its iTween motion, removes its ScaleBtnEffect12 component and
		// shows three arrows held by the gameplay component. The brush is looked up by name rather
		// than taken from this object. If several active objects share the name, Find returns one
		// of them.
		if (transform.name == "brush")
		{
			iTween.Stop(GameObject.Find("brush"));
			Destroy(GameObject.Find("brush").GetComponent<ScaleBtnEffect12>());
			GameObject.Find("gameplay").GetComponent<gameplay>().arrow1.SetActive(true);
			GameObject.Find("gameplay").GetComponent<gameplay>().arrow2.SetActive(true);
			GameObject.Find("gameplay").GetComponent<gameplay>().arrow3.SetActive(true);
			
		}
		// tube follows the same steps as the brush but shows arrows 4 and 5.
		if (transform.name == "tube")
		{
			iTween.Stop(GameObject.Find("tube"));
			Destroy(GameObject.Find("tube").GetComponent<ScaleBtnEffect12>());
			GameObject.Find("gameplay").GetComponent<gameplay>().arrow4.SetActive(true);
			GameObject.Find("gameplay").GetComponent<gameplay>().arrow5.SetActive(true);
	
			
		}
		// This is a tag test, not a name test, so it plays the pick sound for any object tagged
		// pimpless on any scene.
		if (transform.tag == "pimpless")
		{
			
			GameObject.Find("picksound").GetComponent<AudioSource>().Play();
		}
		// On scene 3, tools 1 to 4 lose their iTween motion and ScaleBtnEffect12 while held.
		// OnMouseUp adds the component back to tool1, tool2 and tool3. tool4 gets it back only
		// through tool4returned, once its path tween has run out.
		if (Application.loadedLevel == 3)
		{
			if (transform.name == "tool1")
			{
				iTween.Stop(GameObject.Find("tool1"));
				Destroy(GameObject.Find("tool1").GetComponent<ScaleBtnEffect12>());
				
			}
			if (transform.name == "tool2")
			{
				iTween.Stop(GameObject.Find("tool2"));
				Destroy(GameObject.Find("tool2").GetComponent<ScaleBtnEffect12>());
				
				
			}
			if (transform.name == "tool3")
			{
				iTween.Stop(GameObject.Find("tool3"));
				Destroy(GameObject.Find("tool3").GetComponent<ScaleBtnEffect12>());
				
			}
			if (transform.name == "tool4")
			{
				iTween.Stop(GameObject.Find("tool4"));
				Destroy(GameObject.Find("tool4").GetComponent<ScaleBtnEffect12>());
				
			}
		}
		
		// Pressing b2, b3 or b4 sets Test2, Test3 or Test4 on any scene. The brush's mud zones
		// also set Test2 and Test3, so a press here counts toward the three-flag check that leads
		// to brushremove.
		if (transform.name == "b2")
		{
			iTween.Stop(GameObject.Find("b2"));
			Destroy(GameObject.Find("b2").GetComponent<ScaleBtnEffect12>());
			GameManager.Instance.Test2 = true;
		}
		if (transform.name == "b3")
		{
			iTween.Stop(GameObject.Find("b3"));
			Destroy(GameObject.Find("b3").GetComponent<ScaleBtnEffect12>());
			GameManager.Instance.Test3 = true;
			
		}
		if (transform.name == "b4")
		{
			iTween.Stop(GameObject.Find("b4"));
			Destroy(GameObject.Find("b4").GetComponent<ScaleBtnEffect12>());
			GameManager.Instance.Test4 = true;
			
		}
		// d1 to d4 are raised to sorting order 121 so that the pressed sprite draws above the
		// others. Nothing in this class lowers that order again.
		if (transform.name == "d1")
		{
			GameObject.Find("d1").GetComponent<tk2dSprite>().SortingOrder = 121;
			
		}
		
		if (transform.name == "d2")
		{
			
			GameObject.Find("d2").GetComponent<tk2dSprite>().SortingOrder = 121;
		}
		if (transform.name == "d3")
		{
			
			GameObject.Find("d3").GetComponent<tk2dSprite>().SortingOrder = 121;
		}
		if (transform.name == "d4")
		{
			
			GameObject.Find("d4").GetComponent<tk2dSprite>().SortingOrder = 121;
		}
		
		// On scene 4, picking up a tool hides its arrow and shows its guide sprites. OnMouseUp on
		// scene 41 sets the reverse values.
		if (Application.loadedLevel == 4)
		{
			if (transform.name == "tool1")
			{
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("indication1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("indication2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				// tray1 bounces to local position (-1.61, -1.372696) over 1 s, starting 0.1 s
				// after the press. islocal makes the target relative to tray1's parent.
				iTween.MoveTo(GameObject.Find("tray1"),iTween.Hash("x",-1.61f,"y",-1.372696f,"islocal",true,"time",1f,"delay",0.1f,"easetype",iTween.EaseType.easeOutBounce));
				GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
				
			}
			if (transform.name == "tool2")
			{
				GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
			if (transform.name == "tool3")
			{
				
				GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
			if (transform.name == "tool4")
			{
				GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
		}
		// On scene 5, picking up any of these four items makes the shared arrow sprite fully
		// opaque. The scene-5 drag branches hide it again once the item is dropped inside its
		// target.
		if (Application.loadedLevel == 5)
		{
			
			
			
			if (transform.name == "item6")
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f, 1f);
				
			}
			if (transform.name == "item2")
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
			if (transform.name == "item4")
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
			if (transform.name == "item5")
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite >().color = new Color(1f, 1f, 1f, 1f);
				
			}
			
		}
		
		// Scene 6 repeats the scene-4 arrow and guide handling without the tray tween. Only tool1
		// plays the pick sound.
		if (Application.loadedLevel == 6)
		{
			if (transform.name == "tool1")
			{
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("indication").GetComponent<tk2dSprite >().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
				
			}
			if (transform.name == "tool2")
			{
				GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
			if (transform.name == "tool3")
			{
				
				GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
			if (transform.name == "tool4")
			{
				GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
		}
		// Scenes 13 and 14 swap the visible arrow when their tool is pressed: Arrow2 is hidden and
		// Arrow1 is shown.
		if (Application.loadedLevel == 13 && transform.name == "blendor")
		{
			GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		}
		if (Application.loadedLevel == 14 && transform.name == "spoon")
		{
			GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
		}
		// The six ingredient tags share one pattern: show Arrow6, lift this object's own sprite
		// and play the pick sound. strawberybox, butter, oil and egg go to order 11, and box and
		// strawbery go to order 13. These are tag checks, so they apply on every scene.
		if (transform.tag == "strawberybox")
		{
			GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
			GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
		}
		if (transform.tag == "butter")
		{
			GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
			GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
		}
		if (transform.tag == "oil")
		{
			GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
			GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
		}
		if (transform.tag == "egg")
		{
			GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 11;
			GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
		}

		if (transform.tag == "box")
		{
			GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;
			GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
		}
		if (transform.tag == "strawbery")
		{
			GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 13;
			GameObject.Find("pickingsound").GetComponent<AudioSource>().Play();
		}
		if (ActionDownEvent != null)
		{
			ActionDownEvent();
			
		}
	}
	/// <summary>
	/// This is the iTween oncomplete target for tool4's path motion. It moves tool4 back to its
	/// resting spot over 1 s, then chains to tool4returned.
	/// </summary>
	void returntool4()
	{
		
		// iTween delivers oncomplete as a message by method name, so a private method like this
		// one can be the target. The return runs at linear speed, and its own oncomplete sends
		// tool4returned to this same object, which is tool4 itself.
		iTween.MoveTo(GameObject.Find("tool4"), iTween.Hash("x", -0f, "y", -3.13102f, "islocal", true, "time",1, "easeType", iTween.EaseType.linear, "oncomplete", "tool4returned", "oncompletetarget", gameObject));
		
		
	}
	/// <summary>
	/// Ends one tool4 cycle by stopping the particles the drag started and adding back the
	/// ScaleBtnEffect12 component that the press removed.
	/// </summary>
	void tool4returned()
	{
		
		GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("tool4").AddComponent<ScaleBtnEffect12>();
		
	}
	
	
	
	
	/// <summary>
	/// Unity calls this on every frame while the press that began on this object is held, so each
	/// step below runs once per frame and every fade is counted in frames. A 0.005 step takes 180
	/// frames to go from alpha 1 to 0.1, about 3 s at 60 fps.
	/// </summary>
	void OnMouseDrag()
	{
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// curPosition is the object's new pivot, not the raw pointer point. Every zone test below
		// uses it, so it is the pivot that must enter a zone.
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// Objects on scene 8 and tractor2 move in the plane z = 0. tractor2 is also held at y =
		// 0.43, so it slides only sideways. Every other object takes the full point, including the
		// z carried in offset.
		if (Application.loadedLevel == 8)
		{
			gameObject.transform.position = new Vector2(curPosition.x, curPosition.y);
		}
		else if (transform.name == "tractor2")
		{
			GameObject.Find("tractor2").transform.position = new Vector2(curPosition.x, 0.43f);
		}
		else
		{
			gameObject.transform.position =curPosition;
		}
		if (transform.name == "tablet")
		{
			
			// The zone test used throughout compares the pivot with the world-space axis-aligned
			// bounds of the target's renderer. The comparisons are strict, so a pivot exactly on
			// an edge counts as outside, and z is not compared.
			Bounds bxPos = GameObject.Find("Rect11").GetComponent<Renderer>().bounds;
			if (curPosition.x > bxPos.min.x)
			{
				if (curPosition.x < bxPos.max.x)
				{
					
					
					
					if (curPosition.y > bxPos.min.y)
					{
						
						
						if (curPosition.y < bxPos.max.y)
						{
							// Destroy takes effect at the end of the frame, so the rest of this
							// call still runs. From the next frame on, no DDrag handler runs on
							// the tablet, so OnMouseUp does not return it to setPosOnUP and it
							// stays where it is placed below.
							Destroy(GameObject.Find("tablet").GetComponent<DDrag>());
							
							// The drop point depends on the selected character: values 1, 2 and 3
							// each have their own local position. Any other value leaves the
							// tablet where the drag put it.
							if (GameManager.Instance.i_selectedChar == 3)
							{
								GameObject.Find("tablet").transform.localPosition = new Vector2(0.45f, 1.52f);
							}
							if (GameManager.Instance.i_selectedChar == 2)
							{
								GameObject.Find("tablet").transform.localPosition = new Vector2(0.45f, 1.64f);
							}
							if (GameManager.Instance.i_selectedChar == 1)
							{
								GameObject.Find("tablet").transform.localPosition = new Vector2(.4815325f,1.867025f );
							}
														// The tablet shrinks to zero scale over 1 s after a
														// 0.3 s delay. tabletplaced is called straight away
														// in this frame, not when the shrink ends.
														iTween.ScaleTo(GameObject.Find("tablet"),iTween.Hash("x",0f,"y",0f,"time",1f,"delay",.3f,"easetype",iTween.EaseType.linear));
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							GameObject.Find("gameplay").GetComponent<gameplay>().tabletplaced();
							
						}
					}
					
				}
				
				
			}
			
		}
		// The shower fades colour1 by 0.005 per frame while its pivot is inside bg. brushsound and
		// tool1particles are started only if they are not already running, so holding the shower
		// does not restart them every frame.
		if (transform.name == "shower")
		{
			
			Bounds bxPos = GameObject.Find("bg").GetComponent<Renderer>().bounds;
			if (curPosition.x > bxPos.min.x)
			{
				if (curPosition.x < bxPos.max.x)
				{
					
					
					
					if (curPosition.y > bxPos.min.y)
					{
						
						
						if (curPosition.y < bxPos.max.y)
						{
							
							if (GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("colour1").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								
								
								if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
								}
								if (!GameObject.Find("tool1particles").GetComponent<ParticleSystem>().isPlaying)
								{
									GameObject.Find("tool1particles").GetComponent<ParticleSystem>().Play();
								}
							}
							else if (GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a <= .2f)
							{
								// This branch is reached only once alpha is at most 0.1, so its
								// 0.2 test always passes. Completion therefore comes on the first
								// frame inside bg after the fade crosses 0.1.
								if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
								{
									
									
									GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
									}
								GameObject.Find("tool1particles").GetComponent<ParticleSystem>().Stop();
								GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								// The component and then the shower object are removed. check1 is
								// set before showerstop runs. bowl2 sets the same flag when it
								// finishes, and bowl2's branch stops starting once check1 is true.
								Destroy(GameObject.Find("shower").GetComponent<DDrag>());
								Destroy(GameObject.Find("shower"));
								GameManager.Instance.check1 = true;
								GameObject .Find("gameplay").GetComponent<gameplay>().showerstop();
							}
							
						}
					}
					
				}
				
				
			}
		}
		// The brush tests three zones independently, so if zones overlap, one frame can fade more
		// than one mud sprite. Rect goes with mud1, arrow1 and Test3; Rect1 with mud2, arrow2 and
		// Test2; Rect2 with mud3, arrow3 and Test1.
		if (transform.name == "brush")
		{
			
			if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							
							if (GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("mud1").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								
								
								if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
								}
								
							}
							else if (GameObject.Find("mud1").GetComponent<tk2dSprite>().color.a <= .2f)
							{
								if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									
									
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
								}
								// Setting the arrow's local scale to zero hides it without
								// deactivating it. mud stays at alpha 0 afterwards, so every later
								// frame over a finished zone runs this block again: it sets the
								// flag again and, once all three flags are true, calls brushremove
								// again.
								GameObject .Find("gameplay").GetComponent<gameplay>().arrow1.transform.localScale=new Vector2(0,0);
								GameObject.Find("mud1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								GameManager.Instance.Test3 = true;
								// brushremove runs on the frame the last of the three zones
								// finishes, whichever zone that is.
								if((GameManager.Instance.Test3==true)&&(GameManager.Instance.Test2==true)&& (GameManager.Instance.Test1==true))
								{
									GameObject .Find("gameplay").GetComponent<gameplay>().brushremove();
								}
							}
						}
					}
					
				}
				
				
			}
			if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							
							if (GameObject.Find("mud2").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("mud2").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								
								
								if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
								}
								
							}
							else if (GameObject.Find("mud2").GetComponent<tk2dSprite>().color.a <= .2f)
							{
								if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									
									
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
								}
								 GameObject .Find("gameplay").GetComponent<gameplay>().arrow2.transform.localScale=new Vector2(0,0);
								GameObject.Find("mud2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								GameManager.Instance.Test2 = true;
								if((GameManager.Instance.Test3==true)&&(GameManager.Instance.Test2==true)&& (GameManager.Instance.Test1==true))
								{
									GameObject .Find("gameplay").GetComponent<gameplay>().brushremove();
								}
							}
						}
					}
					
				}
				
				
			}
			
			if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y)
						{
							
							if (GameObject.Find("mud3").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("mud3").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								
								
								if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
								}
								
							}
							else if (GameObject.Find("mud3").GetComponent<tk2dSprite>().color.a <= .2f)
							{
								if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									
									
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
								}
								 GameObject .Find("gameplay").GetComponent<gameplay>().arrow3.transform.localScale=new Vector2(0,0);
								GameObject.Find("mud3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								
								GameManager.Instance.Test1 = true;
								if((GameManager.Instance.Test3==true)&&(GameManager.Instance.Test2==true)&& (GameManager.Instance.Test1==true))
								{
									GameObject .Find("gameplay").GetComponent<gameplay>().brushremove();
								}
							}
						}
					}
					
				}
				
				
			}
		}
		
		
		
		// Scene 3 handles tools 2 to 5 over one target, Rect. For tools 2, 3 and 4, the check flag
		// (check2, check3, check4) becoming true stops both the fading and the completion step
		// from running again.
		if (Application.loadedLevel == 3)
		{
			if (transform.name == "tool2")
			{
				
				if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							// check2 is part of the entry condition, so once tool2 has finished,
							// this branch no longer starts, including on any other object that is
							// also named tool2.
							if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check2 == false)
							{
								
								if (GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a > .1f)
								{
									tk2dSprite sprite = GameObject.Find("colour1").GetComponent<tk2dSprite>();
									sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
									if (!GameObject.Find("showersound").GetComponent<AudioSource>().isPlaying)
									{
										GameObject.Find("showersound").GetComponent<AudioSource>().Play();
									}
									if (!GameObject.Find("tool2Particles").GetComponent<ParticleSystem>().isPlaying)
									{
										GameObject.Find("tool2Particles").GetComponent<ParticleSystem>().Play();
									}
								}
								else if (GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a <= .1f)
								{
									if (GameObject.Find("showersound").GetComponent<AudioSource>().isPlaying)
									{
										GameObject.Find("showersound").GetComponent<AudioSource>().Stop();
									}
									GameObject.Find("tool2Particles").GetComponent<ParticleSystem>().Stop();
									GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									// Destroying the component and then the object ends tool2's
									// drag. OnMouseUp does not run for it, so tool2 is neither
									// returned to its start nor given ScaleBtnEffect12 again.
									Destroy(GameObject.Find("tool2").GetComponent<DDrag>());
									Destroy(GameObject.Find("tool2"));
									GameManager.Instance.check2 = true;
								}
								
								
								
							}
						}
						
					}
					
					
				}
			}
			if (transform.name == "tool3")
			{
				
				if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							// Same pattern for tool3 with colour2, BLOWERSOUND and check3.
							if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check3 == false)
							{
								
								if (GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a > .1f)
								{
									tk2dSprite sprite = GameObject.Find("colour2").GetComponent<tk2dSprite>();
									sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
									if (!GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().isPlaying)
									{
										GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().Play();
									}
									if (!GameObject.Find("tool3Particles").GetComponent<ParticleSystem>().isPlaying)
									{
										GameObject.Find("tool3Particles").GetComponent<ParticleSystem>().Play();
									}
								}
								else if (GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a <= .1f)
								{
									if (GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().isPlaying)
									{
										GameObject.Find("BLOWERSOUND").GetComponent<AudioSource>().Stop();
									}
									GameObject.Find("tool3Particles").GetComponent<ParticleSystem>().Stop();
									GameObject.Find("colour2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
									Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
									Destroy(GameObject.Find("tool3"));
									GameManager.Instance.check3 = true;
								}
								
								
								
							}
						}
						
					}
					
					
				}
				
			}
			if (transform.name == "tool4")
			{
				// working records whether the pivot was inside Rect with check4 still false on
				// this frame. Completion is decided only on frames where it stays false.
				bool working = false;
				if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check4 == false)
							{
								// Only the sprite among b1 to b4 that matches i_selectedChar
								// fades, by 0.005 per frame down to 0.1. A value outside 1 to 4
								// fades nothing, but the sound, path tween and particles below
								// still run.
								if (GameManager.Instance.i_selectedChar == 1)
								{
									if (GameObject.Find("b1").GetComponent<tk2dSprite>().color.a > .1f)
									{
										tk2dSprite sprite = GameObject.Find("b1").GetComponent<tk2dSprite>();
										sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
									}
									
								}
								if (GameManager.Instance.i_selectedChar == 2)
								{
									if (GameObject.Find("b2").GetComponent<tk2dSprite>().color.a > .1f)
									{
										tk2dSprite sprite = GameObject.Find("b2").GetComponent<tk2dSprite>();
										sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
									}
									
								}
								if (GameManager.Instance.i_selectedChar == 3)
								{
									if (GameObject.Find("b3").GetComponent<tk2dSprite>().color.a > .1f)
									{
										tk2dSprite sprite = GameObject.Find("b3").GetComponent<tk2dSprite>();
										sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
									}
									
								}
								if (GameManager.Instance.i_selectedChar == 4)
								{
									if (GameObject.Find("b4").GetComponent<tk2dSprite>().color.a > .1f)
									{
										tk2dSprite sprite = GameObject.Find("b4").GetComponent<tk2dSprite>();
										sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
									}
									
								}
							
								if (!GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("machinesound").GetComponent<AudioSource>().Play();
								}
								// The path tween is restarted on every frame the pointer is inside
								// Rect. It reaches oncomplete (returntool4) only after 2 s pass
								// without a restart, or after a frame where the tween runs out.
								iTween.MoveTo(GameObject.Find("tool4"), iTween.Hash("path", iTweenPath.GetPath("path"), "time", 2f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none, "oncomplete", "returntool4", "oncompletetarget", gameObject));
								if (!GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().isPlaying)
								{
									GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Play();
								}
								// Set only after the fade, sound, tween and particles, so the
								// completion check below is skipped on every frame spent inside
								// Rect.
								working = true;
							}
						}
						
					}
					


				}
				// tool4 finishes on a frame when its pivot is outside Rect and the selected sprite
				// is at or below 0.1, so the player has to move it out of Rect after the fade. The
				// sprite is left at alpha 0.23 instead of being hidden. Destroying tool4 also
				// removes the iTween components on it, so the pending returntool4 callback does
				// not run.
				if (!working)
				{
					if (GameManager.Instance.i_selectedChar == 1)
					{
						if (GameObject.Find("b1").GetComponent<tk2dSprite>().color.a <= .1f)
						{
							if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
							{
								GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
							}
							GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
							GameObject.Find("b1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, .23f);
							Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
							Destroy(GameObject.Find("tool4"));
							GameManager.Instance.check4 = true;
						}
					}
					else if (GameManager.Instance.i_selectedChar == 2)
					{
						if (GameObject.Find("b2").GetComponent<tk2dSprite>().color.a <= .1f)
						{
							if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
							{
								GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
							}
							GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
							GameObject.Find("b2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, .23f);
							Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
							Destroy(GameObject.Find("tool4"));
							GameManager.Instance.check4 = true;
						}
					}
					else if (GameManager.Instance.i_selectedChar == 3)
					{
						if (GameObject.Find("b3").GetComponent<tk2dSprite>().color.a <= .1f)
						{
							if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
							{
								GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
							}
							GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
							GameObject.Find("b3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, .23f);
							Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
							Destroy(GameObject.Find("tool4"));
							GameManager.Instance.check4 = true;
						}
					}
					else if (GameManager.Instance.i_selectedChar == 4)
					{
						if (GameObject.Find("b4").GetComponent<tk2dSprite>().color.a <= .1f)
						{
							if (GameObject.Find("machinesound").GetComponent<AudioSource>().isPlaying)
							{
								GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
							}
							GameObject.Find("tool4Particles").GetComponent<ParticleSystem>().Stop();
							GameObject.Find("b4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, .23f);
							Destroy(GameObject.Find("tool4").GetComponent<DDrag>());
							Destroy(GameObject.Find("tool4"));
							GameManager.Instance.check4 = true;
						}
					}
				}

			}
		// tool5 works the other way: b121 and b122 gain 0.005 alpha per frame while b121 is below
		// 0.9, which takes 180 frames starting from 0. No check flag changes here.
		if (transform.name == "tool5") {
			
			if (curPosition.x > GameObject.Find ("Rect").GetComponent<Renderer> ().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("Rect").GetComponent<Renderer> ().bounds.max.x) {
					
					
					
					if (curPosition.y > GameObject.Find ("Rect").GetComponent<Renderer> ().bounds.min.y) {
						
						
						if (curPosition.y < GameObject.Find ("Rect").GetComponent<Renderer> ().bounds.max.y && GameManager.Instance.check5 == false) {
							if (GameObject.Find ("b121").GetComponent<tk2dSprite> ().color.a < .9f) {
								tk2dSprite sprite = GameObject.Find ("b121").GetComponent<tk2dSprite> ();
								sprite.color = new Color (1, 1, 1, sprite.color.a + 0.005f);
								tk2dSprite sprite1 = GameObject.Find ("b122").GetComponent<tk2dSprite> ();
								sprite1.color = new Color (1, 1, 1, sprite1.color.a + 0.005f);
								if (!GameObject.Find("machinesound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("machinesound1").GetComponent<AudioSource>().Play();
								}
								if (!GameObject.Find("tool5Particles").GetComponent<ParticleSystem>().isPlaying)
								{
									GameObject.Find("tool5Particles").GetComponent<ParticleSystem>().Play();
								}
							} else if (GameObject.Find ("b121").GetComponent<tk2dSprite> ().color.a >= 0.8f) {
								// Reached only when b121 is at 0.9 or above, so the 0.8 test
								// always passes. On that frame both sprites become fully opaque
								// and tool5 is removed.
								if (GameObject.Find("machinesound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("machinesound1").GetComponent<AudioSource>().Stop();
								}
								GameObject.Find("tool5Particles").GetComponent<ParticleSystem>().Stop();
								GameObject.Find ("b121").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
								GameObject.Find ("b122").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
								Destroy (GameObject.Find ("tool5").GetComponent<DDrag> ());
								Destroy (GameObject.Find ("tool5"));
							}
							
							
							
						}
					}
					
				}
				
				
			}
		}
		}
		
		// Items 2, 4, 5 and 6 are tested on every scene, so RectN must exist wherever an object
		// with the item's name is dragged. When the pivot enters RectN, the item is destroyed at
		// the end of the frame, RectN becomes fully opaque and the star sound and particles play.
		// Because Destroy is deferred, the scene-5 and scene-33 branches for the same name still
		// run later in this call.
		if (transform.name == "item2")
		{
			
			if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(gameObject);
							GameObject.Find("Rect2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
							GameObject.Find("starsound").GetComponent<AudioSource>().Play();
							GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();
						}
					}
					
				}
				
				
			}
		}
		if (transform.name == "item4")
		{
			
			if (curPosition.x > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(gameObject);
							GameObject.Find("Rect4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
							GameObject.Find("starsound").GetComponent<AudioSource>().Play();
							GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();
						}
					}
					
				}
				
				
			}
		}
		if (transform.name == "item5")
		{
			
			if (curPosition.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(gameObject);
							GameObject.Find("Rect5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
							GameObject.Find("starsound").GetComponent<AudioSource>().Play();
							GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();
						}
					}
					
				}
				
				
			}
		}
		if (transform.name == "item6")
		{
			
			if (curPosition.x > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(gameObject);
							GameObject.Find("Rect6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
							GameObject.Find("starsound").GetComponent<AudioSource>().Play();
							GameObject.Find("starsparticles").GetComponent<ParticleSystem>().Play();
						}
					}
					
				}
				
				
			}
		}

		// The bowl2 branch fades "mud" ten times faster (0.05) than colour1.
		if (transform.name == "bowl2")
		{
			// bowl2 finishes when colour1 reaches 0.1. mud has no check of its own and is lowered
			// on every frame colour1 still fades, so starting from 1 it reaches 0 after 20 frames.
			// check1 stops the branch from starting again. Only the component is destroyed, so the
			// bowl stays in the scene where it was dropped.
			if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check1 == false)
						{
							if (GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("colour1").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								tk2dSprite sprite1 = GameObject.Find("mud").GetComponent<tk2dSprite>();
								sprite1.color = new Color(1, 1, 1, sprite1.color.a - 0.05f);
								if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
								}
								if (!GameObject.Find("tool2particles").GetComponent<ParticleSystem>().isPlaying)
								{
									GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Play();
								}
							}
							else if (GameObject.Find("colour1").GetComponent<tk2dSprite>().color.a <= .1f)
							{
								if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
								}
								GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Stop();
								GameObject.Find("colour1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								Destroy(GameObject.Find("bowl2").GetComponent<DDrag>());
								GameManager.Instance.check1 = true;
							}
							
							
							
						}
					}
					
				}
				
				
			}
		
		}
		// tool21 repeats the bowl2 steps using colour2, mud1 and check14. On completion it
		// disables this component instead of destroying it. tool8's h1 zone also sets check14, and
		// that blocks this branch from starting.
		if (transform.name == "tool21")
		{
			if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check14 == false)
						{
							if (GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("colour2").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								tk2dSprite sprite1 = GameObject.Find("mud1").GetComponent<tk2dSprite>();
								sprite1.color = new Color(1, 1, 1, sprite1.color.a - 0.05f);
								if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
								}
								if (!GameObject.Find("tool2particles").GetComponent<ParticleSystem>().isPlaying)
								{
									GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Play();
								}
							}
							else if (GameObject.Find("colour2").GetComponent<tk2dSprite>().color.a <= .1f)
							{
								if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
								}
								GameObject.Find("tool2particles").GetComponent<ParticleSystem>().Stop();
								GameObject.Find("colour2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								GameObject.Find("tool21").GetComponent<DDrag>().enabled=false;
								GameManager.Instance.check14= true;
							}
							
							
							
						}
					}
					
				}
				
				
			}
		}
		// tool3 has two stages that both use Rect and are gated by flags set outside this class.
		// With check16 true it fades bg1, and with check17 true it fades stop12. This block runs
		// on every scene, in addition to the scene-3 and scene-4 tool3 branches.
		if (transform.name == "tool3")
		{
			
			if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check16 == true)
						{
							if (GameObject.Find("bg1").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("bg1").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
								}
								
							}
							else if (GameObject.Find("bg1").GetComponent<tk2dSprite>().color.a <= .1f)
							{
								if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
								}
								GameObject.Find("bg1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
								// check16 is cleared while this component is removed at the end of
								// the frame. In the same call the stop12 stage below still runs if
								// check17 is true.
								GameManager.Instance.check16 = false;
							}
							
							
							
						}
					}
					
				}
				
				
			}
			if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check17 == true)
						{
							if (GameObject.Find("stop12").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("stop12").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
								if (!GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Play();
								}
								
							}
							else if (GameObject.Find("stop12").GetComponent<tk2dSprite>().color.a <= .1f)
							{
								if (GameObject.Find("brushsound1").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("brushsound1").GetComponent<AudioSource>().Stop();
								}
								GameObject.Find("stop12").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
							}
							
							
							
						}
					}
					
				}
				
				
			}
		}
		
		
		
		if (transform.name == "tool8")
		{
			// The animation is started on every drag frame for tool8. OnMouseUp on scene 21 stops
			// it.
			GameObject.Find("tool8").GetComponent<tk2dSpriteAnimator>().Play();
			if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y )
						{
							if (GameObject.Find("h2").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("h2").GetComponent<tk2dSprite>();
								// h2 and h1 fade at 0.05 per frame, ten times the usual step, so
								// each needs 18 frames to go from 1 to 0.1.
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.05f);
								if (!GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("twisorsound").GetComponent<AudioSource>().Play();
								}
								if (!GameObject.Find("hairparticles").GetComponent<ParticleSystem>().isPlaying)
								{
									GameObject.Find("hairparticles").GetComponent<ParticleSystem>().Play();
								}
							}
							else if (GameObject.Find("h2").GetComponent<tk2dSprite>().color.a <= .1f)
							{
								if (GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("twisorsound").GetComponent<AudioSource>().Stop();
								}
								GameObject.Find("h2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								GameManager.Instance.check13 = true;
								// The particles stop only once both zones are done. If h2 finishes
								// after h1, they stop at once. If h2 finishes first, they stop on
								// a later frame over Rect1 after h1 is done, because this block
								// runs again while h2 stays at 0.
								if ((GameManager.Instance.check14 == true) && (GameManager.Instance.check13 == true))
								{
									GameObject.Find("hairparticles").GetComponent<ParticleSystem>().Stop();
								}
							}
							
							
							
						}
					}
					
				}
				
				
			}
			if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y)
						{
							if (GameObject.Find("h1").GetComponent<tk2dSprite>().color.a > .1f)
							{
								tk2dSprite sprite = GameObject.Find("h1").GetComponent<tk2dSprite>();
								sprite.color = new Color(1, 1, 1, sprite.color.a - 0.05f);
								if (!GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("twisorsound").GetComponent<AudioSource>().Play();
								}
								if (!GameObject.Find("hairparticles").GetComponent<ParticleSystem>().isPlaying)
								{
									GameObject.Find("hairparticles").GetComponent<ParticleSystem>().Play();
								}
							}
							else if (GameObject.Find("h1").GetComponent<tk2dSprite>().color.a <= .1f)
							{
								if (GameObject.Find("twisorsound").GetComponent<AudioSource>().isPlaying)
								{
									GameObject.Find("twisorsound").GetComponent<AudioSource>().Stop();
								}
								GameObject.Find("h1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								// Finishing h1 sets check14 but does not stop the particles; only
								// the h2 block does that.
								GameManager.Instance.check14 = true;
							}
							
							
							
						}
					}
					
				}
				
				
			}
		}
		
		// Scene 33: dropping item2 inside Rect ends its drag and swaps its sprite according to
		// Cap_count1 (1, 2 or 3). Any other count keeps the current sprite.
		if (Application.loadedLevel == 33 && transform.name == "item2")
		{
			
			if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							
							Destroy(GameObject.Find("item2").GetComponent<DDrag>());
							if (GameManager.Instance.Cap_count1 == 1)
							{
								GameObject.Find("item2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("strawbery use in jug"));
							}
							if (GameManager.Instance.Cap_count1 == 2)
							{
								GameObject.Find("item2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("mango use in jug"));
							}
							if (GameManager.Instance.Cap_count1 == 3)
							{
								GameObject.Find("item2").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("item2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("cherry in jug"));
							}
							
							GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
							// item2 jumps to a fixed local position and sorting order 33 first. It
							// then drops to world y -0.638264 over 1 s after a 0.3 s delay;
							// without islocal, iTween treats that y as world space.
							GameObject.Find("item2").transform.localPosition = new Vector2(-3.386801f, 1.9f);
							
							GameObject.Find("item2").GetComponent<tk2dSprite>().SortingOrder = 33;
							
							GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
							iTween.MoveTo(GameObject.Find("item2"), iTween.Hash("y", -0.638264f, "time", 1f, "delay", .3f, "easetype", iTween.EaseType.linear));
						}
					}
					
				}
				
				
			}
		}
		// item1 and spoon are tested on every scene. Entering their target ends the drag, hides
		// the hint hand and plays the click sound. item1 then glides to world position (-1.883548,
		// 1.782089), and the spoon switches to the "spoon 1" sprite where it is.
		if (transform.name == "item1")
		{
			
			if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find("item1").GetComponent<DDrag>());
							iTween.MoveTo(GameObject.Find("item1"), iTween.Hash("x", -1.883548f, "y", 1.782089f, "time", 1f, "delay", .3f, "easetype", iTween.EaseType.linear));
							
							GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							
							
						}
					}
				}
			}
		}
		
		
		if (transform.name == "spoon")
		{
			
			if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
				{
					
					
					
					if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
					{
						
						
						if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
						{
							Destroy(GameObject.Find("spoon").GetComponent<DDrag>());
							GameObject.Find("spoon").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("spoon").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("spoon 1"));
							GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
							GameObject.Find("ClickSound").GetComponent<AudioSource>().Play();
							
						}
					}
				}
			}
		}
		
		// Scene 4: tool2 dropped inside Rect ends its drag, hides Arrow8 and paste, and moves to a
		// fixed local position.
		if (Application.loadedLevel == 4)
		{
			if (transform.name == "tool2")
			{
				if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
							{
								Destroy(GameObject.Find("tool2").GetComponent<DDrag>());
								GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								GameObject.Find("tool2").transform.localPosition = new Vector2(.3667621f, -2.007728f);
								GameObject.Find("paste").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
							}
						}
					}
				}
			}
			if (transform.name == "tool3")
			{
				if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
							{
								GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
								// The four spots fade at different rates while tool3 is inside
								// Rect: spot1 and spot3 by 0.001 per frame, spot2 by 0.009 and
								// spot by 0.005. Each stops fading at 0.1.
								if (GameObject.Find("spot1").GetComponent<tk2dSprite>().color.a > .1f)
								{
									tk2dSprite sprite = GameObject.Find("spot1").GetComponent<tk2dSprite>();
									sprite.color = new Color(1, 1, 1, sprite.color.a - 0.001f);
								}
								if (GameObject.Find("spot3").GetComponent<tk2dSprite>().color.a > .1f)
								{
									tk2dSprite sprite = GameObject.Find("spot3").GetComponent<tk2dSprite>();
									sprite.color = new Color(1, 1, 1, sprite.color.a - 0.001f);
								}
								if (GameObject.Find("spot2").GetComponent<tk2dSprite>().color.a > .1f)
								{
									tk2dSprite sprite = GameObject.Find("spot2").GetComponent<tk2dSprite>();
									sprite.color = new Color(1, 1, 1, sprite.color.a - 0.009f);
								}
								if (GameObject.Find("spot").GetComponent<tk2dSprite>().color.a > .1f)
								{
									tk2dSprite sprite = GameObject.Find("spot").GetComponent<tk2dSprite>();
									sprite.color = new Color(1, 1, 1, sprite.color.a - 0.005f);
									if (!GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
									{
										GameObject.Find("brushsound").GetComponent<AudioSource>().Play();
									}
								}
								else if (GameObject.Find("spot").GetComponent<tk2dSprite>().color.a <= .2f)
								{
									// tool3 finishes only when spot is at or below 0.1 and the
									// other three are at or below 0.2. If all start at 1, spot
									// gets there after 180 frames and spot2 after about 89, but
									// spot1 and spot3 need 800 frames. Those two decide when the
									// step ends, and brushsound keeps playing until then.
									if (GameObject.Find("spot1").GetComponent<tk2dSprite>().color.a <= .2f)
									{
										if (GameObject.Find("spot2").GetComponent<tk2dSprite>().color.a <= .2f)
										{
											if (GameObject.Find("spot3").GetComponent<tk2dSprite>().color.a <= .2f)
											{
												if (GameObject.Find("brushsound").GetComponent<AudioSource>().isPlaying)
												{
													GameObject.Find("brushsound").GetComponent<AudioSource>().Stop();
												}
												GameObject.Find("spot").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
												GameObject.Find("spot1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
												GameObject.Find("spot2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
												GameObject.Find("spot3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
												Destroy(GameObject.Find("tool3").GetComponent<DDrag>());
											}
										}
									}
								}
								
							}
						}
					}
				}
			}
		}
		// Scene 5: every drag frame stops the item's iTween and removes ScaleBtnEffect12 again,
		// repeating what the press already did. item6, item2 and item5 are fixed in place inside
		// BG, and item4 inside BG1. item6 and item2 are set to the same local position.
		if (Application.loadedLevel == 5)
		{
			
			
			
			if (transform.name == "item6")
			{
				iTween.Stop(GameObject.Find("item6"));
				Destroy(GameObject.Find("item6").GetComponent<ScaleBtnEffect12>());
				if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
							{
								
								Destroy(GameObject.Find("item6").GetComponent<DDrag>());
								
								GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
								GameObject.Find("item6").transform.localPosition = new Vector2(1.229227f, -0.766768f);
							}
						}
						
					}
					
					
				}
			}
			if (transform.name == "item2")
			{
				iTween.Stop(GameObject.Find("item2"));
				Destroy(GameObject.Find("item2").GetComponent<ScaleBtnEffect12>());
				if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
							{
								
								Destroy(GameObject.Find("item2").GetComponent<DDrag>());
								
								GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
								GameObject.Find("item2").transform.localPosition = new Vector2(1.229227f, -0.766768f);
							}
						}
						
					}
					
					
				}
			}
			if (transform.name == "item4")
			{
				iTween.Stop(GameObject.Find("item4"));
				Destroy(GameObject.Find("item4").GetComponent<ScaleBtnEffect12>());
				if (curPosition.x > GameObject.Find("BG1").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("BG1").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("BG1").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("BG1").GetComponent<Renderer>().bounds.max.y)
							{
								
								Destroy(GameObject.Find("item4").GetComponent<DDrag>());
								
								GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
								GameObject.Find("item4").transform.localPosition = new Vector2(-1.136119f, -1.232311f);
							}
						}
						
					}
					
					
				}
			}
			if (transform.name == "item5")
			{
				iTween.Stop(GameObject.Find("item5"));
				Destroy(GameObject.Find("item5").GetComponent<ScaleBtnEffect12>());
				if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
							{
								
								Destroy(GameObject.Find("item5").GetComponent<DDrag>());
								
								GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
								GameObject.Find("item5").transform.localPosition = new Vector2(0.5983245f, -1.376348f);
							}
						}
						
					}
					
					
				}
			}
		}
		// Scene 6: tool1, tool2 and the needle, once inside BG, stop being draggable, hide
		// indication and tween to fixed world positions. The tools take 0.7 s and the needle 1 s.
		if (Application.loadedLevel == 6)
		{
			
			if (transform.name == "tool1")
			{
				if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool1").GetComponent<DDrag>());
								
								GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
								iTween.MoveTo(GameObject.Find("tool1"), iTween.Hash("x", 0.506614f, "y", 1.485463f, "time", 0.7, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
							}
						}
						
					}
					
					
				}
			}
			if (transform.name == "tool2")
			{
				
				if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
							{
								
								Destroy(GameObject.Find("tool2").GetComponent<DDrag>());
								
								GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
								iTween.MoveTo(GameObject.Find("tool2"), iTween.Hash("x", 0.606614f, "y", 1.485463f, "time", 0.7f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
							}
						}
						
					}
					
					
				}
				
				
			}
			if (transform.name == "needle")
			{
				
				if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
				{
					if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
					{
						
						
						
						if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
						{
							
							
							if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
							{
								
								Destroy(GameObject.Find("needle").GetComponent<DDrag>());
								
								GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
								iTween.MoveTo(GameObject.Find("needle"), iTween.Hash("x", 1.38459f, "y", -1.08618f, "time", 1f, "easeType", iTween.EaseType.linear, "looptype", iTween.LoopType.none));
							}
						}
						
					}
					
					
				}
				
				
			}
		}
		if (ActionMoveEvent != null)
		{
			ActionMoveEvent();
			
		}
	
		}
	/// <summary>
	/// Unity calls this when the press that began on this object is released, even if the pointer
	/// has left the collider. It does not run once a drag branch has destroyed this component or
	/// its object.
	/// </summary>
	void OnMouseUp()
	{Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
			// Every release first returns the object to setPosOnUP: its x and y at the press, with
			// z = 0. Only scene 8 then replaces that with the release point, so objects on scene 8
			// stay where they are dropped.
			gameObject.transform.position = setPosOnUP;
		if (Application.loadedLevel == 8)
		{
			gameObject.transform.position = new Vector2(curPosition.x, curPosition.y);
		}
		// The pulse comes back on release for tool1, tool2, tool3 and tool5 on every level, unless
		// the tool still has it. tool4 gets it back through tool4returned instead.
		if (transform.name == "tool1" && GetComponent<ScaleBtnEffect12>() == null)
		{
			GameObject.Find("tool1").AddComponent<ScaleBtnEffect12>();

			
		}
		if (transform.name == "tool2" && GetComponent<ScaleBtnEffect12>() == null)
		{
			GameObject.Find("tool2").AddComponent<ScaleBtnEffect12>();
			
		}
		if (transform.name == "tool3" && GetComponent<ScaleBtnEffect12>() == null)
		{
			GameObject.Find("tool3").AddComponent<ScaleBtnEffect12>();
			
		}
		
		if (transform.name == "tool5" && GetComponent<ScaleBtnEffect12>() == null)
			{
				GameObject.Find("tool5").AddComponent<ScaleBtnEffect12>();
				
			}
		// Scene 21: tool3 switches to the tissue-paper sprite. tool8 loses its iTween motion and
		// ScaleBtnEffect12, and its animation, started during the drag, stops. tool9 loses its
		// iTween motion and ScaleBtnEffect12.
		if (Application.loadedLevel == 21)
		{
			if (transform.name == "tool3")
			{
				GameObject.Find("tool3").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("tool3").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("tissue-paper"));
			}
			if (transform.name == "tool8")
			{
				// This runs after the generic re-adding step above, which does not cover tool8, so
				// tool8 ends the release without the component.
				iTween.Stop(GameObject.Find("tool8"));
				Destroy(GameObject.Find("tool8").GetComponent<ScaleBtnEffect12>());
				GameObject.Find("tool8").GetComponent<tk2dSpriteAnimator>().Stop();
			}
			if (transform.name == "tool9")
			{
				iTween.Stop(GameObject.Find("tool9"));
				Destroy(GameObject.Find("tool9").GetComponent<ScaleBtnEffect12>());

			}
		}
		// Scene 31: releasing item1, item2 or item3 raises it to sorting order 66 (item3 also puts
		// powder at 67), hides Hand and rotates cover back to z 0 over 1 s after 0.1 s. The spoon
		// goes to order 44 with powder at 46, hides Hand1 and plays PickingSound. All of this
		// happens after the return to setPosOnUP.
		if(Application.loadedLevel==31)
		{	
			if ((transform.name == "item2") )
			{
				
				GameObject.Find ("item2").GetComponent<tk2dSprite>().SortingOrder=66;
				
				GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

				iTween.RotateTo(GameObject.Find("cover"),iTween.Hash("z",0f,"time",1f,"easetype",iTween.EaseType.linear,"delay",.1f));
			}
			if ((transform.name == "item1"))
			{
				GameObject.Find("item1").GetComponent<tk2dSprite>().SortingOrder=66;
				GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				iTween.RotateTo(GameObject.Find("cover"),iTween.Hash("z",0f,"time",1f,"easetype",iTween.EaseType.linear,"delay",.1f));
			}

			if (transform.name == "item3" )
			{
				
				GameObject.Find ("item3").GetComponent<tk2dSprite>().SortingOrder=66;
				GameObject.Find("powder").GetComponent<tk2dSprite>().SortingOrder=67;
				GameObject.Find("Hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				iTween.RotateTo(GameObject.Find("cover"),iTween.Hash("z",0f,"time",1f,"easetype",iTween.EaseType.linear,"delay",.1f));
			}
			if (transform.name == "spoon" )
			{
							GameObject.Find ("spoon").GetComponent<tk2dSprite>().SortingOrder=44;
							GameObject.Find("powder").GetComponent<tk2dSprite>().SortingOrder=46;
				GameObject.Find("Hand1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("PickingSound").GetComponent<AudioSource>().Play();
				
			}
		}
		// Scene 41 sets the exact opposite of what the scene-4 press sets: arrows become visible
		// and guides are hidden.
		if (Application.loadedLevel == 41)
		{
			if (transform.name == "tool1")
			{
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("indication1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("indication2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				
			}
			if (transform.name == "tool2")
			{
				GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("Arrow8").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				
			}
			if (transform.name == "tool3")
			{
				
				GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				
			}
			if (transform.name == "tool4")
			{
				GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				
			}
		}
		// Scene 51 hides the shared arrow for all four items, the reverse of the scene-5 press
		// handling.
		if (Application.loadedLevel == 51 )
		{
			if (transform.name == "item6" )
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			}
			if (transform.name == "item2" )
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			}
			if (transform.name == "item4" )
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			}
			if (transform.name == "item5" )
			{
				GameObject.Find("arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			}
		}
		// Scene 61: tool1 and tool2 get the reverse of the scene-6 press values, while tool3 and
		// tool4 get the same values the scene-6 press sets.
		if (Application.loadedLevel == 61)
		{
			if (transform.name == "tool1")
			{
				GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
			}
			if (transform.name == "tool2")
			{
				GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("indication").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				
			}
			if (transform.name == "tool3")
			{
				
				GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("cicrlce").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
			}
			if (transform.name == "tool4")
			{
				GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("lastarrrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
				
			}
		}
		if (ActionUpEvent != null)
		{
			ActionUpEvent();
			
		}

	}}
