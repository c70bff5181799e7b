using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Level select of the Menu scene. LevelNo is the level that the Game scene sets up.
/// </summary>
public class MenuManager : MonoBehaviour {

	public static int LevelNo;

	/// <summary>
	/// The lock overlays in strip order: L2, L3, L4, L5, BL1, L6 .. L10, BL2, L11 .. L15, BL3.
	/// </summary>
	public GameObject[] Locks;
	public GameObject LevelsPanel;

	// The key GameManager saves when the level before each lock is won, in the same order.
	static readonly string[] UnlockKeys = { "UnlockL2", "UnlockL3", "UnlockL4", "UnlockL5", "UnlockBL1",
		"UnlockL6", "UnlockL7", "UnlockL8", "UnlockL9", "UnlockL10", "UnlockBL2",
		"UnlockL11", "UnlockL12", "UnlockL13", "UnlockL14", "UnlockL15", "UnlockBL3" };

	void Start () {
		for (int i = 0; i < Locks.Length; i++)
		{
			Locks[i].SetActive (PlayerPrefs.GetInt (UnlockKeys[i]) == 0);
		}
		// Back from a won level through NEXT: straight to the level strip.
		if (GameManager.NextLevel)
		{
			LevelsPanel.SetActive (true);
		}
	}

	/// <summary>
	/// Called by the level buttons with the level's number: 1 to 15, 111, 222 or 333.
	/// </summary>
	public void LevelButton (int level) {
		LevelNo = level;
		SceneManager.LoadScene ("Guns");
	}
}
