/*
 * Holds the background and button volumes in static fields that music and sound read. Awake
 * restores both from PlayerPrefs and pushes them into the two sliders. The two change handlers
 * store each new value at once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Set_Volume : MonoBehaviour {
	public static float BG_volume=1.0f;
	public static float Button_volume=1.0f;
	public Slider slider_bg;
	public Slider slider_button;

	void Awake(){

		if (PlayerPrefs.HasKey ("BG_volumesave")) {
			BG_volume = PlayerPrefs.GetFloat ("BG_volumesave");
		}
		if (PlayerPrefs.HasKey ("Button_volumesave")) {
			Button_volume = PlayerPrefs.GetFloat ("Button_volumesave");
		}

		slider_bg.value = BG_volume;
		slider_button.value = Button_volume;
	}

	public void ChangeVolume(float volumeNew){
		BG_volume = volumeNew;
		PlayerPrefs.SetFloat ("BG_volumesave",BG_volume);
	}

	public void ChangeButtonVolume(float volumeNew){
		Button_volume = volumeNew;
		PlayerPrefs.SetFloat ("Button_volumesave",Button_volume);
	}

}
