/*
 * Runs the store panel. The duihuan and chongzhi tabs swap which panel is visible and which tab
 * sprite is shown. Six exchange methods trade diamonds for coins through gameManager.ins, each at
 * 100 coins per diamond. Each exchange checks the saved diamond total. On success it shows its own
 * tip and a delayed diamond sound. On failure it shows notEnough and, 2 seconds later, switches to
 * the chongzhi panel. closeStore hides the overlay at once and the store 0.2 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class store : MonoBehaviour
{
    public GameObject zheZhao;
    public GameObject notEnough;
    public static store ins;
    private AudioSource audiosoure;
    private AudioSource audiosoure2;
    public AudioClip anniu;
    public AudioClip stone;


    public GameObject duihuan_panel;
    public GameObject chongzhi_panel;

    public GameObject getTip1;
    public GameObject getTip2;
    public GameObject getTip3;
    public GameObject getTip4;
    public GameObject getTip5;
    public GameObject getTip6;

    public Sprite choice;
    public Sprite old;

    void Awake() {
        ins = this;
    }
    void Start()
    {
        // audiosoure is set only here, so duihuan_bl and chongzhi_bl need Start to have run before
        // they play the click.
        audiosoure = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    //兑换标签
    public void duihuan_bl() {
        duihuan_panel.SetActive(true);
        chongzhi_panel.SetActive(false);
        audiosoure.PlayOneShot(anniu);
        // transform.Find with a plain name searches direct children only, so the duihuan and
        // chongzhi tab objects must be immediate children.
        transform.Find("duihuan").GetComponent<Image>().sprite = choice;
        transform.Find("chongzhi").GetComponent<Image>().sprite = old;
    }

    //充值标签
    public void chongzhi_bl() {
        duihuan_panel.SetActive(false);
        chongzhi_panel.SetActive(true);
        audiosoure.PlayOneShot(anniu);
        transform.Find("duihuan").GetComponent<Image>().sprite = old;
        transform.Find("chongzhi").GetComponent<Image>().sprite = choice;
    }

    //播放获取钻石声音
    void shiqustone() {
        audiosoure.PlayOneShot(stone);
    }

    //兑换方式1
    public void mofashiExchange1() {
        // Reads PlayerPrefs instead of gameManager.zuanshi. GetInt returns 0 for a missing key, so
        // a player with no saved diamonds gets notEnough. For example, 20 diamonds become 2000
        // coins.
        if(PlayerPrefs.GetInt("ZhuanSisave") >= 20) {
            gameManager.ins.changezuanshi(-20);
            gameManager.ins.changemoney(2000);
            audiosoure.PlayOneShot(anniu);
            // The stone sound follows the click sound by 0.5 s.
            Invoke("shiqustone", 0.5f);
            getTip1.SetActive(true);
            // xiaoshi hides all six tips. If two exchanges happen within 2 s, the first timer also
            // hides the second tip early.
            Invoke("xiaoshi", 2f);
        }else {
            notEnough.SetActive(true);
            Invoke("xiaoshi2", 2f);
        } 
    }
    //兑换方式2
    public void mofashiExchange2() {
        if (PlayerPrefs.GetInt("ZhuanSisave") >= 50) {
            gameManager.ins.changezuanshi(-50);
            gameManager.ins.changemoney(5000);
            audiosoure.PlayOneShot(anniu);
            Invoke("shiqustone", 0.5f);
            getTip2.SetActive(true);
            Invoke("xiaoshi", 2f);
        } else {
            notEnough.SetActive(true);
            Invoke("xiaoshi2", 2f);
        }
    }
    //兑换方式3
    public void mofashiExchange3() {
        if (PlayerPrefs.GetInt("ZhuanSisave") >= 200) {
            gameManager.ins.changezuanshi(-200);
            gameManager.ins.changemoney(20000);
            audiosoure.PlayOneShot(anniu);
            Invoke("shiqustone", 0.5f);
            getTip3.SetActive(true);
            Invoke("xiaoshi", 2f);
        } else {
            notEnough.SetActive(true);
            Invoke("xiaoshi2", 2f);
        }

    }
    //兑换方式4
    public void mofashiExchange4() {
        // 500 diamonds become 50000 coins, the same 1:100 rate as every tier.
        if (PlayerPrefs.GetInt("ZhuanSisave") >= 500) {
            gameManager.ins.changezuanshi(-500);
            gameManager.ins.changemoney(50000);
            audiosoure.PlayOneShot(anniu);
            Invoke("shiqustone", 0.5f);
            getTip4.SetActive(true);
            Invoke("xiaoshi", 2f);
        } else {
            notEnough.SetActive(true);
            Invoke("xiaoshi2", 2f);
        }

    }
    //兑换方式5
    public void mofashiExchange5() {
        if (PlayerPrefs.GetInt("ZhuanSisave") >= 1000) {
            gameManager.ins.changezuanshi(-1000);
            gameManager.ins.changemoney(100000);
            audiosoure.PlayOneShot(anniu);
            Invoke("shiqustone", 0.5f);
            getTip5.SetActive(true);
            Invoke("xiaoshi", 2f);
        } else {
            notEnough.SetActive(true);
            Invoke("xiaoshi2", 2f);
        }
    }
    //兑换方式6
    public void mofashiExchange6() {
        // The largest tier: 3000 diamonds become 300000 coins.
        if (PlayerPrefs.GetInt("ZhuanSisave") >= 3000) {
            gameManager.ins.changezuanshi(-3000);
            gameManager.ins.changemoney(300000);
            audiosoure.PlayOneShot(anniu);
            Invoke("shiqustone", 0.5f);
            getTip6.SetActive(true);
            Invoke("xiaoshi", 2f);
        } else {
            notEnough.SetActive(true);
            Invoke("xiaoshi2", 2f);
        }
    }
    void xiaoshi() {
        getTip1.SetActive(false);
        getTip2.SetActive(false);
        getTip3.SetActive(false);
        getTip4.SetActive(false);
        getTip5.SetActive(false);
        getTip6.SetActive(false);
    }
    /// <summary>
    /// Switches to the chongzhi panel but leaves the tab sprites as they were.
    /// </summary>
    void xiaoshi2() {
        notEnough.SetActive(false);
        duihuan_panel.SetActive(false);
        chongzhi_panel.SetActive(true);
    }

    //播放声音
    public void playsource() {
        audiosoure.PlayOneShot(anniu);
    }
    //关闭商店
    public void closeStore()
    {
        audiosoure.PlayOneShot(anniu);
        Invoke("guanbi", 0.2f);
        // The overlay hides at once. The store itself waits 0.2 s, so the click sound is not cut
        // off when its AudioSource is deactivated.
        if (zheZhao != null)
        {
            zheZhao.SetActive(false);
        }
    }
    void guanbi()
    {
        gameObject.SetActive(false);
    }
}
