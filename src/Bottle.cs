using UnityEngine;

/// <summary>
/// A bottle of a bottle pack or of the stick and fan bottles. A shot reaches it through
/// SendMessage("Hit").
/// </summary>
public class Bottle : MonoBehaviour {

	public int points = 8;

	/// <summary>
	/// Adds the points to the level score and the earnings, then takes the bottle out of the count
	/// that holds back the next spawn, and out of the scene.
	/// </summary>
	public void Hit () {
		GameManager gameManager = FindObjectOfType (typeof(GameManager)) as GameManager;
		gameManager.BullEyeScore += points;
		gameManager.targetSpawned--;
		(FindObjectOfType (typeof(ScoreManager)) as ScoreManager).AddScore (points);
		Destroy (gameObject);
	}
}
