using UnityEngine;

public class banner_request : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Requests a fresh interstitial, then flags the manager to show it on its next Update,
		// whenever this scene starts.
		admob_manager_new admob_manager = GameObject.FindGameObjectWithTag("admob2").GetComponent<admob_manager_new>();
		admob_manager.showinterstial();
		admob_manager.interstital = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
