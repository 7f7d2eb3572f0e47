/*
 * Clicking loads the scene at build index 1 whatever the current scene is.
 */
using UnityEngine;

public class select_cat : MonoBehaviour {
	
	void OnClick()
	{
		Application.LoadLevel(1);
	}
}
