using UnityEngine;

/// <summary>
/// Level select of the Menu scene. LevelNo is the level that the Game scene sets up.
/// </summary>
public class MenuManager : MonoBehaviour {

	public static int LevelNo;
}
