using UnityEngine;

/// <summary>
/// Lives on the object tagged "ga" through every load: keeps the player's choices for later scenes
/// and plays the game's sounds, each on its own AudioSource.
/// </summary>
public class GameManager : MonoBehaviour {

	public Texture eye_style;
	public Texture style1;
	public Texture style2;
	public Texture style3;
	public Texture bell_style;
	public Texture eyebrows_style;
	public Texture facemask_style;
	public Texture hair_style;
	// The select screen starts on the brown cat.
	public bool brown_cat = true;

	public AudioSource music;
	public AudioSource water;
	public AudioSource lather;
	public AudioSource clean;
	public AudioSource click;

	public void stop1 () {
		music.Stop();
	}

	public void play2 () {
		water.Play();
	}

	public void stop2 () {
		water.Stop();
	}

	public void play3 () {
		lather.Play();
	}

	public void stop3 () {
		lather.Stop();
	}

	public void play4 () {
		clean.Play();
	}

	public void play5 () {
		click.Play();
	}
}
