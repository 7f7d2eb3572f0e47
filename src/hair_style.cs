/*
 * Clicking plays a sound, shows the chosen hair texture and records it on the GameManager as
 * hair_style.
 */
using UnityEngine;

public class hair_style : MonoBehaviour {

	// Use this for initialization
	public UITexture hair;
	public Texture style;
	private GameManager gamemanger;
	void Start () {
		gamemanger = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void OnClick()
	{
		gamemanger.play5();
		hair.mainTexture = style;
		gamemanger.hair_style = style;
	}
}
