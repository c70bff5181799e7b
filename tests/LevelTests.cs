/*
 * Checks how the Game scene sets itself up for a chosen level and gun before play: where the
 * player stands, which area is shown, which gun is held, and the ammo, clock, score goal and
 * spawned objects. Each test runs only the first frame, so everything asserted comes from Start.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Host {
	[Fact]
	public void Level3WithTheSmgIsSetUpAndFrozen () {
		GameManager game = OpenLevel (3, 2);

		Assert.Equal (game.s2.transform.position, game.player.transform.position);
		Assert.True (game.L2.activeSelf);
		Assert.False (game.L1.activeSelf);
		// Gun 2 arms only the second slot, the Smg, yet every gun still gets the level's 22
		// bullets.
		Assert.Equal (new[] { false, true, false }, game.Guns.Select (g => g.haveWeapon));
		Assert.Equal (PlayerWeapons.Weapons.Smg, game.WeaponNo.firstWeapon);
		Assert.All (game.Guns, g => Assert.Equal (22, g.bulletsLeft));
		Assert.Equal (56, game.totalScore);
		Bottle[] bottles = FindAll<Bottle> ();
		Assert.Equal (7, bottles.Length);
		Assert.All (bottles, b => Assert.Equal (GameObject.Find ("Spawnpoint1").transform.position, b.transform.parent.position));
		// Time stays frozen until PlayButton is pressed.
		Assert.Equal (0, Time.timeScale);
		Assert.Equal ("22", game.AmmoText.text);
	}

	/// <summary>
	/// The columns are level, player at s2, bullets per gun, seconds, score goal, targets, bottles
	/// and rings. Levels 111, 222 and 333 have no goal. Level 11, for example, has six bottles and
	/// a goal of 48, which is 8 per bottle.
	/// </summary>
	[Theory]
	[InlineData (1, false, 25, 50, 40, 5, 0, 0)]
	[InlineData (2, false, 22, 50, 50, 0, 0, 3)]
	[InlineData (4, true, 27, 70, 100, 1, 0, 0)]
	[InlineData (5, false, 35, 80, 200, 5, 0, 0)]
	[InlineData (111, true, 100, 90, 0, 0, 7, 0)]
	[InlineData (6, false, 40, 80, 200, 0, 0, 3)]
	[InlineData (7, false, 30, 80, 160, 0, 7, 3)]
	[InlineData (8, true, 25, 90, 128, 0, 7, 3)]
	[InlineData (9, true, 27, 90, 110, 5, 0, 3)]
	[InlineData (10, false, 37, 130, 248, 1, 7, 3)]
	[InlineData (222, true, 90, 90, 0, 5, 0, 0)]
	[InlineData (11, false, 8, 60, 48, 0, 6, 0)]
	[InlineData (12, true, 8, 70, 48, 0, 6, 0)]
	[InlineData (13, false, 12, 80, 64, 0, 8, 0)]
	[InlineData (14, true, 12, 100, 64, 0, 8, 0)]
	[InlineData (15, false, 20, 130, 112, 0, 14, 0)]
	[InlineData (333, true, 100, 130, 0, 0, 8, 0)]
	public void EachLevelIsSetUp (int level, bool atS2, int bullets, float time, int goal, int targets, int bottles, int rings) {
		GameManager game = OpenLevel (level, 1);

		Assert.Equal ((atS2 ? game.s2 : game.s1).transform.position, game.player.transform.position);
		Assert.Equal (atS2, game.L2.activeSelf);
		Assert.All (game.Guns, g => Assert.Equal (bullets, g.bulletsLeft));
		Assert.Equal (time, game.totalTime);
		Assert.Equal (goal, game.totalScore);
		Assert.Equal (targets, FindAll<Target> ().Length);
		Assert.Equal (bottles, FindAll<Bottle> ().Length);
		Assert.Equal (rings, FindAll<Bulleye> ().Length);
	}

	[Fact]
	public void Levels6And7MoveTheBullseye () {
		OpenLevel (6, 1);
		// On levels 6 and 7 the bullseye's parent animation runs and cross-fades to a clip that
		// differs between the two levels.
		Assert.True (Find<Bulleye> ().GetComponentInParent<Animation> ().enabled);
		Assert.Equal ("moveing", Find<Bulleye> ().GetComponentInParent<Animation> ().crossFadeClip);
		OpenLevel (7, 1);
		Assert.Equal ("levelv7Anim", Find<Bulleye> ().GetComponentInParent<Animation> ().crossFadeClip);
	}
}
