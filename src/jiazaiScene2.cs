/*
 * Runs a level-select button whose GameObject name is its level number. Start compares that number
 * with the value saved under "passMax_m2", marks the button open when the number isn't above it,
 * and then swaps the lock child's sprite for focus. On a press, jiaZai ignores locked levels other
 * than 1. Otherwise it writes the level's settings into static fields of dianji and enemySpawn,
 * shows guanka's fade object, plays a sound and starts jiazai, which loads scene "2" after a
 * delay. Static fields outlive LoadScene, so code such as enemySpawn.count_m still finds these
 * values after the load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class jiazaiScene2 : MonoBehaviour {
    /// <summary>
    /// Copied from guanka.ins.fadeObj in Start, so guanka.ins must be assigned before this Start
    /// runs.
    /// </summary>
    private GameObject fadeObj_m;
    /// <summary>
    /// Public, but Start replaces any inspector value with the child it finds by name.
    /// </summary>
    public Transform shuo;
    public Sprite focus;
    /// <summary>
    /// Stays false when the level number is above pass_max; every case except "1" then returns
    /// without acting.
    /// </summary>
    private bool isopen;
    /// <summary>
    /// Stays 0 when nothing is saved, so with no saved progress every button reads as locked.
    /// </summary>
    private int pass_max;

    // Use this for initialization
    void Start () {
        // Find returns null if this button has no direct child of that name; the sprite swap below
        // would then throw for an open level.
        shuo = transform.Find("锁");
        fadeObj_m =  guanka.ins.fadeObj;
        if (PlayerPrefs.HasKey("passMax_m2"))
        {
            pass_max = PlayerPrefs.GetInt("passMax_m2");
        }
        // int.Parse throws FormatException for a non-numeric name, which stops Start before isopen
        // is set.
        int n = int.Parse(this.gameObject.name);
        // Example: with 3 saved, buttons "1" to "3" get isopen true and the focus sprite, while
        // "4" and above stay locked. With nothing saved, button "1" keeps its lock image, but case
        // "1" still loads it.
        if (n > pass_max)
        {
            isopen = false;
        }
        else
        {
            isopen = true;
            if (isopen)
            {
                // Only the lock child's image changes. Locked buttons stay active, and only the
                // isopen checks in jiaZai keep them from loading.
                shuo.GetComponent<Image>().sprite = focus;
            }
        }
    }
	
	// Update is called once per frame
	void Update () {

    }

    /// <summary>
    /// Activates the fade object at once; nothing here deactivates it again.
    /// </summary>
    void fadeIn()
    {
        fadeObj_m.SetActive(true);
    }
    /// <summary>
    /// Waits as long as guanka.ins.anNiuSound lasts before LoadScene replaces the current scene;
    /// every static written in jiaZai is already set by then.
    /// </summary>
    public IEnumerator jiazai()
    {
        yield return new WaitForSeconds(guanka.ins.anNiuSound.length);
        SceneManager.LoadScene("2");
    }
    /// <summary>
    /// Chooses the level from this object's name; a name outside "1" to "40" matches no case and
    /// does nothing. In every case maxPeoples is four times n (20/5, 24/6, 28/7 or 44/11). timer is
    /// set to 90 only in the 44/11 cases, and cases that skip it leave timer at whatever value it
    /// already held. enemySpawn.count_m copies bb into every wave's count, so bb is the number of
    /// enemies per wave.
    /// </summary>
    public void jiaZai()
    {
        switch (this.gameObject.name)
        {
            // Level 1 has no isopen check, so it can always start, even with pass_max at 0.
            case "1":
                dianji.g = 1;
                dianji.maxPeoples = 20;
                dianji.n = 5;
                dianji.mubiaoMoney = 900;
                // Some cases set bb before fadeIn and others after. Both run at once, before
                // jiazai's delay, so the order changes nothing.
                enemySpawn.bb = 3;
                this.fadeIn();
                guanka.ins.sound();
                // The coroutine runs on this component, so the wait and the load only complete
                // while this button's GameObject stays active; deactivating it stops the
                // coroutine.
                StartCoroutine(jiazai());
                break;
            case "2":
                // A locked level returns before any static is written, so no fade, sound or load
                // follows, and the settings from an earlier selection stay as they were.
                if (!isopen)
                {
                    return;
                }
                // Worked values for level 2: g is 2, maxPeoples 20 with n 5, mubiaoMoney 1000 and
                // bb 3, so each wave gets 3 enemies. Levels 1 to 5 share 20/5 and bb 3, and their
                // mubiaoMoney rises by 100 per level from 900.
                dianji.g = 2;
                dianji.maxPeoples = 20;
                dianji.n = 5;
                dianji.mubiaoMoney = 1000;
                this.fadeIn();
                enemySpawn.bb = 3;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "3":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 3;
                dianji.maxPeoples = 20;
                dianji.n = 5;
                dianji.mubiaoMoney = 1100;
                enemySpawn.bb = 3;
                this.fadeIn();
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "4":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 4;
                dianji.maxPeoples = 20;
                dianji.n = 5;
                dianji.mubiaoMoney = 1200;
                this.fadeIn();
                enemySpawn.bb = 3;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "5":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 5;
                dianji.maxPeoples = 20;
                dianji.n = 5;
                dianji.mubiaoMoney = 1300;
                this.fadeIn();
                enemySpawn.bb = 3;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "6":
                if (!isopen)
                {
                    return;
                }
                // Level 6 is the first of the cases with maxPeoples 44, n 11 and timer 90: 6, 13,
                // 14, 21, 23, 25, 27, 29, 31 and 39. Their mubiaoMoney rises along its own list,
                // from 1400 here to 2000 at level 39. The other levels follow a separate rising
                // list, from 900 at level 1 to 4000 at level 40.
                dianji.g = 6;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1400;
                dianji.timer = 90;
                this.fadeIn();
                // bb is 4 for levels 6 to 10, 5 for 11 to 20, 6 for 21 to 30 and 7 for 31 to 40.
                enemySpawn.bb = 4;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "7":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 7;
                // 24/6 is used by levels 7 to 12 and by level 15.
                dianji.maxPeoples = 24;
                dianji.n = 6;
                dianji.mubiaoMoney = 1500;
                this.fadeIn();
                enemySpawn.bb = 4;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "8":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 8;
                dianji.maxPeoples = 24;
                dianji.n = 6;
                dianji.mubiaoMoney = 1600;
                this.fadeIn();
                enemySpawn.bb = 4;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "9":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 9;
                dianji.maxPeoples = 24;
                dianji.n = 6;
                dianji.mubiaoMoney = 1700;
                this.fadeIn();
                enemySpawn.bb = 4;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "10":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 10;
                dianji.maxPeoples = 24;
                dianji.n = 6;
                dianji.mubiaoMoney = 1800;
                this.fadeIn();
                enemySpawn.bb = 4;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "11":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 11;
                dianji.maxPeoples = 24;
                dianji.n = 6;
                dianji.mubiaoMoney = 1900;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "12":
                if (!isopen)
                {
                    return;
                }
                // Level 12 ends the run of 24/6 levels before the timer cases 13 and 14, with
                // mubiaoMoney 2000.
                dianji.g = 12;
                dianji.maxPeoples = 24;
                dianji.n = 6;
                dianji.mubiaoMoney = 2000;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "13":
                if (!isopen)
                {
                    return;
                }
                // Levels 13 and 14 are the only adjacent timer cases, with mubiaoMoney 1500 and
                // 1600.
                dianji.g = 13;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1500;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "14":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 14;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1600;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "15":
                if (!isopen)
                {
                    return;
                }
                // Level 15 returns to 24/6; its mubiaoMoney of 2050 continues the non-timer list
                // from level 12's 2000.
                dianji.g = 15;
                dianji.maxPeoples = 24;
                dianji.n = 6;
                dianji.mubiaoMoney = 2050;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "16":
                if (!isopen)
                {
                    return;
                }
                // 28/7 starts here and is used by every non-timer level from 16 to 40.
                dianji.g = 16;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2100;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "17":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 17;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2150;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "18":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 18;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2200;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "19":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 19;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2250;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "20":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 20;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2300;
                this.fadeIn();
                enemySpawn.bb = 5;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "21":
                if (!isopen)
                {
                    return;
                }
                // From 21 to 31, the odd levels are timer cases and the even ones use 28/7.
                dianji.g = 21;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1700;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "22":
                if (!isopen)
                {
                    return;
                }
                // mubiaoMoney for the even levels 22 to 30 grows in small steps after level 20's
                // 2300: 2310, 2320, 2330, 2350, 2400.
                dianji.g = 22;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2310;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "23":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 23;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1750;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "24":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 24;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2320;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "25":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 25;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1800;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "26":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 26;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2330;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "27":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 27;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1820;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "28":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 28;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2350;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "29":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 29;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1900;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "30":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 30;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2400;
                this.fadeIn();
                enemySpawn.bb = 6;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "31":
                if (!isopen)
                {
                    return;
                }
                // bb reaches its last value here, 7, and keeps it through level 40.
                dianji.g = 31;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 1950;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "32":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 32;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2500;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "33":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 33;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2550;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "34":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 34;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2600;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "35":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 35;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2700;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "36":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 36;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 2800;
                enemySpawn.bb = 7;
                this.fadeIn();
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "37":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 37;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 3000;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "38":
                if (!isopen)
                {
                    return;
                }
                dianji.g = 38;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 3200;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "39":
                if (!isopen)
                {
                    return;
                }
                // Level 39 is the last timer case and holds the highest mubiaoMoney among them,
                // 2000.
                dianji.g = 39;
                dianji.maxPeoples = 44;
                dianji.n = 11;
                dianji.mubiaoMoney = 2000;
                dianji.timer = 90;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
            case "40":
                if (!isopen)
                {
                    return;
                }
                // Level 40 is the last case and has the largest mubiaoMoney, 4000, which is 800
                // above level 38's 3200.
                dianji.g = 40;
                dianji.maxPeoples = 28;
                dianji.n = 7;
                dianji.mubiaoMoney = 4000;
                this.fadeIn();
                enemySpawn.bb = 7;
                guanka.ins.sound();
                StartCoroutine(jiazai());
                break;
        }
    }
}
