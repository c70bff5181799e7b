using UnityEngine;

public class Bulleye : MonoBehaviour {
}
