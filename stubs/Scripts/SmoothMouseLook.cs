// Stand-in for SmoothMouseLook, the camera look script of an outside first-person weapons package:
// only the member the game's scripts use.
using UnityEngine;

public class SmoothMouseLook : MonoBehaviour {
	public static float smoothSpeed;
}
