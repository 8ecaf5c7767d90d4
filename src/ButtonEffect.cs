/*
 * Tilts the object 5 degrees on z, then iTween swings it toward -5 and back forever at linear
 * speed.
 */
using UnityEngine;

public class ButtonEffect : MonoBehaviour
{
    void Start()
    {
        gameObject.transform.Rotate(new Vector3(0, 0, 5));

        iTween.RotateTo(gameObject, iTween.Hash(
            "z", -5f, "loopType", iTween.LoopType.pingPong, "speed", 45f,"easeType", iTween.EaseType.linear
            ));
    }
    void Update()
    {  
    }
}
