/*
 * Clicking opens this app's store page through a market URL.
 */
using UnityEngine;

public class rateus : MonoBehaviour {
	
	void OnClick()
	 {
		 string url = "market://details?id=com.solvalor.petsaloon";
       Application.OpenURL(url);
     }
 }
