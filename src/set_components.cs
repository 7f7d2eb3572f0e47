/*
 * When the scene starts, this puts a dressing choice stored on the GameManager (tag ga) onto this
 * object's UITexture. Inspector flags pick which stored texture is used. When several flags are
 * set, each later match overwrites the earlier one; with eye and hair both set, the hair texture
 * wins. The cat flag instead activates the object tagged ccat or the one tagged bcat according to
 * brown_cat.
 */
using UnityEngine;

public class set_components : MonoBehaviour {

	// Use this for initialization
	
	public UITexture component;
	public bool eye = false;
	public bool boot_style1 = false;
	public bool boot_style2 = false;
	public bool boot_style3 = false;
	public bool bell = false;
	public bool eye_brow = false;
	public bool face_mask = false;
	public bool hair = false;
	public bool cat = false;
	
	private GameManager gamemanger;
	
	void Start () {
		gamemanger = GameObject.FindGameObjectWithTag("ga").GetComponent<GameManager>();
		if(eye)
			component.mainTexture = gamemanger.eye_style;
		if(boot_style1)
			component.mainTexture = gamemanger.style1;
		if(boot_style2)
			component.mainTexture = gamemanger.style2;
		if(boot_style3)
			component.mainTexture = gamemanger.style3;
		if(bell)
			component.mainTexture = gamemanger.bell_style;
		if(eye_brow)
			component.mainTexture = gamemanger.eyebrows_style;
		if(face_mask)
			component.mainTexture = gamemanger.facemask_style;
		if(hair)
			component.mainTexture = gamemanger.hair_style;
		// FindGameObjectWithTag only finds active objects, so both cat objects must still be
		// active when this Start runs, or the lookup returns null.
		if(cat)
		{
			if(gamemanger.brown_cat)
			{
				GameObject.FindGameObjectWithTag("ccat").SetActive(true);
				GameObject.FindGameObjectWithTag("bcat").SetActive(false);
			}
			
			else
			{
				GameObject.FindGameObjectWithTag("ccat").SetActive(false);
				GameObject.FindGameObjectWithTag("bcat").SetActive(true);
			}
		}
	}
	
	void Update () {
		
		
		
	}
}
