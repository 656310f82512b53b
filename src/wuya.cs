/*
 * Tracks one enemy's hp, shown on slider_m, and removes the enemy once hp reaches 0 or less, which
 * paodan's hits cause. On death it sets the matching dianji.ins timer back to 0 and saves a reward
 * to PlayerPrefs. Its OnDestroy then asks paodan.ins to redraw the coin text.
 */
using UnityEngine;
using UnityEngine.UI;

public class wuya : MonoBehaviour
{

    public Slider slider_m;
    public Animator anim;
    private int money_w;
    private int zuanshi;
    public GameObject coinPrefab;
    public GameObject zhuansiPrefab;
    private int hpmax = 100;
    public int hp = 100;
    private int S;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        xuetiao(hp);
    }

    void Update()
    {


        // Destroy takes effect at the end of the frame, so this block runs once per death.
        if (hp <= 0)
        {

            if (this.gameObject.name == "乌鸦1(Clone)")
            {

                dianji.ins.wuyatimer = 0;
            }

            if (this.gameObject.name == "乌鸦2(Clone)")
            {

                dianji.ins.wuyatimer2 = 0;
            }

            if (this.gameObject.name == "乌鸦3(Clone)")
            {

                dianji.ins.wuyatimer3 = 0;
            }

            if (this.gameObject.name == "乌鸦4(Clone)")
            {

                dianji.ins.wuyatimer4 = 0;
            }




            // Random.Range with int arguments returns 0 to 4, so the "ZhuanSisave" branch runs one
            // time in five and the 20-coin branch four times in five.
            S = Random.Range(0, 5);
            if (S != 4)
            {
                GameObject newpaodanlizi = Instantiate(coinPrefab, transform.position, transform.rotation);
                Destroy(newpaodanlizi, 0.8f);

                if (PlayerPrefs.HasKey("moneysave"))
                {
                    money_w = PlayerPrefs.GetInt("moneysave");

                }
                else
                {
                    // Without a saved count, the reward is added to gameManager.money.
                    money_w = gameManager.money;

                }

                money_w += 20;
                PlayerPrefs.SetInt("moneysave", money_w);
            }
            else
            {

                GameObject newpaodanlizi2 = Instantiate(zhuansiPrefab, transform.position, transform.rotation);
                Destroy(newpaodanlizi2, 0.8f);

                if (PlayerPrefs.HasKey("ZhuanSisave"))
                {
                    zuanshi = PlayerPrefs.GetInt("ZhuanSisave");

                }

                zuanshi += 1;
                PlayerPrefs.SetInt("ZhuanSisave", zuanshi);
            }

            dianji.ins.wuya_deathaudio();


            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Uses float division: hp 70 with hpmax 100 sets the slider to 0.7.
    /// </summary>
    public void xuetiao(float health2)
    {
        slider_m.value = health2 / hpmax;
    }


    private void OnDestroy()
    {

        paodan.ins.coinShuaXing();

    }

}
