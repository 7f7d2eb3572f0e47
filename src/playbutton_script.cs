/*
 * Clicking loads the scene whose build index follows the current scene.
 */
using UnityEngine;

public class playbutton_script : MonoBehaviour {
	
	void OnClick()
	{
		Application.LoadLevel(Application.loadedLevel + 1);
	}
}
