/*
 * Keeps a single instance that survives scene loads. A later duplicate destroys its own GameObject
 * in Awake, and on any frame while Escape is held, the application quits.
 */
using UnityEngine;

public class BgSoundController : MonoBehaviour {
	
	private static BgSoundController instance = null;
	public static BgSoundController Instance
	{
	    get { return instance; }
	}

	void Awake()
    {
	    if (instance != null && instance != this)
	    {
	        Destroy(this.gameObject);
	        return;
	    }
	    else
	    {
	        instance = this;
	    }
	    DontDestroyOnLoad(this.gameObject);
	}   

    void Update () {
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.Quit();
        }
	}

}
