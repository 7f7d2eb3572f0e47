/*
 * Runs the rinse step. When a collider tagged bo enters the trigger, water drops appear and a
 * sound plays. If contact lasts three seconds while the shampoo texture is showing, the next
 * Update hides the shampoo and dust, reveals the next arrow and stars, and plays another sound.
 * Leaving early stops the sound, hides the drops and cancels the timer.
 */
using UnityEngine;
using System.Collections;

public class shawar : MonoBehaviour {

	// Use this for initialization
	public GameObject waterdrop;
	public GameObject shampoo_texture;
	public GameObject dust;
	public GameObject nextarrow;
	public GameObject stars;
	private bool check;
	private GameManager sc;
	private bool check_exit = true;
	
	void Start () {
		
		sc = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void Update () {
	
		if(check)
		{
			if(shampoo_texture.activeSelf)
			{
				shampoo_texture.SetActive(false);
				dust.SetActive(false);
				nextarrow.SetActive(true);
				stars.SetActive(true);
				check = false;
				sc.play4();
			}
		}
	}
	
	
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "bo")
		{
			Debug.Log("enter");
			sc.play2();
			waterdrop.SetActive(true);
			check_exit = true;
			StartCoroutine(checkactive());
		}
	}
	
	void OnTriggerExit (Collider other)
	{
		if(other.gameObject.tag == "bo")
		{
			Debug.Log("exit");
			sc.stop2();
			waterdrop.SetActive(false);
			check_exit = false;
			StopAllCoroutines();
		}
	}
	
	IEnumerator checkactive()
	{
		yield return new WaitForSeconds(3f);
		// check_exit stays true only if no exit has happened since the last enter. The check flag
		// hands the result to Update, which clears it once applied.
		if(check_exit)
		{
			if(shampoo_texture.activeSelf)
			{
				check = true;
			}
		}
	}
}
