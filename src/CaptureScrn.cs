using UnityEngine;

/// <summary>
/// Hides the "buttons" object and saves a screenshot file without them.
/// </summary>
public class CaptureScrn : MonoBehaviour {

    private static CaptureScrn instance;

    public static CaptureScrn Instance
    {
        get {
            // Start keeps the scene's own component here. Before that, making a MonoBehaviour
            // with new gives an object that is not attached to any GameObject, so Start never
            // runs on it and BtnHome stays unset.
            if (CaptureScrn.instance == null)
            {
                CaptureScrn.instance = new CaptureScrn();
            }
            return instance; 
        }
    }

        GameObject BtnHome;

    // Use this for initialization
	void Start () {

        BtnHome = GameObject.Find("buttons");
        instance = this;

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void CaptureButtonUp()
    {
        CaptureScreen();
    }

    public void disableButtons()
    {
        BtnHome.SetActive(false);
    }

    public void enableButtons()
    {
        Debug.Log("btn visible");
        BtnHome.SetActive(true);
    }

    public void CaptureScreen()
    {
        Debug.Log("hello");
        // Buttons are hidden before the capture so they stay out of the image, and shown again
        // once Unity has taken it at the end of the frame.
        disableButtons();
        string filename = "screenshot.png";
        Debug.Log("Inside the capture screen");
        // A relative file name is saved under persistentDataPath, which is why that path is
        // logged.
        Application.CaptureScreenshot(filename);
        Invoke("enableButtons", 0.1f);
        Debug.Log("Application Data-->" + Application.persistentDataPath);
    }

    public void screenShotCapture()
    {
    }

}
