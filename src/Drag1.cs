/*
 * Adds a wire-connecting step for scene index 7 to the same drag-and-snap-back pattern as Drag.
 * Pressing Rect1, Rect3 or Rect5 inside its renderer bounds plays the wire sound, shows a matching
 * hint sprite and arms a GameManager flag. While dragging, the pointer may enter the paired target
 * (Rect2, Rect4, Rect6) while that wire is armed but not done. The hint is then stopped and
 * hidden, the connected wire is shown, this component is removed from the source and the done flag
 * is set.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]	
public class Drag1 : MonoBehaviour {
	
	private Vector3 screenPoint;
	private Vector3 offset;
	
	/// <summary>
	/// Static and separate from Drag's, shared by all Drag1 instances; as a Vector2 it puts the
	/// object at z = 0 on release.
	/// </summary>
	public static Vector2 setPosOnUP;
	
	public event System.Action ActionDownEvent = null;
	public event System.Action ActionMoveEvent = null;
	public event System.Action ActionUpEvent = null;
	
	void OnMouseDown(){
		
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint( new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z) );

		Vector3 position = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		// Pointer position in world space, used below for the bounds test on the pressed object
		// itself.
		Vector3 p = Camera.main.ScreenToWorldPoint(position);
		setPosOnUP = gameObject.transform.position;

		if(Application.loadedLevel == 7){

			// Bounds are strict, so a press exactly on an edge does not arm. Pairs:
			// Rect1→redwirehandy1/isBlackWire, Rect3→yellowwirehandy1/isBlackWire1,
			// Rect5→bluehandy1/isBlackWire2.
			if(gameObject.transform.name == "Rect1"){
				if (p.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
				{
					if(p.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
					{
						if(p.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
						{
							if(p.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
							{
								// Done wires are never re-armed, so the sound and hint stay off
								// for them.
								if(GameManager.Instance.isBlackWireDone == false){
								GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
								GameObject.Find("redwirehandy1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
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
								GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
								GameObject.Find("yellowwirehandy1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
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
								GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
								GameObject.Find("bluehandy1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
								GameManager.Instance.isBlackWire2 = true;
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
		// The target test uses this raw pointer point, not the offset object position, so the
		// cursor itself must enter the target.
		Vector3 p = Camera.main.ScreenToWorldPoint(position);
		if(gameObject.transform.name != "Frame1"){
			gameObject.transform.position = curPosition;
		}

		if(Application.loadedLevel == 7){
			// Example: pressing Rect1 inside its bounds sets isBlackWire; dragging until the
			// cursor is inside Rect2 finds done false and armed true, so the red wire completes
			// once and isBlackWireDone blocks any repeat.
			if(gameObject.transform.name == "Rect1"){
				if (p.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
				{
					if(p.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
					{
						if(p.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
						{
							if(p.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y)
							{
								if(GameManager.Instance.isBlackWireDone == false){
									if(GameManager.Instance.isBlackWire == true){
										GameManager.Instance.isBlackWire = false;
										// Removing and stopping the iTween keeps any running tween
										// from moving the hint after it is hidden; the zero scale
										// hides it on top of the zero alpha.
										Destroy(GameObject.Find("redwirehandy1").GetComponent<iTween>());
				                        iTween.Stop(GameObject.Find("redwirehandy1"));

										GameObject.Find("redwirehandy1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
										GameObject.Find("redwirehandy1").transform.localScale = new Vector3(0,0,0);
										// Destroy is deferred to frame end, so the rest of this
										// call and the move event still run. With the component
										// gone before release, OnMouseUp never fires for this drag
										// and the object stays where it was dropped.
										Destroy(GameObject.Find("Rect1").GetComponent<Drag1>());
										GameObject.Find("redwire").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
										GameObject.Find("wire1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
										GameObject.Find("wire2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
										GameObject.Find("wiressound").GetComponent<AudioSource>().Stop();
										Debug.Log("yesssss");
										GameManager.Instance.isBlackWireDone = true;
             						}
								}
							}
						}
					}
				}
			}
		}
		// Unlike the Rect1 check, this one and the Rect5 one sit outside the scene-7 test, so they
		// run in any scene.
		if(gameObject.transform.name == "Rect3"){
			if (p.x > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.x)
			{
				if(p.x < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.x)
				{
					if(p.y > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.y)
					{
						if(p.y < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.y)
						{
							if(GameManager.Instance.isBlackWireDone1 == false){
								if(GameManager.Instance.isBlackWire1 == true){
									GameManager.Instance.isBlackWire1 = false;
									Destroy(GameObject.Find("yellowwirehandy1").GetComponent<iTween>());
									iTween.Stop(GameObject.Find("yellowwirehandy1"));
									// Same completion as red, but the hint is only faded, not
									// scaled to zero.
									GameObject.Find("yellowwirehandy1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
									Destroy(GameObject.Find("Rect3").GetComponent<Drag1>());
									GameObject.Find("wiressound").GetComponent<AudioSource>().Stop();
									GameObject.Find("yellow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
									GameObject.Find("yellow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
									GameObject.Find("yellowwire").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
									GameManager.Instance.isBlackWireDone1 = true;
									Debug.Log("yes");
								}
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "Rect5"){
			if (p.x > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.x)
			{
				if(p.x < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.x)
				{
					if(p.y > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.y)
					{
						if(p.y < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.y)
						{
							if(GameManager.Instance.isBlackWireDone2 == false){
								if(GameManager.Instance.isBlackWire2 == true){
									GameManager.Instance.isBlackWire2 = false;
									// Destroying before the other steps still lets them run,
									// because Destroy waits for frame end.
									Destroy(GameObject.Find("Rect5").GetComponent<Drag1>());
									Destroy(GameObject.Find("bluehandy1").GetComponent<iTween>());
									iTween.Stop(GameObject.Find("bluehandy1"));
									GameObject.Find("wiressound").GetComponent<AudioSource>().Stop();
									GameObject.Find("blue1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
									GameObject.Find("blue2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
									GameObject.Find("bluewire").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
									GameObject.Find("bluehandy1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
									GameManager.Instance.isBlackWireDone2 = true;
									Debug.Log("yes");
								}

							}
						}
					}
				}
			}
		}
		if(ActionMoveEvent != null){
			ActionMoveEvent();
		}
	}
	
	void OnMouseUp() {
		
		
		Cursor.visible = true;
		// Unlike Drag, a drop that missed its target leaves the wire sound playing, the hint
		// sprite shown and the armed flag set.
		gameObject.transform.position = setPosOnUP;
		
		if(ActionUpEvent != null){
			ActionUpEvent();
		}
		
	}
}
