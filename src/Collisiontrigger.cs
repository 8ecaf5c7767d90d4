/*
 * Resets the placement flags and counters held on GameManager.Instance when the object starts. It
 * then handles items dragged into this trigger. An entering stickes or renrevel item loses its
 * drag, collider, scale-effect and tween components and is snapped to a fixed local position. It
 * is then tweened away, and counter1 or counter goes up; renrevel also hides and parks the Arrow1
 * hint.
 */
using UnityEngine;

/// <summary>
/// Trigger zone that locks a dropped "stickes" or "renrevel" item, animates it into its slot and
/// counts the placement in GameManager.
/// </summary>
public class Collisiontrigger : MonoBehaviour {

	/// <summary>
	/// Holds the last item that entered; each new stickes or renrevel entry replaces it.
	/// </summary>
	public GameObject other1;

	/// <summary>
	/// Runs once at start so that Test, check and counter values already on the GameManager
	/// instance do not carry into this scene.
	/// </summary>
	void Start()
	{
		GameManager.Instance.Test2=false;
		GameManager.Instance.Test1 = false;
		GameManager.Instance.check1 = false;
		GameManager.Instance.Test3 = false;
		GameManager.Instance.Test4 = false;
		GameManager.Instance.Test5 = false;
		GameManager.Instance.Test6 = false;
		GameManager.Instance.Test7 = false;
		GameManager.Instance.Test8 = false;
		GameManager.Instance.Test9 = false;
		GameManager.Instance.Test10 = false;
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
		GameManager.Instance.counter=0;
		GameManager.Instance.counter1=0;

	}
    /// <summary>
    /// The collider is destroyed rather than disabled, so an item cannot enter this trigger again
    /// and is counted at most once.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "stickes")
        {
            Destroy(other.gameObject.GetComponent<DDrag>());
            Destroy(other.gameObject.GetComponent<BoxCollider2D>());
            other1 = other.gameObject;
            Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
            Destroy(other.gameObject.GetComponent<iTween>());
            // Example: the item is snapped to local (3.61, 0.2), then after 0.3 s eased to y =
            // -0.63 over 1.7 s, settling about 2.0 s after entry with x unchanged.
            other.gameObject.transform.localPosition = new Vector2(3.61f, 0.2f);
            iTween.MoveTo(other.gameObject, iTween.Hash("y", -0.63f, "time", 1.7f, "easetype", iTween.EaseType.easeOutExpo, "delay", 0.3f));
            GameManager.Instance.counter1 += 1;

        }



        if (other.gameObject.tag == "renrevel")
        {
            Destroy(other.gameObject.GetComponent<DDrag>());
            Destroy(other.gameObject.GetComponent<BoxCollider2D>());
            other1 = other.gameObject;
            // Needs an active object named Arrow1, which is looked up three times; it is stopped,
            // made fully transparent and parked at a fixed local spot.
            iTween.Stop(GameObject.Find("Arrow1"));
            GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

            GameObject.Find("Arrow1").transform.localPosition = new Vector2(0.79f, -0.09f);
            Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
            Destroy(other.gameObject.GetComponent<iTween>());
            other.gameObject.transform.localPosition = new Vector2(0.421f, -0.36f);
            // Example: snapped to x = 0.421, the item slides to x = -1.099 from 0.3 s to 2.0 s
            // while its x scale shrinks to 0 from 0.7 s to 2.4 s, so it flattens away as it moves.
            iTween.MoveTo(other.gameObject, iTween.Hash("x", -1.099f, "time", 1.7f, "easetype", iTween.EaseType.easeOutExpo, "delay", 0.3f));
            iTween.ScaleTo(other.gameObject, iTween.Hash("x", 0.0f, "time", 1.7f, "easetype", iTween.EaseType.easeOutExpo, "delay", 0.7f));
            GameManager.Instance.counter += 1;
        }

    }
}
