/*
 * Lets the player drag a collider-backed object with the mouse and snaps it back to where it was
 * pressed on release. OnMouseDown records the grab offset and start position. OnMouseDrag follows
 * the pointer using that offset, and OnMouseUp restores the start; each callback then raises its
 * matching event. In scene index 6 a press also hides the hand hint for number objects. For
 * Rect1/3/5/7 it starts a spark effect and sets a GameManager flag, and release turns the sparks
 * and sound off again.
 */
using UnityEngine;

/// <summary>
/// The BoxCollider2D is what lets Unity send the OnMouse callbacks below to this object.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class Drag : MonoBehaviour {

	private Vector3 screenPoint;
	/// <summary>
	/// Object position minus pointer world point at press; adding it back while dragging keeps the
	/// grabbed spot under the cursor.
	/// </summary>
	private Vector3 offset;

	/// <summary>
	/// Static, so all Drag instances share one value and every press overwrites it; as a Vector2 it
	/// drops z, so release puts the object at z = 0.
	/// </summary>
	public static Vector2 setPosOnUP;

	public event System.Action ActionDownEvent = null;
	public event System.Action ActionMoveEvent = null;
	public event System.Action ActionUpEvent = null;

	void OnMouseDown(){
		
		// Example: an object at (2, 1) pressed at world (1.5, 1) gives offset (0.5, 0); with the
		// pointer at (3, 2) the object is then placed at (3.5, 2).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint( new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z) );

		Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 p = Camera.main.ScreenToWorldPoint(position);
		setPosOnUP = gameObject.transform.position;

		if(Application.loadedLevel == 6){
			// Pressing any of the four number objects hides the hint hand by zeroing its alpha;
			// this class never restores it.
			if(gameObject.name == "number1"){
				GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			if(gameObject.name == "number2"){
				GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			if(gameObject.name == "number3"){
				GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}
			if(gameObject.name == "number4"){
				GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			}

			// The press must also fall strictly inside this object's renderer bounds. Pairs:
			// Rect1→electric1/isBlackWire, Rect3→electric2/isBlackWire1,
			// Rect5→electric3/isBlackWire2, Rect7→electric4/isBlackWire3.
			if(gameObject.transform.name == "Rect1"){
				if (p.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
				{
					if(p.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
					{
						if(p.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
						{
							if(p.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
							{
								// A wire whose done flag is set shows no spark on later presses.
								if(GameManager.Instance.isBlackWireDone == false){
								GameObject.Find("electric1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								GameObject.Find("electric1").GetComponent<tk2dSpriteAnimator>().Play();
								GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
								GameManager.Instance.isBlackWire = true;
								}
							}
						}
					}
				}
			}
			if(gameObject.transform.name == "Rect3"){
				if (p.x > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.x)
				{
					if(p.x < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.x)
					{
						if(p.y > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.y)
						{
							if(p.y < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.y)
							{
								if(GameManager.Instance.isBlackWireDone1 == false){
								GameObject.Find("electric2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								GameObject.Find("electric2").GetComponent<tk2dSpriteAnimator>().Play();
								GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
								GameManager.Instance.isBlackWire1 = true;
								}
							}
						}
					}
				}
			}
			if(gameObject.transform.name == "Rect5"){
				if (p.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x)
				{
					if(p.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x)
					{
						if(p.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y)
						{
							if(p.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y)
							{
								if(GameManager.Instance.isBlackWireDone2 == false){
								GameObject.Find("electric3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								GameObject.Find("electric3").GetComponent<tk2dSpriteAnimator>().Play();
								GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
								GameManager.Instance.isBlackWire2 = true;
								}
							}
						}
					}
				}
			}
			if(gameObject.transform.name == "Rect7"){
				if (p.x > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.x)
				{
					if(p.x < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.x)
					{
						if(p.y > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.y)
						{
							if(p.y < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.y)
							{
								if(GameManager.Instance.isBlackWireDone3 == false){
								GameObject.Find("electric4").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								GameObject.Find("electric4").GetComponent<tk2dSpriteAnimator>().Play();
								GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
								GameManager.Instance.isBlackWire3 = true;
								}
							}
						}
					}
				}
			}
		}
		if(ActionDownEvent != null){
			ActionDownEvent();
		}
	}

	void OnMouseDrag () {
		Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(position) + offset;
		// Frame1 stays put while dragged but still raises the move event.
		if(gameObject.transform.name != "Frame1"){
		gameObject.transform.position = curPosition;
		}

		if(ActionMoveEvent != null){
			ActionMoveEvent();
		}
	}

	void OnMouseUp() {


		Cursor.visible = true;
		// Snaps back to the latest press of any Drag instance, whether or not the drop hit
		// anything.
		gameObject.transform.position = setPosOnUP;

		// Hides all four sparks and stops the sound whatever object was released; the isBlackWire
		// flags set on press stay set.
		if(Application.loadedLevel == 6){
			GameObject.Find("electric1").GetComponent<tk2dSpriteAnimator>().Stop();
			GameObject.Find("electric2").GetComponent<tk2dSpriteAnimator>().Stop();
			GameObject.Find("electric3").GetComponent<tk2dSpriteAnimator>().Stop();
			GameObject.Find("electric4").GetComponent<tk2dSpriteAnimator>().Stop();
			GameObject.Find("electric1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("electric2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("electric3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("electric4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("wiressound").GetComponent<AudioSource>().Stop();
		}

		if(ActionUpEvent != null){
			ActionUpEvent();
		}

	}
	
}
