/*
 * Keeps the player's coin and diamond totals in static fields, loads them from PlayerPrefs on
 * Awake, and exposes ins so the store and purchase scripts can change them. Each change re-reads
 * the saved value, adds the delta, refreshes the label and saves the result. ActiveStore and
 * ActiveStore2 open the store and, after a short delay, pick its tab through store.ins.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameManager : MonoBehaviour {
    public static gameManager ins = null;

    public static int zuanshi;
    public Text zuanshitext;
    public Text moneytext;
    public static int money;

    public GameObject Store;
    public GameObject zheZhao;
    // Use this for initialization
    void Awake () {
        ins = this;
        // With no saved key the static totals keep what they already hold, which is zero on a
        // fresh run.
        if(PlayerPrefs.HasKey("moneysave")) {
            money = PlayerPrefs.GetInt("moneysave");
        }
        if (PlayerPrefs.HasKey("ZhuanSisave")) {
            zuanshi = PlayerPrefs.GetInt("ZhuanSisave");
        }
    }

    //改变游戏金币数量
    public void changemoney(int m) {
        // Re-reading first makes the saved value the base. For example, saved 100 and m = -20
        // gives 80, shown and saved.
        if (PlayerPrefs.HasKey("moneysave")) {
            money = PlayerPrefs.GetInt("moneysave");
        }
        money += m;
        moneytext.text = money.ToString();
        PlayerPrefs.SetInt("moneysave", money);
    }
    //改变游戏钻石数量
    public void changezuanshi(int z) {
        if (PlayerPrefs.HasKey("ZhuanSisave")) {
            zuanshi = PlayerPrefs.GetInt("ZhuanSisave");
        }
        zuanshi+= z;
        zuanshitext.text = zuanshi.ToString();
        PlayerPrefs.SetInt("ZhuanSisave", zuanshi);
    }
    //开启商店面板
    public void ActiveStore() {
        Store.SetActive(true);
        zheZhao.SetActive(true);
        Invoke("store1", 0.05f);
        Store.GetComponent<Animator>().SetTrigger("fangda");
    }
    void store1() {
        store.ins.duihuan_bl();
    }

    public void ActiveStore2() {
        Store.SetActive(true);
        zheZhao.SetActive(true);
        Invoke("store2", 0.05f);
        Store.GetComponent<Animator>().SetTrigger("fangda");
    }
    void store2() {
        store.ins.chongzhi_bl();
    }

    // Update is called once per frame
    void Update () {
    }
}
