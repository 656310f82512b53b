/*
 * Moves an enemy rightward at a random speed between 0.5 and 3 units per second and shows its
 * health on slider_m. buildManage lowers hp and calls xuetiao. Once Update sees hp at or below
 * zero, it spawns coinPrefab and adds 40 to dianji.ins.money, or one time in ten spawns
 * zhuansiPrefab and increments the count saved under "ZhuanSisave", then destroys itself.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class enemy : MonoBehaviour {
    public int n;
    public Slider slider_m;
    public Animator anim;
    private int zuanshi;
    private int hpmax = 100;
    public int hp = 100;
    public GameObject coinPrefab;
    public GameObject zhuansiPrefab;
    private int S;
    private float speed;

    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
        xuetiao(hp);
        speed = UnityEngine.Random.Range(0.5f, 3f);
        buildManage.ins.E_Count1++;
    }
	
	// Update is called once per frame
	void Update () {
        if (hp <= 0)
        {
            // Range(0, 10) on ints excludes 10 and yields 0 to 9, so S == 7 picks the second
            // branch in one outcome out of ten.
            S = UnityEngine.Random.Range(0, 10);
            if (S != 7)
            {
                GameObject coin = Instantiate(coinPrefab, this.transform.position, this.transform.rotation);
                Destroy(coin, 0.8f);
                dianji.ins.money += 40;
            }
            else
            {
                GameObject zuan = Instantiate(zhuansiPrefab, this.transform.position, this.transform.rotation);
                Destroy(zuan, 0.8f);
                if (PlayerPrefs.HasKey("ZhuanSisave"))
                {
                    zuanshi = PlayerPrefs.GetInt("ZhuanSisave");
                }
                zuanshi++;
                PlayerPrefs.SetInt("ZhuanSisave", zuanshi);
            }
            dianji.ins.money_m();
            dianji.ins.wuya_deathaudio();
            Destroy(this.gameObject);
        }
        move();
    }

    public void xuetiao(int health2)
    {
        // The float cast avoids integer division: hp 60 gives 0.6, not 0.
        slider_m.value = (float)health2 / hpmax;
    }

    void OnDestroy()
    {
        buildManage.ins.E_Count1--;
    }

    void move()
    {
        float step = Time.deltaTime * speed;
        transform.Translate(step, 0, 0);
        Destroy(this.gameObject, 20);
    }
}
