/*
 * Clicking calls stop1 on the GameManager found by the tag ga.
 */
using UnityEngine;

public class music_off : MonoBehaviour {

	// Use this for initialization
	private GameManager sc;
	void Start () {
		sc = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void OnClick()
	{
		sc.stop1();
	}
}
