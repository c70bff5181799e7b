using UnityEngine;

/// <summary>
/// A target of a target pack or a lone target. A shot reaches it through SendMessage("Hit").
/// </summary>
public class Target : MonoBehaviour {

	public int points = 8;

	public void Hit () {
		Down (this, points);
	}

	/// <summary>
	/// Adds the points to the level score and the earnings, then takes the target or bottle out of
	/// the count that holds back the next spawn, and out of the scene.
	/// </summary>
	public static void Down (MonoBehaviour hit, int points) {
		GameManager gameManager = FindObjectOfType (typeof(GameManager)) as GameManager;
		gameManager.BullEyeScore += points;
		gameManager.targetSpawned--;
		(FindObjectOfType (typeof(ScoreManager)) as ScoreManager).AddScore (points);
		Destroy (hit.gameObject);
	}
}
