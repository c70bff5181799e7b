using UnityEngine;

public class Target : MonoBehaviour {
}
