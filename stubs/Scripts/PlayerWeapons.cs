// Stand-in for PlayerWeapons, the weapon switcher of an outside first-person weapons package: only
// the members the game's scripts use.
using UnityEngine;

public class PlayerWeapons : MonoBehaviour {
	public enum Weapons {
		GlockPistol,
		Smg,
		assault_rifle
	}

	public Weapons firstWeapon;
}
