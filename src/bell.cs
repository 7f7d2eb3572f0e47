/*
 * Clicking plays a sound, puts the chosen bell texture on the preview and stores it on the
 * GameManager for set_components to restore.
 */
using UnityEngine;

public class bell : MonoBehaviour {

	// Use this for initialization
	
	public UITexture bell_texture;
	public Texture style;
	private GameManager gamemanger;
	
	void Start () {
		gamemanger = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void OnClick()
	{
		gamemanger.play5();
		bell_texture.mainTexture = style;
		gamemanger.bell_style = style;
	}
}
