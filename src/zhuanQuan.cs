/*
 * Spins the object about negative z at rotateSpeed degrees per second.
 */
using UnityEngine;

public class zhuanQuan : MonoBehaviour {
	public float rotateSpeed = 300;
	void Update () {
		transform.Rotate(-Vector3.forward * rotateSpeed * Time.deltaTime);
	}
}
