/*
 * Saves a screenshot with the object named "buttons" hidden, then shows that object again half a
 * second later. The Instance accessor finds the scene copy on first use. Start must have run first
 * so that buttons is set before any capture.
 */
using UnityEngine;

public class CaptureScrn : MonoBehaviour 
{
	private static CaptureScrn instance;
	private GameObject buttons;
    public static CaptureScrn Instance
	{
		get
		{
			if(instance == null)
			{
				instance = (CaptureScrn)FindObjectOfType(typeof(CaptureScrn));

			}	
			return instance;

		}
	}

	// Use this for initialization
	void Start () 
	{
		buttons = GameObject.Find ("buttons");
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
	public void CaptureButtonUp()
	{
        CaptureScreen();
	}
	public void disableButtons()
	{
		buttons.SetActive (false);
	}
	public void enableButtons()
	{
		Debug.Log ("btn visible");
		buttons.SetActive (true);
	}
	public void CaptureScreen() 
	{
        Debug.Log("hello");
        disableButtons();
        string path = "screenshot.png";
        Debug.Log ("Inside the capture screen");

        Application.CaptureScreenshot ( path );
        // CaptureScreenshot grabs the image at the end of the frame. Bringing the buttons back
        // only after 0.5 s keeps them out of the picture.
        Invoke ("enableButtons", 0.5f);
        Debug.Log ("Application Data-->" + Application.persistentDataPath);
    }
	public void screenShotCapture()
	{
		
	}
}
