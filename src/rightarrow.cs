using UnityEngine;

public class rightarrow : MonoBehaviour {

	// Use this for initialization
	public GameObject blackcat;
	public GameObject browncat;
	
	void Start () {
		blackcat.SetActive(false);
	}
	
	/// <summary>
	/// The first click swaps to the black cat and records it; later clicks leave the black cat
	/// shown but set brown_cat back to true.
	/// </summary>
	void OnClick()
	{
		GameManager sc = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
		if(!blackcat.activeSelf)
		{
			blackcat.SetActive(true);
			browncat.SetActive(false);
			sc.brown_cat = false;
		}
		else
		{
			sc.brown_cat = true;;
		}
	}
}
