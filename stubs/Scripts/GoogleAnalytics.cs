// Stand-in for GoogleAnalytics, the game's link to an outside analytics service, which is not
// rebuilt: it prints the screens it is told of.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour {
	public static GoogleAnalytics instance;

	void Awake () {
		instance = this;
	}

	public void LogScreen (string title) {
		Debug.Log ("Analytics screen: " + title);
	}
}
