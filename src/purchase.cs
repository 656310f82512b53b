/*
 * Handles purchase callbacks for one buy button. The GameObject's name, zuansi1 to zuansi6,
 * selects the diamond grant: 50, 200, 400, 600, 900 or 1300. A grant goes through
 * gameManager.ins.changezuanshi, unpauses the game if it is paused, shows a "+amount" popup for
 * 1.5 seconds and hides zhuanQuan. zhuanQuan_m is what switches zhuanQuan on.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class purchase : MonoBehaviour {
    public GameObject GetZuanSiObj;
    int zuanSiSu;
    public Text zuanSiSuText;

    public GameObject zhuanQuan;
    public GameObject chongzhiSiBai;

    // Use this for initialization
    void Start () {
	
	}
	// Update is called once per frame
	void Update () {
	
	}
    public void OnPurchaseComplete(Product product) {
        // The product argument is not read. An object name outside zuansi1 to zuansi6 matches no
        // case, so nothing is granted and zhuanQuan stays as it is.
        switch (this.gameObject.name) {
        case "zuansi1":
            gameManager.ins.changezuanshi(50);
            // Invoke runs on scaled time, so without restoring timeScale from 0 the popup's 1.5
            // second hide would never fire.
            if(Time.timeScale == 0) {
                Time.timeScale = 1;
            }
            GetZuanSiObj.SetActive(true);
            zuanSiSu = 50;
            zuanSiSuText.text = "+" + zuanSiSu.ToString();
            Invoke("xiaosi", 1.5f);
            zhuanQuan.SetActive(false);
            break;
        case "zuansi2":
            gameManager.ins.changezuanshi(200);
            if (Time.timeScale == 0) {
                Time.timeScale = 1;
            }
            GetZuanSiObj.SetActive(true);
            zuanSiSu = 200;
            zuanSiSuText.text = "+" + zuanSiSu.ToString();
            Invoke("xiaosi", 1.5f);
            zhuanQuan.SetActive(false);
            break;
        case "zuansi3":
            gameManager.ins.changezuanshi(400);
            if (Time.timeScale == 0) {
                Time.timeScale = 1;
            }
            GetZuanSiObj.SetActive(true);
            zuanSiSu = 400;
            zuanSiSuText.text = "+" + zuanSiSu.ToString();
            Invoke("xiaosi", 1.5f);
            zhuanQuan.SetActive(false);
            break;
        case "zuansi4":
            gameManager.ins.changezuanshi(600);
            if (Time.timeScale == 0) {
                Time.timeScale = 1;
            }
            GetZuanSiObj.SetActive(true);
            zuanSiSu = 600;
            zuanSiSuText.text = "+" + zuanSiSu.ToString();
            Invoke("xiaosi", 1.5f);
            zhuanQuan.SetActive(false);
            break;
        case "zuansi5":
            gameManager.ins.changezuanshi(900);
            if (Time.timeScale == 0) {
                Time.timeScale = 1;
            }
            GetZuanSiObj.SetActive(true);
            zuanSiSu = 900;
            zuanSiSuText.text = "+" + zuanSiSu.ToString();
            Invoke("xiaosi", 1.5f);
            zhuanQuan.SetActive(false);
            break;
        case "zuansi6":
            gameManager.ins.changezuanshi(1300);
            if (Time.timeScale == 0) {
                Time.timeScale = 1;
            }
            GetZuanSiObj.SetActive(true);
            zuanSiSu = 1300;
            zuanSiSuText.text = "+" + zuanSiSu.ToString();
            Invoke("xiaosi", 1.5f);
            zhuanQuan.SetActive(false);
            break;
        }
    }
    /// <summary>
    /// A failure only hides zhuanQuan. No diamonds change and no popup appears.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason) {
        zhuanQuan.SetActive(false);
    }
    void xiaosi() {
        GetZuanSiObj.SetActive(false);
    }

    public void zhuanQuan_m() {
        zhuanQuan.SetActive(true);
    }
}
