/*
 * Captures a screenshot to a file on a UI click or a mouse press.
 */
using UnityEngine;

public class save : MonoBehaviour {
	
	void OnClick()
	{
		Debug.Log("capture");
		Application.CaptureScreenshot("Newsave.png");
	}

	
	void OnMouseDown()
	{
		Application.CaptureScreenshot("Screenshot.png");
	}
}
