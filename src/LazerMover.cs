/*
 * Holds one static flag, obj_IsActive, that any script can read or set.
 */
using UnityEngine;

public class LazerMover : MonoBehaviour {

	public static bool obj_IsActive;
}
