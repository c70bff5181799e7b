/*
 * Plays levels through the GameManager buttons and checks the running game. That covers the clock,
 * ammo and target counters, bonus levels ending on time or on ammo, pause, the buttons that leave
 * the scene, and the rate and briefing panels. Frames of 1 s make the clock readable in whole
 * seconds, while frames of 0 s let hits register without moving it.
 */
using UnityEngine;
using Xunit;

public class PlayTests : Host {
	[Fact]
	public void Level1ShowsClockAmmoAndTargetsLeftOncePlayed () {
		GameManager game = OpenLevel (1, 1);
		// Before PlayButton a full second passes without moving the clock.
		Frames (1, 1f);
		Assert.Equal ("0:50", game.totaltimeText.text);
		game.PlayButton ();
		Frames (1, 1f);
		Assert.Equal ("0:49", game.totaltimeText.text);
		Frames (1, 1f);
		Assert.Equal ("0:48", game.totaltimeText.text);
		Assert.Equal ("5", game.totalTargetText.text);
		Assert.Equal (Color.black, game.AmmoText.color);

		Program.Shoot (FindAll<Target> ()[0]);
		// One hit and 15 misses spend 16 of the 25 bullets, leaving 9, and the ammo text turns
		// red. The single hit scores 8.
		for (int i = 0; i < 15; i++)
			Program.Shoot (null);
		Frames (2, 0f);
		Assert.Equal ("4", game.totalTargetText.text);
		Assert.Equal ("8/40", game.BullEyeScoreText.text);
		Assert.Equal ("9", game.AmmoText.text);
		Assert.Equal (Color.red, game.AmmoText.color);
	}

	[Fact]
	public void Level111ShowsTheBareScoreAndEndsCompleteWhenTheAmmoRunsOut () {
		GameManager game = OpenLevel (111, 2);
		game.PlayButton ();
		Program.Shoot (Program.NextTarget ());
		Frames (1);
		// Level 111 has no goal, so only the score itself shows.
		Assert.Equal ("8", game.BullEyeScoreText.text);

		while (game.Guns[1].bulletsLeft > 0)
			Program.Shoot (null);
		// Emptying the gun ends this level as won rather than lost, and saves UnlockL6.
		Frames (22);
		Assert.True (game.LevelComplet.activeSelf);
		Assert.Equal ("Your Score: 8", game.ComplShowScor.text);
		Assert.Equal (1, PlayerPrefs.GetInt ("UnlockL6"));
	}

	[Theory]
	[InlineData (222, 90, false, "UnlockL11")]
	[InlineData (333, 130, true, "UnlockL16")]
	public void BonusLevelEndsCompleteWhenTheTimeRunsOut (int level, int seconds, bool final, string unlock) {
		GameManager game = OpenLevel (level, 3);
		game.PlayButton ();
		// Two seconds before the level's time is up nothing has ended. At the full time the win
		// panel shows, or the final panel for 333, and the unlock key is saved.
		Frames (seconds - 2, 1f);
		Assert.False ((final ? game.FinalLevel : game.LevelComplet).activeSelf);
		Frames (2, 1f);

		Assert.True ((final ? game.FinalLevel : game.LevelComplet).activeSelf);
		Assert.False (game.GameOver.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt (unlock));
	}

	[Fact]
	public void PauseStopsTheClockAndResumeRunsIt () {
		GameManager game = OpenLevel (1, 1);
		game.PlayButton ();
		// Pausing zeroes the time scale, so the 1 s frame leaves the clock at 0:50.
		game.OnPause ();
		Frames (1, 1f);
		Assert.Equal (0, Time.timeScale);
		Assert.Equal ("0:50", game.totaltimeText.text);

		game.OnResume ();
		Frames (1, 1f);
		Assert.Equal ("0:49", game.totaltimeText.text);
	}

	[Fact]
	public void LeavingShowsTheAdOfTheLevelAndLoadsItsScene () {
		GameManager game = OpenLevel (2, 1);
		// Each exit logs an ad marker that depends on the level and loads its scene on the next
		// frame. Going to the menu restores the time scale.
		Assert.Contains ("HeyzapUnityAdmob", Log (game.MainMenu));
		Frames (1);
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.Equal (1, Time.timeScale);

		game = OpenLevel (3, 1);
		// Restarting reloads Game with a new GameManager, frozen again until play.
		Assert.Contains ("UnityHeyzapAdmob", Log (game.OnRestart));
		Frames (2);
		Assert.Equal ("Game", Application.loadedLevelName);
		Assert.NotSame (game, Find<GameManager> ());
		Assert.Equal (0, Time.timeScale);

		// Next raises the static NextLevel flag, which makes the menu open its level strip.
		Find<GameManager> ().OnNext ();
		Frames (1);
		Assert.True (GameManager.NextLevel);
		Assert.Equal ("Menu", Application.loadedLevelName);

		OpenLevel (3, 1).Inventory ();
		Frames (1);
		Assert.Equal ("Guns", Application.loadedLevelName);
	}

	/// <summary>
	/// Five hits on level 2 followed by 22 frames of 0.1 s win the level.
	/// </summary>
	static GameManager WinLevel2 () {
		GameManager game = OpenLevel (2, 1);
		game.PlayButton ();
		for (int i = 0; i < 5; i++)
			Program.Shoot (Program.NextTarget ());
		Frames (22);
		return game;
	}

	[Fact]
	public void RatePromptShowsOnLevel2UntilRated () {
		GameManager game = WinLevel2 ();
		Assert.True (game.LevelComplet.activeSelf);
		// While the rate prompt shows, time keeps running.
		Assert.True (game.RatesUs.activeSelf);
		Assert.Equal (1, Time.timeScale);

		// Rating opens a store page and saves the flag that stops later prompts. The other two
		// buttons each open a different store page.
		game.OnRateUs ();
		Assert.Equal ("https://play.google.com/store/apps/details?id=com.example.gameone", Application.openedURL);
		Assert.Equal (1, PlayerPrefs.GetInt ("isttime"));
		Assert.False (WinLevel2 ().RatesUs.activeSelf);

		game.DeerHuntInJungle ();
		Assert.Equal ("https://play.google.com/store/apps/details?id=com.example.gametwo", Application.openedURL);
		game.RealJungleHunting ();
		Assert.Equal ("https://play.google.com/store/apps/details?id=com.example.gamethree", Application.openedURL);
	}

	[Fact]
	public void CancelledRatePromptHidesAndFreezesTheGame () {
		GameManager game = WinLevel2 ();
		// Dismissing the prompt hides it and then freezes the game.
		game.DeactiveRate ();
		Frames (1);

		Assert.False (game.RatesUs.activeSelf);
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void BriefingFollowsTheLevelAndTheLanguage () {
		// The briefing texts follow both the level and the saved language. Level 16 has no
		// description, but its buttons are still labelled.
		MissionDescription mission = OpenLevelIn (4, 0);
		Assert.Equal ("Single Target Shooting", mission.TargetDes.text);
		Assert.StartsWith ("• Shoot Maximum No. of Targets", mission.description.text);
		Assert.Equal ("PLAY", mission.MissionPlay.text);
		Assert.Equal ("NEXT", mission.LC_NEXT.text);

		mission = OpenLevelIn (4, 3);
		Assert.Equal ("Satu Target Shooting", mission.TargetDes.text);
		Assert.StartsWith ("• Tembak No. maksimum Target", mission.description.text);
		Assert.Equal ("BERMAIN", mission.MissionPlay.text);
		Assert.Equal ("depan", mission.LC_NEXT.text);

		mission = OpenLevelIn (16, 0);
		Assert.Equal ("", mission.description.text);
		Assert.Equal ("PLAY", mission.MissionPlay.text);
	}

	static MissionDescription OpenLevelIn (int level, int language) {
		PlayerPrefs.SetInt ("Langauge", language);
		OpenLevel (level, 1);
		return Find<MissionDescription> ();
	}
}
