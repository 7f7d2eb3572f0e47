/*
 * Keeps this component's object alive across scene loads, starting from Awake.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour
{
	void Awake()
	{
		GameObject.DontDestroyOnLoad(this);
	}
}
