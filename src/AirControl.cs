/*
 * Sits on a child of the car and tells whether the car is in the air. Its wheels touching the road
 * sets `onAir` to false and leaving it sets it to true; Motor keeps the throttle as it was while
 * the car is in the air.
 */
using UnityEngine;

public class AirControl : MonoBehaviour {

	public static bool onAir;

	void OnCollisionEnter2D(Collision2D col) {
		onAir = false;
	}

	void OnCollisionExit2D(Collision2D col) {
		onAir = true;
	}
}
