/*
 * Logs a message whenever another collider enters this object's trigger.
 */
using UnityEngine;

public class ch : MonoBehaviour {
	
	void OnTriggerEnter(Collider other)
	{
		Debug.Log("enter");
	}
}
