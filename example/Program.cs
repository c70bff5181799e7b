// The game's start: plays the engine's part and the player's hands in a console.
//   dotnet run --project example -- LEVEL GUN [HITS]
// opens the Menu, presses the level button, START for the gun in Guns and PLAY in Game, then fires
// once a second, the first HITS shots hitting (all of them when HITS is left out).
using System;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program {

	const float Frame = 0.1f;

	public static int Main (string[] args) {
		int level = 0, gun = 0, hits = int.MaxValue;
		if (args.Length < 2 || args.Length > 3 || !int.TryParse (args[0], out level) || !Scenes.Strip.Contains (level)
			|| !int.TryParse (args[1], out gun) || gun < 1 || gun > 3 || args.Length == 3 && (!int.TryParse (args[2], out hits) || hits < 0)) {
			Console.WriteLine ("usage: dotnet run --project example -- LEVEL GUN [HITS]");
			Console.WriteLine ("  LEVEL 1 to 15, 111, 222 or 333; GUN 1 pistol, 2 SMG, 3 assault rifle;");
			Console.WriteLine ("  HITS how many shots hit (all when left out)");
			return 2;
		}
		// Progress, earnings, profile, language and settings carry from one run to the next.
		PlayerPrefs.path = "shooting-range.prefs.json";
		Scenes.Open ("Menu");
		Frames (1);
		int tile = Array.IndexOf (Scenes.Strip, level);
		if (tile > 0 && Object.FindObjectOfType<MenuManager> ().Locks[tile - 1].activeSelf) {
			Console.WriteLine ("Level " + level + " is locked. Open levels: " + OpenLevels ());
			Application.Quit ();
			return 1;
		}
		Object.FindObjectOfType<MenuManager> ().LevelButton (level);
		Frames (2);
		Object.FindObjectOfType<GunManager> ().StartButton (gun);
		Frames (2);

		GameManager game = Object.FindObjectOfType<GameManager> ();
		Console.WriteLine ("Level " + level + ", gun " + gun + ": " + Object.FindObjectOfType<MissionDescription> ().TargetDes.text);
		game.PlayButton ();
		float limit = game.totalTime + 5;
		for (int second = 0; second < limit && !Ended (game); second++) {
			Shoot (hits-- > 0 ? NextTarget () : null);
			Frames (10);
			Console.WriteLine ("time " + game.totaltimeText.text + "  score " + game.BullEyeScoreText.text + "  ammo " + game.AmmoText.text);
		}
		Frames (1);

		if (game.LevelComplet.activeSelf)
			Console.WriteLine ("Complete: " + game.ComplShowScor.text + " | " + game.ComplShowEarning.text + " | " + game.ComplShowTotalScore.text);
		else if (game.GameOver.activeSelf)
			Console.WriteLine ("Game over: " + game.GameoverShowScor.text + " | " + game.GameoverShowEarning.text + " | " + game.GameoverShowTotalScore.text);
		else if (game.FinalLevel.activeSelf) {
			MissionDescription texts = Object.FindObjectOfType<MissionDescription> ();
			Console.WriteLine ("Final: " + texts.FL_Text1.text + " | " + texts.FL_Text2.text + " | " + texts.FL_Text3.text);
		}
		else
			Console.WriteLine ("No end panel shows");
		if (game.RatesUs.activeSelf)
			Console.WriteLine ("The rate prompt shows");
		string[] unlocks = Scenes.Strip.Skip (1).Select (l => "Unlock" + (l > 100 ? "BL" + l / 111 : "L" + l)).Append ("UnlockL16").Where (k => PlayerPrefs.GetInt (k) == 1).ToArray ();
		Console.WriteLine ("Unlocks saved: " + (unlocks.Length > 0 ? string.Join (" ", unlocks) : "none"));

		if (game.LevelComplet.activeSelf)
			game.OnNext ();
		else
			game.MainMenu ();
		Frames (2);
		Console.WriteLine ("Open levels: " + OpenLevels ());
		Application.Quit ();
		return 0;
	}

	static void Frames (int count) {
		for (int i = 0; i < count; i++)
			Application.RunFrame (Frame);
	}

	static bool Ended (GameManager game) => game.LevelComplet.activeSelf || game.GameOver.activeSelf || game.FinalLevel.activeSelf;

	// The levels whose button no lock covers in the Menu scene.
	static string OpenLevels () {
		MenuManager menu = Object.FindObjectOfType<MenuManager> ();
		return string.Join (" ", Scenes.Strip.Where ((level, i) => i == 0 || !menu.Locks[i - 1].activeSelf));
	}

	// A shot of the gun in hand: one bullet off, and the object hit, if any, told so. An empty gun
	// does not fire.
	public static void Shoot (Component hit) {
		WeaponBehavior gun = Object.FindObjectOfType<WeaponBehavior> ();
		if (gun.bulletsLeft <= 0)
			return;
		gun.bulletsLeft--;
		if (hit)
			hit.gameObject.SendMessage ("Hit");
	}

	// The next target or bottle still standing, else the centre ring of a bullseye.
	public static Component NextTarget () {
		return Object.FindObjectsOfType (typeof(Target)).Concat (Object.FindObjectsOfType (typeof(Bottle))).Cast<Component> ().FirstOrDefault ()
			?? Object.FindObjectsOfType (typeof(Bulleye)).Cast<Bulleye> ().OrderByDescending (b => b.points).FirstOrDefault ();
	}
}
