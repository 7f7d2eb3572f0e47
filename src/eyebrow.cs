/*
 * Clicking plays a sound, shows the chosen eyebrow texture and records it on the GameManager as
 * eyebrows_style.
 */
using UnityEngine;

public class eyebrow : MonoBehaviour {

	// Use this for initialization
	public UITexture eye_brow;
	public Texture style;
	private GameManager gamemanger;
	
	void Start () {
		gamemanger = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void OnClick()
	{
		gamemanger.play5();
		eye_brow.mainTexture = style;
		gamemanger.eyebrows_style = style;
	}
}
