/*
 * Opens the menu-side scenes from saved preferences and checks what they load and write back. That
 * covers labels in the saved language with the earnings total, the earnings score line, the
 * first-run profile, the audio and look sensitivity sliders, and the level strip's drag and swipe.
 * Preferences are seeded before a scene opens, because its scripts read them in Start, which runs
 * in the single frame that Open runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Host {
	/// <summary>
	/// Opens a scene and runs one frame so Start has run, then returns the first object of the
	/// type.
	/// </summary>
	static T Open<T> (string scene) where T : Object {
		Scenes.Open (scene);
		Frames (1);
		return Find<T> ();
	}

	[Fact]
	public void LabelsOfEachSceneInTheSavedLanguageWithTheTotals () {
		PlayerPrefs.SetInt ("HightScore", 600);
		// With no language saved, the English labels show.
		Assert.Equal ("Loading...", Open<LanguagesScript> ("Loading").LoadingText.text);

		// The saved language lives under this misspelled key, which the tests must use as it
		// stands.
		PlayerPrefs.SetInt ("Langauge", 1);
		Assert.Equal ("Carregando...", Open<LanguagesScript> ("Loading").LoadingText.text);
		LanguagesScript menu = Open<LanguagesScript> ("Menu");
		Assert.Equal ("TOQUE", menu.Play_Text.text);
		Assert.Equal ("Ganhando Total: $600", menu.Levels_Earning.text);

		PlayerPrefs.SetInt ("Langauge", 2);
		LanguagesScript guns = Open<LanguagesScript> ("Guns");
		Assert.Equal ("COMIENZO", guns.Gun1_Start.text);
		Assert.Equal ("Ganancia Total: $600", guns.Guns_Earning_text.text);
		// The Guns scene derives its score line from the saved total, so 600 shows 20. The scene
		// has no play label to fill.
		Assert.Equal ("Puntuación: 20", guns.Guns_Score_text.text);
		Assert.Equal ("", guns.Play_Text.text);

		// A scene the labels script does not know leaves its loading label empty.
		SceneManager.AddScene ("Shop", () => new GameObject ("Labels").AddComponent<LanguagesScript> ().LoadingText = new GameObject ("LoadingText").AddComponent<Text> ());
		Assert.Equal ("", Open<LanguagesScript> ("Shop").LoadingText.text);
	}

	[Fact]
	public void EarningsAreLoadedChangedShownAndSaved () {
		PlayerPrefs.SetInt ("HightScore", 3075);
		PlayerPrefs.SetInt ("Langauge", 3);
		ScoreManager earnings = Open<ScoreManager> ("Menu");
		Assert.Equal (3075, ScoreManager.score);
		Assert.Equal ("Total produktif: $3075", earnings.scoreText.text);
		// The score line is derived from the total: 3075 shows 2. Adding 45 gives 3120, which
		// shows 4, and taking 120 leaves 3000, which shows 0 and is saved at once.
		Assert.Equal ("skor: 2", earnings.dollarText.text);

		earnings.AddScore (45);
		Assert.Equal ("skor: 4", earnings.dollarText.text);
		earnings.MinusScore (120);
		Assert.Equal ("Total produktif: $3000", earnings.scoreText.text);
		Assert.Equal ("skor: 0", earnings.dollarText.text);
		Assert.Equal (3000, PlayerPrefs.GetInt ("HightScore"));
	}

	[Fact]
	public void ProfileAsksOnTheFirstRunAndGreetsOnTheNext () {
		UserProfileScript profile = Open<UserProfileScript> ("Menu");
		Assert.True (profile.Info_Panel.activeSelf);
		// Left before the profile is confirmed or skipped: the next run asks again.
		profile = Open<UserProfileScript> ("Menu");
		Assert.True (profile.Info_Panel.activeSelf);
		profile.Name.text = "Ada";
		// A name with no gender chosen opens the null panel and saves nothing.
		profile.Next_Btn_Fnc ();
		Assert.True (profile.Null_Panel.activeSelf);
		Assert.False (PlayerPrefs.HasKey ("UserName"));

		profile.Female_Fnc ();
		// Choosing female saves gender 0 with the name, sets the greeting and closes the panel. A
		// later run with gender 1 shows the male figure instead.
		profile.Next_Btn_Fnc ();
		Assert.Equal ("Ada", PlayerPrefs.GetString ("UserName"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Gender"));
		Assert.Equal ("Welcome Agent Ada", profile.Title_Text.text);
		Assert.False (profile.Info_Panel.activeSelf);

		PlayerPrefs.SetInt ("Gender", 1);
		profile = Open<UserProfileScript> ("Menu");
		Assert.False (profile.Info_Panel.activeSelf);
		Assert.Equal ("Welcome Agent Ada", profile.Title_Text.text);
		Assert.True (profile.Male.activeSelf);
		Assert.False (profile.Female.activeSelf);
	}

	[Fact]
	public void ProfileSkipSavesCharlie () {
		UserProfileScript profile = Open<UserProfileScript> ("Menu");
		profile.Male_Fnc ();
		Assert.False (profile.Toggle_Female.isOn);
		// Skipping saves the default name and greets the player with it.
		profile.Skip_Fnc ();

		Assert.Equal ("charlie", PlayerPrefs.GetString ("UserName"));
		Assert.Equal ("Welcome Agent charlie", profile.Title_Text.text);
		Assert.True (profile.Male.activeSelf);
	}

	[Fact]
	public void SettingsAreRestoredAndSavedEveryFrameAndOnQuit () {
		PlayerPrefs.SetFloat ("CurVol", 0.3f);
		PlayerPrefs.SetFloat ("Sound", 0.4f);
		PlayerPrefs.SetFloat ("Sensitivity", 0.7f);
		VolumeControl settings = Open<VolumeControl> ("Menu");
		Assert.Equal (0.3f, settings.slider.value);
		Assert.Equal (0.4f, settings.soundSlider.value);
		Assert.Equal (0.7f, settings.sensitivity.value);
		// The saved sensitivity also sets the mouse look's static smooth speed.
		Assert.Equal (0.7f, SmoothMouseLook.smoothSpeed);
		// sensitivity's own slider is restored too, scaled by 5 and saved on the same scale.
		sensitivity mouse = Find<sensitivity> ();
		Assert.Equal (0.7f, mouse._sensitivity.value);
		Assert.Equal (3.5f, mouse.Sens);
		Assert.Equal (0.7f, PlayerPrefs.GetFloat ("Sensitivity"));

		settings.slider.value = 0.8f;
		settings.soundSlider.value = 0.2f;
		// Within one frame, slider changes reach the preferences, the music source and the global
		// listener volume.
		Frames (1);
		Assert.Equal (0.8f, PlayerPrefs.GetFloat ("CurVol"));
		Assert.Equal (0.8f, settings.GetComponent<AudioSource> ().volume);
		Assert.Equal (0.2f, PlayerPrefs.GetFloat ("Sound"));
		Assert.Equal (0.2f, AudioListener.volume);

		mouse._sensitivity.value = 0.5f;
		Frames (1);
		settings.GetComponent<AudioSource> ().volume = 0.1f;
		// On quit the music volume is saved from the audio source itself, so its 0.1 wins over the
		// slider's 0.8.
		Application.Quit ();
		Assert.Equal (0.1f, PlayerPrefs.GetFloat ("CurVol"));
		Assert.Equal (0.5f, PlayerPrefs.GetFloat ("Sensitivity"));

		// The next run starts where the player left the sliders.
		settings = Open<VolumeControl> ("Menu");
		Assert.Equal (0.5f, Find<sensitivity> ()._sensitivity.value);
		Assert.Equal (0.5f, settings.sensitivity.value);
		Assert.Equal (0.5f, SmoothMouseLook.smoothSpeed);
	}

	[Fact]
	public void LevelStripIsDraggedClampedSwipedAndSnapped () {
		MenuManager menu = Open<MenuManager> ("Menu");
		menu.LevelsPanel.SetActive (true);
		SwipeScript swipe = Find<SwipeScript> ();
		RectTransform strip = swipe.levels.GetComponent<RectTransform> ();
		// Once the strip is open, a frame logs the current level's name.
		Assert.Contains ("Level1 ", Log (() => Frames (1)));

		// A drag from 640 to 320 moves the strip by -100 and the background by a fortieth of that,
		// -2.5, and the next level's name is logged.
		Input.SetMouse (new Vector3 (640, 300), true, false);
		Frames (1);
		Input.SetMouse (new Vector3 (320, 300), false, false);
		Assert.Contains ("Level2 ", Log (() => Frames (2)));
		Assert.Equal (-100f, strip.anchoredPosition.x);
		Assert.Equal (-2.5f, swipe.background.transform.position.x);

		// A huge drag is clamped at -1700 to the left, with the background at -42.5, and at 0 to
		// the right.
		Input.SetMouse (new Vector3 (-100000, 300), false, false);
		Frames (1);
		Assert.Equal (-1700f, strip.anchoredPosition.x);
		Assert.Equal (-42.5f, swipe.background.transform.position.x);
		Input.SetMouse (new Vector3 (100000, 300), false, true);
		Frames (1);
		Assert.Equal (0f, strip.anchoredPosition.x);
		Assert.Equal (0f, swipe.background.transform.position.x);
		Input.SetMouse (new Vector3 (0, 300), false, false);
		Frames (1);
		Assert.Equal (0f, strip.anchoredPosition.x);

		// Swipe compares the press and release positions. A release 200 pixels to the right of the
		// press moves the strip to -5, and a release at the press point leaves it there.
		Input.SetMouse (new Vector3 (100, 300), true, false);
		swipe.Swipe ();
		Input.SetMouse (new Vector3 (300, 320), false, true);
		swipe.Swipe ();
		Assert.Equal (-5f, strip.anchoredPosition.x);
		Input.SetMouse (new Vector3 (100, 300), true, false);
		swipe.Swipe ();
		Input.SetMouse (new Vector3 (100, 300), false, true);
		swipe.Swipe ();
		Assert.Equal (-5f, strip.anchoredPosition.x);

		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2 (300, 0) } };
		swipe.MobileSwipe ();
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2 (100, 0) } };
		Assert.Contains ("left swipe", Log (swipe.MobileSwipe));
		// Touches are static, so they are cleared here to keep later tests unaffected.
		Input.touches = new Touch[0];
	}
}
