/*
 * Clicking plays a sound, shows the chosen face mask texture and records it on the GameManager as
 * facemask_style.
 */
using UnityEngine;

public class facemask : MonoBehaviour {

	// Use this for initialization
	
	public UITexture face_mask;
	public Texture style;
	private GameManager gamemanger;
	
	
	void Start () {
		gamemanger = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void OnClick()
	{
		gamemanger.play5();
		face_mask.mainTexture = style;
		gamemanger.facemask_style = style;
	}
}
