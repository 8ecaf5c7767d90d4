/*
 * Moves the object linearly to (finalx, finaly) over time seconds, then snaps it back to
 * (initialx, initialy) and repeats forever. The loop comes from moveLeft and the reposition
 * coroutine calling each other, so both use the same time value.
 */
using UnityEngine;
using System.Collections;

public class CloudEffect : MonoBehaviour
{
    public float initialx, initialy;
    public float finalx, finaly;
    public float time;

	// Use this for initialization
	void Start () {

        moveLeft();
        
	}

    void moveLeft()
    {
        StartCoroutine(reposition());
        iTween.MoveTo(gameObject, iTween.Hash("x", finalx, "y", finaly, "time", time, "easeType", iTween.EaseType.linear));
    }

    IEnumerator reposition()
    {
        yield return new WaitForSeconds(time);
        gameObject.transform.position = new Vector2(initialx, initialy);
        moveLeft();
    }
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
