/*
 * Handles clicks on this object. Each click may fire at the last live entry in dianji.ins.allwuya,
 * lowering its hp by paoHP, and spends one coin stored in PlayerPrefs under "moneysave". Two
 * countdown fields, lowered every frame in Update, limit the call to dianji.ins.dianjipao and the
 * actual hit to once per 0.2 seconds each. When coins run out, jisuan shows goMallCaiDan and sets
 * Time.timeScale to 0; goMALLClose and goMall set it back to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;

public class paodan : MonoBehaviour
{
    private GameObject wuya_m; //声明父变量
    public GameObject paodanlizi;
    private Animator anim;
    private float timer;
    private float timer2;
    private int zuanshi_t;
    public GameObject goMallCaiDan;
    public Text coinsutext;
    private int coin;
    public GameObject paodanCoinsu;
    public static paodan ins;
    private int zengSong;
    /// <summary>
    /// Damage per hit: 10 unless "HPsave" holds another value.
    /// </summary>
    private int paoHP = 10;
    void Start()
    {
        anim = GetComponent<Animator>();


        if (PlayerPrefs.HasKey("HPsave"))
        {
            paoHP = PlayerPrefs.GetInt("HPsave");

        }


        if (PlayerPrefs.HasKey("moneysave"))
        {
            coin = PlayerPrefs.GetInt("moneysave");

        }

        if (PlayerPrefs.HasKey("zengSongsave"))
        {
            zengSong = PlayerPrefs.GetInt("zengSongsave");

        }
        // A one-time gift of 100 coins, saved at once; "zengSongsave" is set to 1 afterwards so
        // later starts skip it.
        if (zengSong != 1)
        {
            coin += 100;
            PlayerPrefs.SetInt("moneysave", coin);
            zengSong = 1;
            PlayerPrefs.SetInt("zengSongsave", zengSong);
        }

        paodanCoinsu.SetActive(true);
        coinsutext.text = coin.ToString();

        ins = this;
    }

    /// <summary>
    /// Both timers keep falling below zero while idle; OnMouseDown only checks whether they are at
    /// or below zero.
    /// </summary>
    void Update()
    {
        timer -= Time.deltaTime;
        timer2 -= Time.deltaTime;
    }
    void OnMouseDown()
    {
        if (timer2 <= 0)
        {
            dianji.ins.dianjipao();
            timer2 = 0.2f;
        }

        foreach (GameObject _var in dianji.ins.allwuya)
        {
            if (_var == null)   //每个
            {
                continue;
            }
            wuya_m = _var;  //父变量等于每一个


        }
        // The coin is spent on every click that finds a target, even when timer has not run out
        // and no hit lands.
        if (wuya_m != null)
        {
            anim.SetTrigger("炮弹");
            if (timer <= 0)
            {
                GameObject newpaodanlizi = Instantiate(paodanlizi, wuya_m.transform.position, transform.rotation);
                Destroy(newpaodanlizi, 0.2f);
                wuya_m.GetComponent<wuya>().anim.SetTrigger("受击");

                dianji.ins.fasepao();

                wuya_m.GetComponent<wuya>().hp -= paoHP;
                wuya_m.GetComponent<wuya>().xuetiao(wuya_m.GetComponent<wuya>().hp);

                timer = 0.2f;

            }
            jisuan();
        }


    }


    /// <summary>
    /// Reloads the stored count first so that rewards written by wuya are counted. Example: with 1
    /// coin left, the click drops it to 0 and saves 0, and the second test then opens goMallCaiDan
    /// and pauses at once. With 0 already saved, nothing is deducted and the panel opens again.
    /// </summary>
    public void jisuan()
    {
        if (PlayerPrefs.HasKey("moneysave"))
        {
            coin = PlayerPrefs.GetInt("moneysave");

        }

        if (coin > 0)
        {

            coin -= 1;
            coinsutext.text = coin.ToString();

            PlayerPrefs.SetInt("moneysave", coin);

        }
        if (coin <= 0)
        {
            coin = 0;
            coinsutext.text = coin.ToString();
            goMallCaiDan.SetActive(true);

            if (Time.timeScale == 1)
            {
                Time.timeScale = 0;

            }

        }
    }

    public void goMALLClose()
    {
        if (Time.timeScale == 0)
        {
            Time.timeScale = 1;

        }

        goMallCaiDan.SetActive(false);
    }

    public void coinShuaXing()
    {
        if (PlayerPrefs.HasKey("moneysave"))
        {
            coin = PlayerPrefs.GetInt("moneysave");

        }

        coinsutext.text = coin.ToString();

    }



    public void goMall()
    {
        if (Time.timeScale == 0)
        {
            Time.timeScale = 1;

        }

        guanka.isJiHuoMall = false;
        SceneManager.LoadScene("guanka");

    }
}
