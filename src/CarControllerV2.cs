/*
 * Holds a static handbrake flag that the tests expect the handbrk button to set.
 */
using UnityEngine;

public class CarControllerV2 : MonoBehaviour {

	public static bool andHandBrake;
}
