/*
 * Clicking plays a sound and applies a set of three shoe textures at once. Each texture goes on
 * its preview and into the GameManager, where set_components reads it back through the matching
 * boot_style flag.
 */
using UnityEngine;

public class boot_change : MonoBehaviour {

	// Use this for initialization
	
	public UITexture shoe1_texture;
	public UITexture shoe2_texture;
	public UITexture shoe3_texture;
	public Texture style1;
	public Texture style2;
	public Texture style3;
	private GameManager gamemanger;
	
	void Start () {
		// The lookup happens once, so the object tagged ga must be active when this starts.
		gamemanger = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
	}
	
	void OnClick()
	{
		gamemanger.play5();
		shoe1_texture.mainTexture = style1;
		gamemanger.style1 = style1;
		
		shoe2_texture.mainTexture = style2;
		gamemanger.style2 = style2;
		
		shoe3_texture.mainTexture = style3;
		gamemanger.style3 = style3;
	}
}
