/*
 * Tilts the object 5 degrees on z, then iTween rocks it toward -1 and back forever at linear
 * speed.
 */
using UnityEngine;

public class ButtonEffect123 : MonoBehaviour
{
    void Start()
    {
        gameObject.transform.Rotate(new Vector3(0, 0, 5));

        iTween.RotateTo(gameObject, iTween.Hash(
            "z", -1f, "loopType", iTween.LoopType.pingPong, "speed", 20f, "easeType", iTween.EaseType.linear
            ));
    }
    void Update()
    {

    }
}
