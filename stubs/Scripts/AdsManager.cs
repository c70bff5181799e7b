// Stand-in for AdsManager, the game's link to an outside ad service, which is not rebuilt: it shows
// no ad and prints which one was asked for.
using UnityEngine;

public class AdsManager {
	public static readonly AdsManager Instance = new AdsManager ();

	public void HeyzapUnityAdmob () {
		Debug.Log ("Ad asked: HeyzapUnityAdmob (no ad shown)");
	}

	public void UnityHeyzapAdmob () {
		Debug.Log ("Ad asked: UnityHeyzapAdmob (no ad shown)");
	}
}
