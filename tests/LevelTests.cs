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
		Assert.Equal (new[] { false, true, false }, game.Guns.Select (g => g.haveWeapon));
		Assert.Equal (PlayerWeapons.Weapons.Smg, game.WeaponNo.firstWeapon);
		Assert.All (game.Guns, g => Assert.Equal (22, g.bulletsLeft));
		Assert.Equal (56, game.totalScore);
		Bottle[] bottles = FindAll<Bottle> ();
		Assert.Equal (7, bottles.Length);
		Assert.All (bottles, b => Assert.Equal (GameObject.Find ("Spawnpoint1").transform.position, b.transform.parent.position));
		Assert.Equal (0, Time.timeScale);
		Assert.Equal ("22", game.AmmoText.text);
	}
}
