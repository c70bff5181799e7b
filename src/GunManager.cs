using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Gun select of the Guns scene. GunNo (1 to 3) is the gun that the Game scene hands the player.
/// </summary>
public class GunManager : MonoBehaviour {

	public static int GunNo;

	/// <summary>
	/// Called by the START buttons with the gun's number: 1, 2 or 3.
	/// </summary>
	public void StartButton (int gun) {
		GunNo = gun;
		SceneManager.LoadScene ("Game");
	}
}
