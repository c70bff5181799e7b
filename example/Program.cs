// The game's start: plays the engine's part and the player's hands in a console.
using System.Linq;
using UnityEngine;

public static class Program {

	public static void Main (string[] args) {
	}

	// A shot of the gun in hand: one bullet off, and the object hit, if any, told so.
	public static void Shoot (Component hit) {
		Object.FindObjectOfType<WeaponBehavior> ().bulletsLeft--;
		if (hit)
			hit.gameObject.SendMessage ("Hit");
	}

	// The next target or bottle still standing, else the centre ring of a bullseye.
	public static Component NextTarget () {
		return Object.FindObjectsOfType (typeof(Target)).Concat (Object.FindObjectsOfType (typeof(Bottle))).Cast<Component> ().FirstOrDefault ()
			?? Object.FindObjectsOfType (typeof(Bulleye)).Cast<Bulleye> ().OrderByDescending (b => b.points).FirstOrDefault ();
	}
}
