/*
 * Runs once in Start to show the upgrade screen at four milestones: reaching 200 coins, and
 * finding 棕色奶油解锁, 椰子颗粒解锁 or 炮弹升级解锁 saved as unlocked. Each milestone has its own PlayerPrefs
 * completion string, written when it fires, so each shows only once across runs. Showing means
 * hiding dituBG and activating UpGradeBg and UpDaTu. The brown cream milestone also shows
 * pingfenCandan.
 */
using UnityEngine;

public class guideUpgrade : MonoBehaviour {

    //升通关解锁
    public GameObject dituBG;
    public GameObject UpGradeBg;
    public GameObject UpDaTu;
    string guide_Upgrade;
    string guide_Upgrade2;
    string guide_Upgrade3;
    string guide_Upgrade4;
    int money_g;
    string brownSave;
    string yeziSave;
    string paodanUpJieSuo;
    //评分升级
    public GameObject pingfenCandan;
    // Use this for initialization
    void Start () {
        if(PlayerPrefs.HasKey("引导升级结束")) {
            guide_Upgrade = PlayerPrefs.GetString("引导升级结束");
        }
        if (PlayerPrefs.HasKey("引导升级结束2")) {
            guide_Upgrade2 = PlayerPrefs.GetString("引导升级结束2");
        }
        if (PlayerPrefs.HasKey("引导升级结束3")) {
            guide_Upgrade3 = PlayerPrefs.GetString("引导升级结束3");
        }
        if (PlayerPrefs.HasKey("引导升级结束4")) {
            guide_Upgrade4 = PlayerPrefs.GetString("引导升级结束4");
        }
        if (PlayerPrefs.HasKey("棕色奶油解锁")) {
            brownSave = PlayerPrefs.GetString("棕色奶油解锁");
        }
        if (PlayerPrefs.HasKey("椰子颗粒解锁")) {
            yeziSave = PlayerPrefs.GetString("椰子颗粒解锁");
        }
        if (PlayerPrefs.HasKey("炮弹升级解锁")) {
            paodanUpJieSuo = PlayerPrefs.GetString("炮弹升级解锁");
        }
        if (guide_Upgrade != "引导升级结束") {
            // Prefers the saved coin total and falls back to the static gameManager.money when
            // nothing is saved.
            if (PlayerPrefs.HasKey("moneysave")) {
                money_g = PlayerPrefs.GetInt("moneysave");
            } else {
                money_g = gameManager.money;
            }
            
            // For example, 199 saved coins leaves this milestone pending until a later scene
            // start. 200 shows the screen and marks it done.
            if (money_g >= 200) {
                dituBG.SetActive(false);
                UpGradeBg.SetActive(true);
                UpDaTu.SetActive(true);
                guide_Upgrade = "引导升级结束";
                PlayerPrefs.SetString("引导升级结束", guide_Upgrade);
            }
        }
        // Several milestones can fire in the same Start. They only switch objects on, so the
        // screen shown is the same, and each still saves its own flag.
        if (guide_Upgrade2 != "引导升级结束2" && brownSave == "棕色奶油解锁") {
            dituBG.SetActive(false);
            UpGradeBg.SetActive(true);
            UpDaTu.SetActive(true);
            pingfenCandan.SetActive(true);
            guide_Upgrade2 = "引导升级结束2";
            PlayerPrefs.SetString("引导升级结束2", guide_Upgrade2);
        }
        if (guide_Upgrade3 != "引导升级结束3" && yeziSave == "椰子颗粒解锁") {
            dituBG.SetActive(false);
            UpGradeBg.SetActive(true);
            UpDaTu.SetActive(true);
            guide_Upgrade3 = "引导升级结束3";
            PlayerPrefs.SetString("引导升级结束3", guide_Upgrade3);
        }
        if (guide_Upgrade4 != "引导升级结束4" && paodanUpJieSuo == "炮弹升级解锁") {
            dituBG.SetActive(false);
            UpGradeBg.SetActive(true);
            UpDaTu.SetActive(true);
            guide_Upgrade4 = "引导升级结束4";
            PlayerPrefs.SetString("引导升级结束4", guide_Upgrade4);
        }
    }
	
	// Update is called once per frame
	void Update () {
    }
}
