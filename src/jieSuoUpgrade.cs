/*
 * Applies saved unlocks to the menu when it starts. Four PlayerPrefs strings are read. Each one
 * that holds exactly its own key text hides certain shuo objects, and two of them also activate a
 * button. Objects not mentioned keep their scene state.
 */
using UnityEngine;
using UnityEngine.UI;

public class jieSuoUpgrade : MonoBehaviour
{
    public GameObject shuo2;
    public GameObject shuo3;
    public GameObject shuo5;
    public GameObject shuo6;
    public GameObject shuo7;
    public GameObject shuo10;
    public GameObject shengjiAnNiu;
    string canKeLiSave;
    string brownSave;
    string yeziSave;
    string paodanUpJieSuo;
    public GameObject pingfenAnNiu;

    // Use this for initialization
    void Start ()
    {
        // A missing key leaves the field null, so the later comparison is false and nothing
        // changes for that unlock.
        if (PlayerPrefs.HasKey("长条颗粒解锁"))
        {
            canKeLiSave = PlayerPrefs.GetString("长条颗粒解锁");
        }
        if (PlayerPrefs.HasKey("棕色奶油解锁"))
        {
            brownSave = PlayerPrefs.GetString("棕色奶油解锁");
        }
        if (PlayerPrefs.HasKey("椰子颗粒解锁"))
        {
            yeziSave = PlayerPrefs.GetString("椰子颗粒解锁");
        }
        if (PlayerPrefs.HasKey("炮弹升级解锁"))
        {
            paodanUpJieSuo = PlayerPrefs.GetString("炮弹升级解锁");
        }

        if (canKeLiSave == "长条颗粒解锁")
        {
            shuo2.SetActive(false);
            shuo3.SetActive(false);
            shuo5.SetActive(false);
            shengjiAnNiu.SetActive(true);
        }
        if (brownSave == "棕色奶油解锁")
        {
            shuo6.SetActive(false);
            pingfenAnNiu.SetActive(true);
        }
        if (yeziSave == "椰子颗粒解锁")
        {
            shuo7.SetActive(false);
        }
        if (paodanUpJieSuo == "炮弹升级解锁")
        {
            shuo10.SetActive(false);
        }
    }
    
    // Update is called once per frame
    void Update ()
    {
        
    }
}
