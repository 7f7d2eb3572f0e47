/*
 * Receives click events but performs no action on them.
 */
using UnityEngine;

public class sound_off : MonoBehaviour {
	
	void OnClick()
	{
	}
}
