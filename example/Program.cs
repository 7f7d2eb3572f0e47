// The start: does Unity's part for the game's scripts. It makes the objects that live through every
// load, builds each level's objects in code as its scene would hold them, and runs one frame after
// each command read from standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program {

	static readonly string[] parts = { "hair", "eyebrow", "lefteye", "righteye", "facemask", "bell", "shoe1", "shoe2", "shoe3" };
	// The set_components flag of each part on the finished look.
	static readonly string[] flags = { "hair", "eye_brow", "eye", "eye", "face_mask", "bell", "boot_style1", "boot_style2", "boot_style3" };
	static GameObject pressed;

	public static void Main () {
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		var ga = Obj("GameManager", "ga");
		var manager = ga.AddComponent<GameManager>();
		ga.AddComponent<DontDestroyOnLoad>();
		manager.music = Sound(ga, "music");
		manager.water = Sound(ga, "water");
		manager.lather = Sound(ga, "lather");
		manager.clean = Sound(ga, "clean");
		manager.click = Sound(ga, "click");
		manager.music.Play();
		Obj("admob", "admob2").AddComponent<admob_manager_new>();
		var built = -1;
		for (var line = ""; line != null; line = Console.ReadLine()) {
			try {
				Command(line.Split(' '));
			}
			catch (Exception e) {
				Console.WriteLine(line + ": " + e.Message);
			}
			if (Application.loadedLevel != built)
				Build(built = Application.loadedLevel);
			GameObject.Frame(0.02f);
		}
	}

	static void Command (string[] w) {
		switch (w[0]) {
		case "":
			break;
		case "click":
			Find(w[1], true).SendMessage("OnClick");
			break;
		case "press":
			pressed = Find(w[1], true);
			Touch(w[2], w[3]);
			pressed.SendMessage("OnPress", true);
			if (pressed.GetComponent<Collider>() != null)
				pressed.SendMessage("OnMouseDown");
			break;
		case "drag":
			var from = UICamera.currentTouch.pos;
			Touch(w[1], w[2]);
			pressed?.SendMessage("OnDrag", new Vector2(UICamera.currentTouch.pos.x - from.x, UICamera.currentTouch.pos.y - from.y));
			break;
		case "release":
			pressed?.SendMessage("OnPress", false);
			pressed = null;
			break;
		case "touch":
		case "leave":
			// No physics: both sides get the trigger message with the other's collider.
			var a = Find(w[1], true);
			var b = GameObject.FindGameObjectWithTag(w[2]) ?? throw new ArgumentException("nothing shown is tagged " + w[2]);
			var message = w[0] == "touch" ? "OnTriggerEnter" : "OnTriggerExit";
			a.SendMessage(message, b.GetComponent<Collider>());
			b.SendMessage(message, a.GetComponent<Collider>());
			break;
		case "wait":
			for (var frames = Math.Round(float.Parse(w[1]) / 0.02f); frames > 0; frames--)
				GameObject.Frame(0.02f);
			break;
		case "show":
			var go = Find(w[1], false);
			var texture = go.GetComponent<UITexture>()?.mainTexture;
			Console.WriteLine(go.name + ": " + (go.activeSelf ? "active" : "hidden") + ", texture " + (texture?.name ?? "none") + ", position " + go.transform.position + ", z " + go.transform.eulerAngles.z.ToString("0.##"));
			break;
		default:
			throw new ArgumentException("unknown command");
		}
	}

	static GameObject Find (string name, bool shown) {
		var go = GameObject.all.FirstOrDefault(g => g.name == name) ?? throw new ArgumentException("no object " + name);
		if (shown && !go.activeSelf)
			throw new ArgumentException(name + " is hidden");
		return go;
	}

	static void Touch (string x, string y) {
		UICamera.currentTouch.pos = new Vector2(float.Parse(x), float.Parse(y));
	}

	static void Build (int level) {
		UICamera.currentCamera = Add<Camera>("camera");
		if (level == 0) {
			Add<rateus>("rate");
			Add<music_off>("music");
			Add<sound_off>("sound");
		}
		if (level == 1) {
			var right = Add<rightarrow>("right");
			right.browncat = Obj("browncat");
			right.blackcat = Obj("blackcat");
		}
		if (level == 2) {
			Cats();
			var body = Obj("body", "bo");
			body.AddComponent<Collider>();
			body.AddComponent<ch>();
			var hand = Add<CustomUIDragSteeringWheel>("hand");
			hand.target = hand.transform;
			hand.hand = Obj("open_hand");
			hand.head_hand = Obj("head_hand", false);
			var lather = Add<shampoo>("shampoo");
			lather.gameObject.AddComponent<Collider>();
			lather.drop = Obj("drop", false);
			lather.shampoo_texture = Obj("lather", false);
			lather.head_hand = hand.head_hand;
			lather.shawar_hand = Obj("shower_hand", false);
			var shower = Add<shawar>("shower");
			shower.gameObject.AddComponent<Collider>();
			shower.waterdrop = Obj("waterdrop", false);
			shower.shampoo_texture = lather.shampoo_texture;
			shower.dust = Obj("dust");
			shower.stars = Obj("stars", false);
			shower.nextarrow = Add<playbutton_script>("next").gameObject;
			shower.nextarrow.SetActive(false);
		}
		var ui = level == 3 || level == 4 ? parts.ToDictionary(n => n, n => Add<UITexture>(n)) : null;
		if (level == 3) {
			Add<banner_request>("banner");
			for (var i = 1; i <= 2; i++) {
				var hair = Add<hair_style>("hair" + i);
				hair.hair = ui["hair"];
				hair.style = Art("hair" + i);
				var brow = Add<eyebrow>("brow" + i);
				brow.eye_brow = ui["eyebrow"];
				brow.style = Art("brow" + i);
				var eyes = Add<eye_colour_change>("eyes" + i);
				eyes.lefteye = ui["lefteye"];
				eyes.righteye = ui["righteye"];
				eyes.colour = Art("eyes" + i);
				var mask = Add<facemask>("mask" + i);
				mask.face_mask = ui["facemask"];
				mask.style = Art("mask" + i);
				var bell = Add<bell>("bell" + i);
				bell.bell_texture = ui["bell"];
				bell.style = Art("bell" + i);
				var boots = Add<boot_change>("boots" + i);
				boots.shoe1_texture = ui["shoe1"];
				boots.shoe2_texture = ui["shoe2"];
				boots.shoe3_texture = ui["shoe3"];
				boots.style1 = Art("boots" + i + " shoe1");
				boots.style2 = Art("boots" + i + " shoe2");
				boots.style3 = Art("boots" + i + " shoe3");
			}
		}
		if (level == 4) {
			for (var i = 0; i < parts.Length; i++) {
				var set = ui[parts[i]].gameObject.AddComponent<set_components>();
				set.component = ui[parts[i]];
				typeof(set_components).GetField(flags[i]).SetValue(set, true);
			}
			Cats();
			Add<save>("save").gameObject.AddComponent<Collider>();
			Add<select_cat>("select");
		}
		if (level == 0 || level == 1 || level == 3)
			Add<playbutton_script>("play");
		if (level > 0)
			Add<backarrow>("back");
	}

	// The cats of the bath and the finished look, shown as GameManager recorded.
	static void Cats () {
		Obj("browncat", "ccat").AddComponent<set_components>().cat = true;
		Obj("blackcat", "bcat");
	}

	static GameObject Obj (string name, string tag) {
		return new GameObject(name) { tag = tag };
	}

	static GameObject Obj (string name, bool active = true) {
		var go = new GameObject(name);
		go.SetActive(active);
		return go;
	}

	static T Add<T> (string name) where T : Component, new() {
		return Obj(name).AddComponent<T>();
	}

	static AudioSource Sound (GameObject go, string name) {
		var sound = go.AddComponent<AudioSource>();
		sound.name = name;
		return sound;
	}

	static Texture Art (string name) {
		return new Texture { name = name };
	}
}
