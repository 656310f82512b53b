/*
 * Copies Set_Volume.Button_volume into this object's AudioSource every frame.
 */
using UnityEngine;

public class sound : MonoBehaviour {

	void Start () {
		
	}

	void Update () {
		GetComponent<AudioSource>().volume = Set_Volume.Button_volume;
	}
}
