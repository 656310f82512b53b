/*
 * Copies Set_Volume.BG_volume into this object's AudioSource every frame.
 */
using UnityEngine;

public class music : MonoBehaviour {

	void Start () {
		
	}
	void Update () {
		GetComponent<AudioSource>().volume = Set_Volume.BG_volume;
	}
}
