using UnityEngine;
using System.Collections;

public class shampoo : MonoBehaviour {

	// Use this for initialization
	public GameObject drop;
	public GameObject shampoo_texture;
	private bool check;
	public GameObject head_hand;
	public GameObject shawar_hand;
	private bool check_exit = true;
	
	private GameManager sc;
	
	void Start () {
		sc = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void Update () {
	
		if(check)
		{
			shampoo_texture.SetActive(true);
			shawar_hand.SetActive(true);
			head_hand.SetActive(false);
			check = false;
		}
	}
	
	
	/// <summary>
	/// Hitting an object tagged "bo" starts the lather sound and drops, and arms a three second
	/// timer.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "bo")
		{
			sc.play3();
			Debug.Log("enter");
			head_hand.SetActive(false);
			drop.SetActive(true);
			check_exit = true;
			StartCoroutine(checkactive());
		}
	}
	
	void OnTriggerExit (Collider other)
	{
		if(other.gameObject.tag == "bo")
		{	
			sc.stop3();
			Debug.Log("exit");
			drop.SetActive(false);
			 // Leaving before the timer ends cancels the shampoo step, so the hand must stay
			 // in contact for the full three seconds.
			 check_exit = false;
			 StopAllCoroutines();
		}
	}
	
	IEnumerator checkactive()
	{
		yield return new WaitForSeconds(3f);
		if(check_exit)
		{
			check = true;
		}
	}
}
