/*
 * Clicking plays a sound and puts one eye colour texture on both eyes. It also records that
 * texture on the GameManager as eye_style.
 */
using UnityEngine;

public class eye_colour_change : MonoBehaviour {

	// Use this for initialization
	public UITexture lefteye;
	public UITexture righteye;
	public Texture colour;
	private GameManager gamemanger;
	void Start () {
		gamemanger = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void OnClick()
	{
		gamemanger.play5();
		gamemanger.eye_style = colour;
		lefteye.mainTexture = colour;
		righteye.mainTexture = colour;
	}
}
