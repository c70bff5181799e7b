using UnityEngine;

/// <summary>
/// Gun select of the Guns scene. GunNo (1 to 3) is the gun that the Game scene hands the player.
/// </summary>
public class GunManager : MonoBehaviour {

	public static int GunNo;
}
