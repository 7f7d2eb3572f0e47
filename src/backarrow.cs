/*
 * Clicking loads the scene whose build index is one below the current scene.
 */
using UnityEngine;

public class backarrow : MonoBehaviour {
	
	void OnClick()
	{
		Application.LoadLevel(Application.loadedLevel - 1);
	}
}
