/*
 * Drives whole levels through hits, misses and elapsed frames, and checks how each one ends: the
 * score line, the win or loss panel, the frozen clock, and the saved unlock and earnings. Each
 * test opens a level with a gun and presses play, then alternates shots with frames, because a
 * hit's effects show only after a frame has run.
 */
using UnityEngine;
using Xunit;

public class HitTests : Host {
	[Fact]
	public void Level3IsWonBySevenBottles () {
		GameManager game = OpenLevel (3, 2);
		game.PlayButton ();
		foreach (Bottle bottle in FindAll<Bottle> ()) {
			Program.Shoot (bottle);
			Frames (1);
		}

		// Seven bottles at 8 points each make the full 56 of level 3's goal, but the win panel
		// does not appear at once.
		Assert.Equal ("56/56", game.BullEyeScoreText.text);
		Assert.False (game.LevelComplet.activeSelf);
		// After 21 more frames of 0.1 s the panel is up and level 3 shows no rate prompt. The 56
		// is shown as earnings and saved as the total.
		Frames (21);
		Assert.True (game.LevelComplet.activeSelf);
		Assert.Equal ("Your Score: 56", game.ComplShowScor.text);
		Assert.False (game.RatesUs.activeSelf);
		Assert.Equal ("Total Earning: $56", game.ComplShowEarning.text);
		Assert.Equal (1, PlayerPrefs.GetInt ("UnlockL4"));
		Assert.Equal (56, PlayerPrefs.GetInt ("HightScore"));
		// Once the panel shows, the completion is not run again frame after frame.
		Frames (21);
		Assert.DoesNotContain ("Completed", Log (() => Frames (1)));
	}

	[Fact]
	public void Level3IsLostWhenEveryBulletMisses () {
		GameManager game = OpenLevel (3, 1);
		game.PlayButton ();
		// All 22 bullets miss, one shot per second of frames, and the extra 12 frames give the
		// loss time to appear.
		for (int i = 0; i < 22; i++) {
			Program.Shoot (null);
			Frames (10);
		}
		Frames (12);

		Assert.True (game.GameOver.activeSelf);
		Assert.Equal ("Your Score: 0", game.GameoverShowScor.text);
		Assert.Equal (0, Time.timeScale);
		Assert.False (PlayerPrefs.HasKey ("UnlockL4"));
	}

	[Fact]
	public void Level3IsLostWhenTheClockRunsDownTo3Seconds () {
		GameManager game = OpenLevel (3, 1);
		game.PlayButton ();
		// At 0.1 s per frame the level is still running after 46.8 s of play and is lost by 49.8
		// s.
		Frames (468);
		Assert.False (game.GameOver.activeSelf);
		Frames (30);

		Assert.True (game.GameOver.activeSelf);
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void Level5SendsANewPackWhenTheFiveTargetsAreDown () {
		GameManager game = OpenLevel (5, 1);
		game.PlayButton ();
		foreach (Target target in FindAll<Target> ())
			Program.Shoot (target);
		Frames (1);

		// Five targets at 8 points each make 40. The spawn count resets to 0, and a new pack of
		// five arrives one frame later.
		Assert.Equal (0, game.targetSpawned);
		Assert.Equal (40, game.BullEyeScore);
		Assert.Empty (FindAll<Target> ());
		Frames (1);
		Assert.Equal (5, FindAll<Target> ().Length);
		Assert.Equal (5, game.targetSpawned);
	}

	[Fact]
	public void Level2BullseyeRingScoresAndStaysStill () {
		GameManager game = OpenLevel (2, 1);
		game.PlayButton ();
		Bulleye outerRing = FindAll<Bulleye> ()[2];
		Program.Shoot (outerRing);
		Frames (1);

		Assert.Equal (3, game.BullEyeScore);
		Assert.Equal ("3/50", game.BullEyeScoreText.text);
		Assert.Equal (3, ScoreManager.score);
		// Unity's bool conversion of an Object stays true until the object is destroyed, so the
		// ring that was hit remains, and on level 2 its parent animation stays off.
		Assert.True (outerRing);
		Assert.False (outerRing.GetComponentInParent<Animation> ().enabled);
	}
}
