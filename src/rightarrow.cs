using UnityEngine;

public class rightarrow : MonoBehaviour {

	// Use this for initialization
	public GameObject blackcat;
	public GameObject browncat;
	
	void Start () {
		blackcat.SetActive(false);
	}
	
	/// <summary>
	/// Each click swaps between the brown and the black cat and records the one shown.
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
			blackcat.SetActive(false);
			browncat.SetActive(true);
			sc.brown_cat = true;
		}
	}
}
