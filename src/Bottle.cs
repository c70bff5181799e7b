using UnityEngine;

public class Bottle : MonoBehaviour {
}
