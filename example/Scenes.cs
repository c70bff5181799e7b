// The host's part of the scene files and prefabs, which the engine stand-in cannot load: it makes
// the game's prefabs and its four scenes as the editor saved them, the scripts attached and their
// inspector references wired.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes {

	// The levels in the order of the Menu's level strip; MenuManager.Locks[i - 1] covers Strip[i].
	public static readonly int[] Strip = { 1, 2, 3, 4, 5, 111, 6, 7, 8, 9, 10, 222, 11, 12, 13, 14, 15, 333 };

	static bool registered;

	// Registers the prefabs, then the scenes in build order. Only the first call does anything.
	public static void Register () {
		if (registered)
			return;
		registered = true;
		for (int i = 1; i <= 4; i++)
			Prefab<Bottle> ("BottlePack" + i, 7);
		for (int i = 1; i <= 2; i++)
			Prefab<Target> ("Targets" + i, 5);
		for (int i = 1; i <= 3; i++)
			Prefab<Target> ("AloneTarget" + i, 1);
		Prefab<Bottle> ("StickBottle", 6);
		Prefab<Bottle> ("StickBottleAnim", 6);
		Prefab<Bottle> ("FanBottle", 8);
		Prefab<Bottle> ("FanBottleAnim", 8);
		foreach (string name in new[] { "BullEyeModern", "BulleyePack8", "BulleyePack9" }) {
			// The centre ring keeps its default points; the outer rings count less.
			Bulleye[] rings = Prefab<Bulleye> (name, 3);
			rings[1].points = 6;
			rings[2].points = 3;
		}
		SceneManager.AddScene ("Loading", () => Wire (new GameObject ("LanguagesScript").AddComponent<LanguagesScript> ()));
		SceneManager.AddScene ("Menu", Menu);
		SceneManager.AddScene ("Guns", Guns);
		SceneManager.AddScene ("Game", Game);
	}

	// Loads the scene and runs the frame at whose end it comes, so its Awakes have run.
	public static void Open (string scene) {
		Register ();
		SceneManager.LoadScene (scene);
		Application.RunFrame (0);
	}

	// A prefab: an object with an Animation over count parts carrying T.
	static T[] Prefab<T> (string name, int count) where T : Component {
		GameObject prefab = new GameObject (name, typeof(Animation));
		T[] parts = Enumerable.Range (0, count).Select (i => Child (prefab, name + "_" + i, typeof(T)).GetComponent<T> ()).ToArray ();
		Resources.Add (name, prefab);
		return parts;
	}

	static GameObject Child (GameObject parent, string name, params Type[] components) {
		GameObject child = new GameObject (name, components);
		child.transform.parent = parent.transform;
		return child;
	}

	// Wires the component's empty Text and GameObject fields as the inspector holds them: the prefab
	// of the field's name, else an object of that name under the component's object.
	static T Wire<T> (T component) where T : Component {
		foreach (FieldInfo field in typeof(T).GetFields (BindingFlags.Public | BindingFlags.Instance).Where (f => f.GetValue (component) == null)) {
			if (field.FieldType == typeof(Text))
				field.SetValue (component, Child (component.gameObject, field.Name, typeof(RectTransform), typeof(Text)).GetComponent<Text> ());
			else if (field.FieldType == typeof(GameObject))
				field.SetValue (component, Resources.Load (field.Name, typeof(GameObject)) ?? Child (component.gameObject, field.Name));
		}
		return component;
	}

	static void Game () {
		// The weapons package shows the gun in hand alone: the one chosen in the Guns scene.
		GameObject player = new GameObject ("player", typeof(PlayerWeapons));
		string[] gunNames = { "GlockPistol", "Smg", "assault_rifle" };
		WeaponBehavior[] guns = gunNames.Select (name => Child (player, name, typeof(WeaponBehavior)).GetComponent<WeaponBehavior> ()).ToArray ();
		for (int i = 0; i < guns.Length; i++)
			guns[i].gameObject.SetActive (i + 1 == GunManager.GunNo);
		for (int i = 1; i <= 10; i++)
			new GameObject ("Spawnpoint" + i).transform.position = new Vector3 (2 * i, 0, 30);
		GameManager manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		manager.Guns = guns;
		manager.WeaponNo = player.GetComponent<PlayerWeapons> ();
		manager.player = player;
		manager.s1 = new GameObject ("s1");
		manager.s2 = new GameObject ("s2");
		manager.s2.transform.position = new Vector3 (0, 0, 10);
		Wire (manager).GamePaused.SetActive (false);
		Wire (new GameObject ("MissionDescription").AddComponent<MissionDescription> ());
		Wire (new GameObject ("ScoreManager").AddComponent<ScoreManager> ());
		new GameObject ("GoogleAnalytics", typeof(GoogleAnalytics));
	}

	static void Menu () {
		Wire (new GameObject ("ScoreManager").AddComponent<ScoreManager> ());
		new GameObject ("LanguageDropDown", typeof(RectTransform), typeof(Dropdown));
		Wire (new GameObject ("LanguagesScript").AddComponent<LanguagesScript> ());

		UserProfileScript profile = new GameObject ("UserProfile").AddComponent<UserProfileScript> ();
		profile.Toggle_Male = Child (profile.gameObject, "Toggle_Male", typeof(RectTransform), typeof(Toggle)).GetComponent<Toggle> ();
		profile.Toggle_Female = Child (profile.gameObject, "Toggle_Female", typeof(RectTransform), typeof(Toggle)).GetComponent<Toggle> ();
		Wire (profile);
		profile.Null_Panel.SetActive (false);
		profile.Male.SetActive (false);
		profile.Female.SetActive (false);

		VolumeControl settings = new GameObject ("Settings", typeof(AudioSource)).AddComponent<VolumeControl> ();
		settings.slider = Slider (settings, "GameMusic");
		settings.soundSlider = Slider (settings, "SoundEffect");
		settings.sensitivity = Slider (settings, "Sensitivity");
		sensitivity mouse = new GameObject ("MouseSensitivity").AddComponent<sensitivity> ();
		mouse._sensitivity = Slider (mouse, "Slider");

		// The level strip: a tile a level, 100 apart, each but the first under its lock, dragged
		// across the snap point.
		MenuManager menu = new GameObject ("MenuManager").AddComponent<MenuManager> ();
		GameObject panel = menu.LevelsPanel = Child (menu.gameObject, "LevelsPanel", typeof(RectTransform), typeof(SwipeScript), typeof(scrollsnap));
		GameObject strip = Child (panel, "Levels", typeof(RectTransform));
		GameObject[] tiles = Strip.Select (level => Child (strip, "Level" + level, typeof(RectTransform))).ToArray ();
		for (int i = 0; i < tiles.Length; i++)
			tiles[i].transform.localPosition = new Vector3 (100 * i, 0);
		menu.Locks = tiles.Skip (1).Select (tile => Child (tile, "Lock")).ToArray ();
		SwipeScript swipe = panel.GetComponent<SwipeScript> ();
		swipe.levels = strip;
		swipe.background = Child (panel, "Background", typeof(RectTransform));
		swipe.clamp = new float[] { -100 * (tiles.Length - 1), 0 };
		swipe.multiplyer = 400;
		scrollsnap snap = panel.GetComponent<scrollsnap> ();
		snap.Level = tiles;
		snap.Temp = Child (panel, "SnapPoint", typeof(RectTransform)).transform;
		panel.SetActive (false);
	}

	static Slider Slider (Component owner, string name) {
		return Child (owner.gameObject, name, typeof(RectTransform), typeof(Slider)).GetComponent<Slider> ();
	}

	static void Guns () {
		new GameObject ("GunManager", typeof(GunManager));
		Wire (new GameObject ("ScoreManager").AddComponent<ScoreManager> ());
		Wire (new GameObject ("LanguagesScript").AddComponent<LanguagesScript> ());
	}
}
