using UnityEngine;

/// <summary>
/// One ring of a bullseye, under the object that carries its Animation. Each ring has its own
/// points. A shot reaches it through SendMessage("Hit").
/// </summary>
public class Bulleye : MonoBehaviour {

	public int points = 10;

	/// <summary>
	/// Adds the points to the level score and the earnings. The bullseye stays.
	/// </summary>
	public void Hit () {
		(FindObjectOfType (typeof(GameManager)) as GameManager).BullEyeScore += points;
		(FindObjectOfType (typeof(ScoreManager)) as ScoreManager).AddScore (points);
	}
}
