// Stand-in for the outside car kit's vehicle camera.
using UnityEngine;

public class RCCCarCamera : MonoBehaviour {
	public float distance, height;
}
