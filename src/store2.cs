/*
 * Keeps a diamond label in step with the saved total by re-reading PlayerPrefs every frame. It
 * shows ZheZao while open, and on close it unpauses the game and hides both.
 */
using UnityEngine;
using UnityEngine.UI;

public class store2 : MonoBehaviour {

    public GameObject ZheZao;
    int zhuanSi;
    public Text zhuanSiText;
    bool onebool;
	void Start () {
        if (PlayerPrefs.HasKey("ZhuanSisave")) {
            zhuanSi = PlayerPrefs.GetInt("ZhuanSisave");
        }
        
        zhuanSiText.text = zhuanSi.ToString();
        // Writing back makes sure the key exists, stored as 0 when it was missing.
        PlayerPrefs.SetInt("ZhuanSisave", zhuanSi);
        ZheZao.SetActive(true);
    }

	// Update is called once per frame
	void Update () {
        if (PlayerPrefs.HasKey("ZhuanSisave")) {
            zhuanSi = PlayerPrefs.GetInt("ZhuanSisave");
        }
        
        zhuanSiText.text = zhuanSi.ToString();

    }
    public void storeClose() {
        if(Time.timeScale == 0) {
            Time.timeScale = 1;
        }
        // The panel hides after timeScale is restored, and the overlay goes with it.
        gameObject.SetActive(false);
        ZheZao.SetActive(false);
    }
}
