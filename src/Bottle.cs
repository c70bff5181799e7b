using UnityEngine;

/// <summary>
/// A bottle of a bottle pack or of the stick and fan bottles. A shot reaches it through
/// SendMessage("Hit"), and it goes down as a target does.
/// </summary>
public class Bottle : MonoBehaviour {

	public int points = 8;

	public void Hit () {
		Target.Down (this, points);
	}
}
