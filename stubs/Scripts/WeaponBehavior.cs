// Stand-in for WeaponBehavior, the weapon script of an outside first-person weapons package that
// the game's player carries: only the members the game's scripts use.
using UnityEngine;

public class WeaponBehavior : MonoBehaviour {
	public bool haveWeapon;
	public int bulletsLeft;
	public int bulletsPerClip;
}
