/*
 * Starts two endless back-and-forth iTween loops on the object: its x scale toward 0.98 and its z
 * rotation toward -5, both at constant speed.
 */
using UnityEngine;

public class ButtonEffect1 : MonoBehaviour
{
    void Start()
    {
        iTween.ScaleTo(gameObject, iTween.Hash(
            "x", 0.98, "loopType", iTween.LoopType.pingPong, "speed", 0.1f, "easeType", iTween.EaseType.linear));

        iTween.RotateTo(gameObject, iTween.Hash(
                   "z", -5f, "loopType", iTween.LoopType.pingPong, "speed", 10f, "easeType", iTween.EaseType.linear
                   ));
    }
    void Update()
    {
        
    }
}
