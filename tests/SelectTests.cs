/*
 * Checks the level and gun choice scenes. The menu's locks and strip follow the saved unlocks and
 * the NextLevel flag, and the level and gun buttons set the statics that the next scene reads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SelectTests : Host {
	[Fact]
	public void MenuHidesTheLocksOfWonLevelsAndItsButtonOpensGuns () {
		PlayerPrefs.SetInt ("UnlockL2", 1);
		PlayerPrefs.SetInt ("UnlockBL1", 1);
		GameManager.NextLevel = true;
		Scenes.Open ("Menu");
		Frames (1);
		MenuManager menu = Find<MenuManager> ();

		// A level's lock sits one index before its position in Scenes.Strip. UnlockL2 hides the
		// first lock while the second stays, and the bonus unlock hides its own lock.
		Assert.False (menu.Locks[0].activeSelf);
		Assert.True (menu.Locks[1].activeSelf);
		Assert.False (menu.Locks[System.Array.IndexOf (Scenes.Strip, 111) - 1].activeSelf);
		Assert.True (menu.LevelsPanel.activeSelf);
		// Picking a level stores its number and moves on to the Guns scene.
		menu.LevelButton (111);
		Frames (1);
		Assert.Equal (111, MenuManager.LevelNo);
		Assert.Equal ("Guns", Application.loadedLevelName);
	}

	[Fact]
	public void MenuKeepsTheStripClosedWhenNotBackFromAWin () {
		Scenes.Open ("Menu");
		Frames (1);

		// Without NextLevel the strip stays closed, and with nothing saved every checked lock
		// stays shown.
		Assert.False (Find<MenuManager> ().LevelsPanel.activeSelf);
		Assert.True (Find<MenuManager> ().Locks[0].activeSelf);
	}

	[Fact]
	public void GunsStartButtonHandsThatGunInTheGame () {
		Scenes.Open ("Guns");
		Frames (1);
		Find<GunManager> ().StartButton (3);
		Frames (1);
		Assert.Equal (3, GunManager.GunNo);
		Assert.Equal ("Game", Application.loadedLevelName);

		GameManager game = Find<GameManager> ();
		// Gun 3 arms only the third slot, the assault rifle.
		Assert.Equal (new[] { false, false, true }, System.Array.ConvertAll (game.Guns, g => g.haveWeapon));
		Assert.Equal (PlayerWeapons.Weapons.assault_rifle, game.WeaponNo.firstWeapon);
	}

	[Fact]
	public void LanguageDropdownStartsAtTheSavedLanguageAndChangesIt () {
		PlayerPrefs.SetInt ("Langauge", 2);
		Scenes.Open ("Menu");
		Frames (1);
		LanguagesScript languages = Find<LanguagesScript> ();
		Dropdown dropdown = Find<Dropdown> ();
		// The dropdown starts at the saved language.
		Assert.Equal (2, dropdown.value);
		Assert.Equal ("JUGAR", languages.Play_Text.text);

		dropdown.value = 3;
		languages.LangaugeChanged ();
		Assert.Equal (3, PlayerPrefs.GetInt ("Langauge"));
		Assert.Equal ("BERMAIN", languages.Play_Text.text);

		// Index 4 is ignored: neither the saved language nor the labels change.
		dropdown.value = 4;
		languages.LangaugeChanged ();
		Assert.Equal (3, PlayerPrefs.GetInt ("Langauge"));
		Assert.Equal ("BERMAIN", languages.Play_Text.text);
	}
}
