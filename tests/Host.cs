using System.Linq;
using UnityEngine;
using Xunit;

// The engine keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// What every test starts from: the last test's scene gone, no saved preferences, time running,
// no level or gun chosen.
public abstract class Host {
	protected Host () {
		Scenes.Open ("Loading");
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		MenuManager.LevelNo = 0;
		GunManager.GunNo = 0;
		GameManager.NextLevel = false;
		ScoreManager.score = 0;
	}

	protected static void Frames (int count, float seconds = 0.1f) {
		for (int i = 0; i < count; i++)
			Application.RunFrame (seconds);
	}

	// What the game prints while the action runs.
	protected static string Log (System.Action action) {
		System.IO.TextWriter console = System.Console.Out;
		System.IO.StringWriter log = new System.IO.StringWriter ();
		System.Console.SetOut (log);
		try {
			action ();
		} finally {
			System.Console.SetOut (console);
		}
		return log.ToString ();
	}

	protected static T Find<T> () where T : Object => Object.FindObjectOfType<T> ();

	protected static T[] FindAll<T> () where T : Object => Object.FindObjectsOfType (typeof(T)).Cast<T> ().ToArray ();

	// Opens the Game scene for a level and a gun and runs its first frame (Start).
	protected static GameManager OpenLevel (int level, int gun) {
		MenuManager.LevelNo = level;
		GunManager.GunNo = gun;
		Scenes.Open ("Game");
		Frames (1);
		return Find<GameManager> ();
	}
}
