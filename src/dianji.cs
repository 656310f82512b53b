/*
 * Runs one level of a bakery-style serving game. Awake and Start read static level data and
 * PlayerPrefs to decide which seats, oven slots (meatWeiZi), plate slots (panziWeiZi) and cola
 * stations are active. Update turns each left click into one step of the cooking chain: a raw item
 * goes into the first free oven slot, a cooked item moves to the first free plate, and a topping
 * turns a plate's item into its next stage. Clicking a finished plate item serves it against the
 * latest pending order and earns money. Slot occupancy lives in parallel string fields compared
 * with the "空" marker, and the clearing helpers find a slot again by the clicked object's
 * position. Every frame Update also refills cola stations on a timer, counts down the shared
 * static timer and, once the end condition holds, opens the win, fail, add-time or add-people menu
 * and writes progress to PlayerPrefs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Meant to sit on a camera object: winShuJu and tongguan choose which save track to update by
/// comparing gameObject.name with "Main Camera" and "Main Camera2".
/// </summary>
public class dianji : MonoBehaviour {
    /// <summary>
    /// Static handle set in Awake; if two instances wake, the later one overwrites it.
    /// </summary>
    public static dianji ins;
    //菜品摆放位置
    public Transform panziWeiZi1;
    /// <summary>
    /// Plate slot positions (panziWeiZi1 to panziWeiZi4). Each plate's state is kept in the
    /// matching breadName field, and liuKongPanZiWeiZi finds a slot again only by position, so the
    /// four transforms need distinct positions.
    /// </summary>
    public Transform panziWeiZi2;
    public Transform panziWeiZi3;
    public Transform panziWeiZi4;
    public GameObject panzi;
    //肉
    public GameObject meat1;
    public GameObject CookedMeat;
    //最终面包
    //红
    public GameObject RedBread;
    //棕
    public GameObject BrownBread;
    //椰子
    public GameObject YeziBread;
    //长条
    public GameObject changtiaoBread;
    //肉熟肉位置
    public Transform meatWeiZi1;
    /// <summary>
    /// Oven slot positions (meatWeiZi1 to meatWeiZi4), paired with the markers a to d. Start hides
    /// the sprite of slots 2 to 4 once they are unlocked.
    /// </summary>
    public Transform meatWeiZi2;
    public Transform meatWeiZi3;
    public Transform meatWeiZi4;
    /// <summary>
    /// Raw item instances spawned into oven slots 1 to 4.
    /// </summary>
    private GameObject breadObj1;
    private GameObject breadObj2;
    private GameObject breadObj3;
    private GameObject breadObj4;
    //熟肉
    private GameObject cookedObj1;
    /// <summary>
    /// Cooked items on plates 1 to 4 (cookedObj1 to cookedObj4). A red or brown topping click
    /// destroys the one on the chosen plate before spawning the topped version.
    /// </summary>
    private GameObject cookedObj2;
    private GameObject cookedObj3;
    private GameObject cookedObj4;
    //红
    private GameObject redObj1;
    /// <summary>
    /// Red-topped items per plate, kept so the long-strip topping can destroy the right one.
    /// </summary>
    private GameObject redObj2;
    private GameObject redObj3;
    private GameObject redObj4;
    //棕
    private GameObject BrownObj1;
    /// <summary>
    /// Brown-topped items per plate, kept so the coconut topping can destroy the right one.
    /// </summary>
    private GameObject BrownObj2;
    private GameObject BrownObj3;
    private GameObject BrownObj4;
    //面包可乐位置
    public Transform keleTransform;
    /// <summary>
    /// Cola station spawn points. Stations 2 and 3 only run when jiZuoCi is 2 or 3.
    /// </summary>
    public Transform keleTransform2;
    public Transform keleTransform3;
    public GameObject kele;
    public GameObject kele2;
    public GameObject kele3;
    /// <summary>
    /// Seconds since each station's cola was last served. Once a counter passes jiTime, Update
    /// spawns a cola at that station, and serving that station's cola resets the counter to 0.
    /// </summary>
    private float keleTime;
    private float keleTime2;
    private float keleTime3;
    //时间
    public static float timer; //计时器
    /// <summary>
    /// Whole seconds shown on the countdown, taken from Mathf.FloorToInt(timer); for example, 12.7
    /// shows as 12.
    /// </summary>
    private int timer2; //转换成int类型的数字。
    /// <summary>
    /// Times, in real seconds since startup, of the previous and the current click on a scorched
    /// item. Their gap decides whether the click counts as a double click.
    /// </summary>
    double ts1, ts2;
    /// <summary>
    /// Money earned in this level. It is compared with mubiaoMoney to decide win or loss, and
    /// winShuJu adds it to the saved total.
    /// </summary>
    public int money;
    /// <summary>
    /// Saved total read from "moneysave"; allmoney is that value plus this level's money.
    /// </summary>
    private int bendiMoney;
    private int allmoney;
    public Text moneytext;
    public Text timertext; //计时器文字
    /// <summary>
    /// Target money for the level. It also serves as the divisor of the progress slider.
    /// </summary>
    public static int mubiaoMoney; //目标数量。
    [HideInInspector]
    public int peoples;
    /// <summary>
    /// Customers still to come: maxPeoples minus peoples, as shown in peoplestext.
    /// </summary>
    private int CurrentPeoples;
    public Text peoplestext;
    /// <summary>
    /// Customer count after which a non-timed level is decided.
    /// </summary>
    public static int maxPeoples;
    public GameObject wincaidan;
    public GameObject sibaiCaiDan;
    public GameObject addPeople;
    public GameObject addTimeCaiDan;
    /// <summary>
    /// Current level number. It chooses the seats, prompts and unlocks, and whether the level is
    /// timed.
    /// </summary>
    public static int g; //关卡记录。
    public static int n;//相应关卡花的钱记录关卡++时记得修改
    /// <summary>
    /// Oven slot markers a to d: "空" means free and "meatSpwan" means a raw item was placed there.
    /// Placement always takes the lowest free unlocked slot.
    /// </summary>
    private string a = "空"; //烤熟肉语句一
    private string b = "空";
    private string c = "空";
    private string d = "空";
    /// <summary>
    /// Plate states 1 to 4. "空" is free and "熟面包" is a cooked item. Red or brown cream turns a
    /// cooked item into "红奶油面包" or "棕色奶油面包", and those become "红色长条奶油面包" or "椰子奶油面包" with the
    /// long-strip or coconut topping.
    /// </summary>
    [HideInInspector]
    public string breadName1 = "空";
    [HideInInspector]
    public string breadName2 = "空";
    [HideInInspector]
    public string breadName3 = "空";
    [HideInInspector]
    public string breadName4 = "空";
    public bool caidanIsClose;
    /// <summary>
    /// oneBool1 latches the losing prompt (add time or add people) and oneBool2 latches the win.
    /// Without them, menus, Invokes and winShuJu would fire again every frame.
    /// </summary>
    public bool oneBool1;
    private bool oneBool2;
    public bool IsAddPeople;
    /// <summary>
    /// Unlock flags for oven slots 2 to 4, set in Start from PlayerPrefs. Meat placement needs
    /// every earlier slot filled, so a locked slot also blocks every slot after it.
    /// </summary>
    public bool isKaoLuB;
    public bool isKaoLuC;
    public bool isKaoLuD;
    /// <summary>
    /// Unlock flags for plate slots 2 to 4. Moving cooked items to plates uses them the same way,
    /// so a locked plate blocks the plates after it.
    /// </summary>
    public bool isHeZiB;
    public bool isHeZiC;
    public bool isHeZiD;
    /// <summary>
    /// Highest unlocked level for each of the two save tracks. Each starts at 1 and is loaded in
    /// Start from "passMax_m" and "passMax_m2".
    /// </summary>
    public static int passMax = 1;
    public static int passMax2 = 1;
    public GameObject TimerUI;
    public GameObject fadeObj;
    public GameObject zuoweiObj1;
    public GameObject zuoweiObj3;
    public GameObject canKeLiWan;
    public GameObject BrownWan;
    public GameObject yeziWan;
    public GameObject KaoLuObjB;
    public GameObject KaoLuObjC;
    public GameObject KaoLuObjD;
    public GameObject HeZiObjB;
    public GameObject HeZiObjC;
    public GameObject HeZiObjD;
    /// <summary>
    /// Values written under the unlock keys. Start only tests whether the keys exist, not what they
    /// contain.
    /// </summary>
    private string canKeLiSave;
    private string brownSave;
    private string yeziSave;
    /// <summary>
    /// Saved experience, raised by 100 on each win.
    /// </summary>
    private int jinYan;
    public Slider slider_m;
    public Text jiaTimeCiSuText;
    public GameObject gukeUiObj;
    public Text wenzitext;
    public Text zhuanSiXiaoHaotext;
    /// <summary>
    /// Saved counts that decide how many plates, ovens and cola stations are active. For plates and
    /// ovens, 3 enables slot 3 and 4 enables slots 3 and 4; for colas, 2 adds station 2 and 3 adds
    /// stations 2 and 3. Any other value adds none.
    /// </summary>
    private int heZiZuoCi;
    private int KaoLvZuoCi;
    private int jiZuoCi;
    public GameObject xinObj;
    private Animator xinAnim;
    public GameObject inMallCaiDan;
    private AudioSource audi;
    public AudioClip shangCaiAudio;
    public AudioClip AanNiuAudio;
    public AudioClip caiOkAudio;
    public AudioClip coinAudio;
    /// <summary>
    /// Coins paid per served dish, in this order: the 熟面包, 红奶, 红加料, 棕色 and 棕色加料 orders, then cola.
    /// Start replaces each default with its saved value when one exists.
    /// </summary>
    private int coinShu1 = 7;
    private int coinShu2 = 10;
    private int coinShu3 = 12;
    private int coinShu4 = 10;
    private int coinShu5 = 12;
    private int coinShu6 = 6;
    public bool keleShow;
    public bool keleShow2;
    public bool keleShow3;
    /// <summary>
    /// Seconds a cola station may go unserved before it spawns a new cola. The default is 11 unless
    /// "jiTimesave" exists.
    /// </summary>
    private int jiTime = 11;
    [HideInInspector]
    public float waitCaiTime = 17;//顾客等待时间
    /// <summary>
    /// Remaining add-time uses. When a timed level runs out and this is 0 or below, the fail menu
    /// opens instead of the add-time offer.
    /// </summary>
    [HideInInspector]
    public int jiaTimeCiSu = 4;
    public float zizutimer, zizutimer2, zizutimer3;
    public bool zizuShow;
    public bool zizuShow2;
    public bool zizuShow3;
    public AudioClip zizuAudio;

    public float wuyatimer,wuyatimer2,wuyatimer3,wuyatimer4;
    public bool wuyaShow;
    public bool wuyaShow2;
    public bool wuyaShow3;
    public bool wuyaShow4;

    public AudioClip paodanAudio;
    public AudioClip paodianjiAudio;
    public AudioClip wuyaDeathAudio;
    public AudioClip shuidiAudio;
    /// <summary>
    /// Pending orders for each dish type. Serving walks the matching list and uses its last
    /// non-null entry.
    /// </summary>
    public ArrayList CaiRedDreads = new ArrayList();
    public ArrayList CaiRedDreads_jialiao = new ArrayList();
    public ArrayList CaiBrownDreads = new ArrayList();
    public ArrayList CaiBrownDreads_jialiao = new ArrayList();
    public ArrayList CaiKeLe = new ArrayList();
    public ArrayList CaiDreads = new ArrayList();
    public ArrayList allwuya = new ArrayList();
    /// <summary>
    /// Transform of the plate item just clicked to serve; liuKongPanZiWeiZi matches its position to
    /// a plate slot. kaoLuMBpositon does the same for the oven item just clicked.
    /// </summary>
    private Transform CookedMBpositon;//位置转换工具
    private Transform kaoLuMBpositon;
    /// <summary>
    /// Order chosen for the current serve attempt.
    /// </summary>
    private GameObject CaiMB_m;
    private int jiaoLiaoPay;
    public GameObject pao; 
    /// <summary>
    /// Value saved under the cannon-upgrade unlock key when g is 25 or more.
    /// </summary>
    private string paodanUpJieSuo;

    public GameObject mubiaoCaidanObj;
    public GameObject Canvas;
    public AudioClip mubiaoAudio;

    public AudioClip lajitongAudio;
    public GameObject lajitong;
    public AudioClip fengnvAudio;
    public AudioClip fengnvAudio2;
    public GameObject storeobj;
    public GameObject buyTangGuoCaidan;
    public GameObject buyPaoDanCaidan;


    /// <summary>
    /// Registers the instance, fills the money and customer text with peoples reset to 0, and turns
    /// on extra seats and the cannon by level. For example, level 16 gets seats 1 and 3 but no
    /// cannon.
    /// </summary>
    void Awake() {
        ins = this;
        money_m();
        peoples = 0;
        people_m();
        if (g > 2) {
            zuoweiObj1.SetActive(true);
        }
        if(g >=15)
        {
            zuoweiObj1.SetActive(true);
            zuoweiObj3.SetActive(true);
        }
        if(g >= 25)
        {
            pao.SetActive(true);
            // Saved as soon as a level of 25 or higher loads, not when it is won.
            paodanUpJieSuo = "炮弹升级解锁";
            PlayerPrefs.SetString("炮弹升级解锁", paodanUpJieSuo);
        }
    }
    /// <summary>
    /// Loads saved upgrades. Station 1 always gets a cola, while stations 2 and 3 get one only if
    /// jiZuoCi was saved as 2 or 3, which matches the keleTime counters that Update advances.
    /// </summary>
    void Start() {

        if (PlayerPrefs.HasKey("jiTimesave")) {
            jiTime = PlayerPrefs.GetInt("jiTimesave");
        }
        if (PlayerPrefs.HasKey("jiCisave")) {
            jiZuoCi = PlayerPrefs.GetInt("jiCisave");
            if (jiZuoCi == 2) {
                Instantiate(kele2, keleTransform2.position, transform.rotation);
            }
            if (jiZuoCi == 3) {
                Instantiate(kele2, keleTransform2.position, transform.rotation);
                Instantiate(kele3, keleTransform3.position, transform.rotation);
            }
        }
        Instantiate(kele, keleTransform.position, transform.rotation);
        if (PlayerPrefs.HasKey("tianquanCoinsave")) {
            coinShu1 = PlayerPrefs.GetInt("tianquanCoinsave");
        }
        if (PlayerPrefs.HasKey("redCoinsave")) {
            coinShu2 = PlayerPrefs.GetInt("redCoinsave");
        }
        if (PlayerPrefs.HasKey("changCoinsave")) {
            coinShu3 = PlayerPrefs.GetInt("changCoinsave");
        }
        if (PlayerPrefs.HasKey("brownCoinsave")) {
            coinShu4 = PlayerPrefs.GetInt("brownCoinsave");
        }
        if (PlayerPrefs.HasKey("yeziCoinsave")) {
            coinShu5 = PlayerPrefs.GetInt("yeziCoinsave");
        }
        if (PlayerPrefs.HasKey("keleCoinsave")) {
            coinShu6 = PlayerPrefs.GetInt("keleCoinsave");
        }
        if (PlayerPrefs.HasKey("长条颗粒解锁")) {
            canKeLiWan.SetActive(true);
            isKaoLuB = true;
            isHeZiB = true;
            HeZiObjB.SetActive(true);
            // Hides the empty-slot sprite of oven 2 once it is usable; the blocks below do the
            // same for ovens 3 and 4.
            meatWeiZi2.gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
        if (PlayerPrefs.HasKey("棕色奶油解锁")) {
            BrownWan.SetActive(true);
        }
        if (PlayerPrefs.HasKey("椰子颗粒解锁")) {
            yeziWan.SetActive(true);
        }
        if (PlayerPrefs.HasKey("heZiZuoCisave")) {
            heZiZuoCi = PlayerPrefs.GetInt("heZiZuoCisave");
            if (heZiZuoCi == 3) {
                isHeZiC = true;
                HeZiObjC.SetActive(true);
            }
            if(heZiZuoCi == 4)
            {
                isHeZiC = true;
                HeZiObjC.SetActive(true);
                isHeZiD = true;
                HeZiObjD.SetActive(true);
            }
        }
        if (PlayerPrefs.HasKey("kaoLuZuoCisave")) {
            KaoLvZuoCi = PlayerPrefs.GetInt("kaoLuZuoCisave");
            if (KaoLvZuoCi == 3) {
                isKaoLuC = true;
                meatWeiZi3.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            }
            if (KaoLvZuoCi == 4) {
                isKaoLuC = true;
                isKaoLuD = true;
                meatWeiZi3.gameObject.GetComponent<SpriteRenderer>().enabled = false;
                meatWeiZi4.gameObject.GetComponent<SpriteRenderer>().enabled = false;
            }
        }
        // Cached before any Update runs, because Update uses both on clicks and every frame.
        xinAnim = xinObj.GetComponent<Animator>();
        audi = GetComponent<AudioSource>();

        // Shows the target panel with its sound and destroys it after 3 seconds.
        mubiaoCaidanObj.SetActive(true);
        audi.PlayOneShot(mubiaoAudio);
        Destroy(mubiaoCaidanObj,3f);

        if (PlayerPrefs.HasKey("passMax_m")) {
            passMax = PlayerPrefs.GetInt("passMax_m");
        }
        if (PlayerPrefs.HasKey("passMax_m2")) {
            passMax2 = PlayerPrefs.GetInt("passMax_m2");
        }
    }
    //烤熟肉位置清空
    void liuKongKaoLuWeiZi() {
        // Frees the oven slot whose position equals kaoLuMBpositon, using Unity's approximate
        // Vector3 equality. Callers must set kaoLuMBpositon to the clicked item first. If no slot
        // matches, nothing changes.
        if (kaoLuMBpositon.position == meatWeiZi1.position) {
            a = "空";
        }
        if (kaoLuMBpositon.position == meatWeiZi2.position) {
            b = "空";
        }
        if (kaoLuMBpositon.position == meatWeiZi3.position) {
            c = "空";
        }
        if (kaoLuMBpositon.position == meatWeiZi4.position) {
            d = "空";
        }
    }
    //烤熟肉面包清空
    void liuKongPanZiWeiZi() {
        // Frees the plate slot whose position equals CookedMBpositon, which the serving branches
        // set just before calling. If no slot matches, the plate state is left as it was.
        if (CookedMBpositon.position == panziWeiZi1.position) {
            breadName1 = "空";
        }
        if (CookedMBpositon.position == panziWeiZi2.position) {
            breadName2 = "空";
        }
        if (CookedMBpositon.position == panziWeiZi3.position) {
            breadName3 = "空";
        }
        if (CookedMBpositon.position == panziWeiZi4.position) {
            breadName4 = "空";
        }
    }

    /// <summary>
    /// Writes money over target, for example "15/60", and moves the slider to match. Call it after
    /// every change to money.
    /// </summary>
    public void money_m() {
        moneytext.text = money.ToString()+"/"+mubiaoMoney.ToString();
        xuetiao(money);
    }

    /// <summary>
    /// For example, maxPeoples 10 and peoples 3 shows 7.
    /// </summary>
    public void people_m() {
        CurrentPeoples = maxPeoples - peoples;
        peoplestext.text = CurrentPeoples.ToString();
    }


    /// <summary>
    /// Closes the add-people and add-time menus and shows the fail menu one second later. Time is
    /// resumed first, because Invoke counts scaled time and would not fire while timeScale is 0.
    /// </summary>
    public void guanbi() {
        if (Time.timeScale == 0) {
            Time.timeScale = 1;
        }
        addPeople.SetActive(false);
        Invoke("sibaiCaiDan_m", 1);
        addTimeCaiDan.SetActive(false);
    }

    /// <summary>
    /// timeScale is global and survives scene loads, so it is reset to 1 before loading "guanka".
    /// Otherwise that scene would start paused.
    /// </summary>
    public void winAgain() {
        if (Time.timeScale == 0) {
            Time.timeScale = 1;
        }
        wincaidan.SetActive(false);
        fadeObj.SetActive(true);
        SceneManager.LoadScene("guanka");
    }

    /// <summary>
    /// Works like winAgain but closes the fail menu instead.
    /// </summary>
    public void returnGuanka() {
        if (Time.timeScale == 0) {
            Time.timeScale = 1;
        }
        sibaiCaiDan.SetActive(false);
        fadeObj.SetActive(true);
        SceneManager.LoadScene("guanka");
    }


    /// <summary>
    /// Opens the add-people offer with the price and customer bonus for the level band: below 3
    /// shows "×20" and "+2", 3 to 14 shows "×30" and "+3", and 15 and up shows "×40" and "+4". The
    /// single &amp; evaluates both sides but gives the same result as &amp;&amp;.
    /// </summary>
    private void jiaRenTiSi() {
        addPeople.SetActive(true);
        if (g < 3) {
            zhuanSiXiaoHaotext.text = "×20";
            wenzitext.text = "+2";
        }
        if(g >= 3 & g < 15)
        {
            zhuanSiXiaoHaotext.text = "×30";
            wenzitext.text = "+3";
        }
        if (g >= 15)
        {
            zhuanSiXiaoHaotext.text = "×40";
            wenzitext.text = "+4";
        }
    }

    /// <summary>
    /// Saves the results of a win. It unlocks a topping after levels 2, 9 and 19, adds 100
    /// experience, and adds this level's money to the saved total (saved 200 plus 35 gives 235). It
    /// then notifies moneySave for this camera's track and advances progress through tongguan.
    /// </summary>
    private void winShuJu() {
        if (g == 2) {
            canKeLiSave = "长条颗粒解锁";
            PlayerPrefs.SetString("长条颗粒解锁", canKeLiSave);
        }
        if (g == 9) {
            brownSave = "棕色奶油解锁";
            PlayerPrefs.SetString("棕色奶油解锁", brownSave);
        }
        if (g == 19) {
            yeziSave = "椰子颗粒解锁";
            PlayerPrefs.SetString("椰子颗粒解锁", yeziSave);
        }

        if (PlayerPrefs.HasKey("jinYanSave")) {
            jinYan = PlayerPrefs.GetInt("jinYanSave");
        }
        jinYan += 100;
        PlayerPrefs.SetInt("jinYanSave", jinYan);
        //花币
        if (PlayerPrefs.HasKey("moneysave")) {
            bendiMoney = PlayerPrefs.GetInt("moneysave");
        }
        allmoney = bendiMoney + money;
        PlayerPrefs.SetInt("moneysave", allmoney);
        // Only objects named "Main Camera" or "Main Camera2" notify moneySave; with any other
        // name, only PlayerPrefs is written.
        if (gameObject.name == "Main Camera") {
            moneySave.ins.money_save();
        }       
        if (gameObject.name == "Main Camera2") {
            moneySave.ins.money_save2();
        }
        tongguan();
    }

    /// <summary>
    /// Invoked 2 seconds after a non-timed win. Pausing here freezes scaled time until a menu
    /// button restores it.
    /// </summary>
    void wincaidan_m() {
        wincaidan.SetActive(true);
        Time.timeScale = 0;
    }

    /// <summary>
    /// Shows the fail menu and pauses. It runs directly when a timed level has no add-time uses
    /// left, or one second after guanbi.
    /// </summary>
    void sibaiCaiDan_m() {
        sibaiCaiDan.SetActive(true);
        Time.timeScale = 0;
    }

    public void xuetiao(int health2) {

        // The cast to float makes money 15 of 60 give 0.25 rather than integer 0.
        slider_m.value = (float)health2 / mubiaoMoney;
    }

    /// <summary>
    /// Opens the store with both purchase sub-menus closed.
    /// </summary>
    public void Mallopen() {
        storeobj.SetActive(true);
        buyPaoDanCaidan.SetActive(false);
        buyTangGuoCaidan.SetActive(false);
    }


    /// <summary>
    /// Sound helpers. They all share the AudioSource cached in Start, and PlayOneShot lets clips
    /// overlap.
    /// </summary>
    public void anNiuSOund() {
        audi.PlayOneShot(AanNiuAudio);
    }

    public void coinSOund() {
        audi.PlayOneShot(coinAudio);
    }

    public void zizusound()
    {
        audi.PlayOneShot(zizuAudio);
    }

    public void dianjipao()
    {
        audi.PlayOneShot(paodianjiAudio);
    }

    public void fasepao()
    {
        audi.PlayOneShot(paodanAudio);
    }

    public void wuya_deathaudio()
    {
        audi.PlayOneShot(wuyaDeathAudio);
    }

    public void fengnv_audio()
    {
        audi.PlayOneShot(fengnvAudio);
    }

    public void fengnv_audio2()
    {
        audi.PlayOneShot(fengnvAudio2);
    }




    /// <summary>
    /// Advances a track's highest level only when the won level is that highest one. For example,
    /// passMax 5 with g 5 saves 6, while replaying level 3 changes nothing.
    /// </summary>
    public void tongguan() {
        if (gameObject.name == "Main Camera" && g == passMax) {
            passMax++;
            PlayerPrefs.SetInt("passMax_m",passMax);
        }
        if (gameObject.name == "Main Camera2" && g == passMax2) {
            passMax2++;
            PlayerPrefs.SetInt("passMax_m2", passMax2);
        }
    }


    /// <summary>
    /// Handles at most one click per frame, then advances the cola timers, the countdown and the
    /// end-of-level checks. A placement or topping that returns early skips those later steps for
    /// that frame.
    /// </summary>
    void Update() {
        // Clicks over UI elements are ignored through UIpingbi. The single & evaluates both
        // operands, so the UI check runs even when there is no click.
        if (Input.GetMouseButtonDown(0) & !UIpingbi.ins.IsPointerOverUIObject()) {
            // A zero-length ray works as a point test: it hits the 2D collider under the cursor's
            // world position.
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            if (hit) {
                // The branches below dispatch on this object's name or tag. A successful placement
                // or topping returns at once, so at most one of those happens per click.
                GameObject hitObj = hit.collider.gameObject;
                //放肉
                if (hitObj.name == "meatSpwan") {
                    // The sound plays even when every unlocked oven slot is full and nothing is
                    // spawned.
                    audi.PlayOneShot(shangCaiAudio);
                    if (a == "空") {
                        breadObj1 = Instantiate(meat1, meatWeiZi1.position, transform.rotation);
                        a = "meatSpwan";
                        return;
                    }
                    if (a != "空" & b == "空" & isKaoLuB) {
                        breadObj2 = Instantiate(meat1, meatWeiZi2.position, transform.rotation);
                        b = "meatSpwan";
                        return;
                    }
                    if (a != "空" & b != "空" & c == "空" & isKaoLuC) {
                        breadObj3 = Instantiate(meat1, meatWeiZi3.position, transform.rotation);
                        c = "meatSpwan";
                        return;
                    }
                    if (a != "空" & b != "空" & c != "空" & d == "空" & isKaoLuD) {
                        breadObj4 = Instantiate(meat1, meatWeiZi4.position, transform.rotation);
                        d = "meatSpwan";
                        return;
                    }
                }
                //熟面包放盘子
                if (hitObj.tag == "Cooked") {
                    // Remembered so liuKongKaoLuWeiZi can free the oven slot this item came from.
                    // The cooked item is destroyed only after a free plate is found; otherwise it
                    // stays in the oven.
                    kaoLuMBpositon = hit.collider.transform;
                    audi.PlayOneShot(shangCaiAudio);
                    if (breadName1 == "空") {
                        cookedObj1 = Instantiate(CookedMeat, panziWeiZi1.position, transform.rotation);
                        breadName1 = "熟面包";
                        liuKongKaoLuWeiZi();
                        Destroy(hitObj);
                        return;
                    }
                    if (breadName1 != "空" & breadName2 == "空" & isHeZiB) {
                        cookedObj2 = Instantiate(CookedMeat, panziWeiZi2.position, transform.rotation);
                        breadName2 = "熟面包";
                        liuKongKaoLuWeiZi();
                        Destroy(hitObj);
                        return;
                    }
                    if (breadName1 != "空" & breadName2 != "空" & breadName3 == "空" & isHeZiC) {
                        cookedObj3 = Instantiate(CookedMeat, panziWeiZi3.position, transform.rotation);
                        breadName3 = "熟面包";
                        liuKongKaoLuWeiZi();
                        Destroy(hitObj);
                        return;
                    }
                    if (breadName1 != "空" & breadName2 != "空" & breadName3 != "空" & breadName4 == "空" & isHeZiD) {
                        cookedObj4 = Instantiate(CookedMeat, panziWeiZi4.position, transform.rotation);
                        breadName4 = "熟面包";
                        liuKongKaoLuWeiZi();
                        Destroy(hitObj);
                        return;
                    }
                }
                //红奶油
                if (hitObj.name == "红奶油") {
                    // Turns the cooked item on the lowest-numbered plate holding "熟面包" into red
                    // bread, since the chained != tests make the first match win. The brown,
                    // coconut and long-strip branches work the same way, but coconut needs
                    // "棕色奶油面包" and the long strip needs "红奶油面包".
                    audi.PlayOneShot(shangCaiAudio);
                    if (breadName1 == "熟面包") {
                        Destroy(cookedObj1);
                        redObj1 = Instantiate(RedBread, panziWeiZi1.position, transform.rotation);
                        breadName1 = "红奶油面包";
                        return;
                    }
                    if (breadName1 != "熟面包" & breadName2 == "熟面包") {
                        Destroy(cookedObj2);
                        redObj2 = Instantiate(RedBread, panziWeiZi2.position, transform.rotation);
                        breadName2 = "红奶油面包";
                        return;
                    }
                    if (breadName1 != "熟面包" & breadName2 != "熟面包" & breadName3 == "熟面包") {
                        Destroy(cookedObj3);
                        redObj3 = Instantiate(RedBread, panziWeiZi3.position, transform.rotation);
                        breadName3 = "红奶油面包";
                        return;
                    }
                    if (breadName1 != "熟面包" & breadName2 != "熟面包" & breadName3 != "熟面包" & breadName4 == "熟面包") {
                        Destroy(cookedObj4);
                        redObj4 = Instantiate(RedBread, panziWeiZi4.position, transform.rotation);
                        breadName4 = "红奶油面包";
                        return;
                    }
                }
                //棕色奶油
                if (hitObj.name == "棕色奶油") {
                    audi.PlayOneShot(shangCaiAudio);
                    if (breadName1 == "熟面包") {
                        Destroy(cookedObj1);
                        BrownObj1 = Instantiate(BrownBread, panziWeiZi1.position, transform.rotation);
                        breadName1 = "棕色奶油面包";
                        return;
                    }
                    if (breadName1 != "熟面包" & breadName2 == "熟面包") {
                        Destroy(cookedObj2);
                        BrownObj2 = Instantiate(BrownBread, panziWeiZi2.position, transform.rotation);
                        breadName2 = "棕色奶油面包";
                        return;
                    }
                    if (breadName1 != "熟面包" & breadName2 != "熟面包" & breadName3 == "熟面包") {
                        Destroy(cookedObj3);
                        BrownObj3 = Instantiate(BrownBread, panziWeiZi3.position, transform.rotation);
                        breadName3 = "棕色奶油面包";
                        return;
                    }
                    if (breadName1 != "熟面包" & breadName2 != "熟面包" & breadName3 != "熟面包" & breadName4 == "熟面包") {
                        Destroy(cookedObj4);
                        BrownObj4 = Instantiate(BrownBread, panziWeiZi4.position, transform.rotation);
                        breadName4 = "棕色奶油面包";
                        return;
                    }
                }
                //椰子奶油
                if (hitObj.name == "椰子奶油") {
                    audi.PlayOneShot(shangCaiAudio);
                    if (breadName1 == "棕色奶油面包") {
                        Destroy(BrownObj1);
                        // The coconut and long-strip results are not kept in fields, because no
                        // later topping step replaces them.
                        Instantiate(YeziBread, panziWeiZi1.position, transform.rotation);
                        breadName1 = "椰子奶油面包";
                        return;
                    }
                    if (breadName1 != "棕色奶油面包" & breadName2 == "棕色奶油面包") {
                        Destroy(BrownObj2);
                        Instantiate(YeziBread, panziWeiZi2.position, transform.rotation);
                        breadName2 = "椰子奶油面包";
                        return;
                    }
                    if (breadName1 != "棕色奶油面包" & breadName2 != "棕色奶油面包" & breadName3 == "棕色奶油面包") {
                        Destroy(BrownObj3);
                        Instantiate(YeziBread, panziWeiZi3.position, transform.rotation);
                        breadName3 = "椰子奶油面包";
                        return;
                    }
                    if (breadName1 != "棕色奶油面包" & breadName2 != "棕色奶油面包" & breadName3 != "棕色奶油面包" & breadName4 == "棕色奶油面包") {
                        Destroy(BrownObj4);
                        Instantiate(YeziBread, panziWeiZi4.position, transform.rotation);
                        breadName4 = "椰子奶油面包";
                        return;
                    }
                }
                //长条奶油
                if (hitObj.name == "长条奶油") {
                    audi.PlayOneShot(shangCaiAudio);
                    if (breadName1 == "红奶油面包") {
                        Destroy(redObj1);
                        Instantiate(changtiaoBread, panziWeiZi1.position, transform.rotation);
                        breadName1 = "红色长条奶油面包";
                        return;
                    }
                    if (breadName1 != "红奶油面包" & breadName2 == "红奶油面包") {
                        Destroy(redObj2);
                        Instantiate(changtiaoBread, panziWeiZi2.position, transform.rotation);
                        breadName2 = "红色长条奶油面包";
                        return;
                    }
                    if (breadName1 != "红奶油面包" & breadName2 != "红奶油面包" & breadName3 == "红奶油面包") {
                        Destroy(redObj3);
                        Instantiate(changtiaoBread, panziWeiZi3.position, transform.rotation);
                        breadName3 = "红色长条奶油面包";
                        return;
                    }
                    if (breadName1 != "红奶油面包" & breadName2 != "红奶油面包" & breadName3 != "红奶油面包" & breadName4 == "红奶油面包") {
                        Destroy(redObj4);
                        Instantiate(changtiaoBread, panziWeiZi4.position, transform.rotation);
                        breadName4 = "红色长条奶油面包";
                        return;
                    }
                }
                //上菜
                if (hitObj.name == "熟面包(Clone)") {
                    // Serves the clicked item only if the last live order in CaiDreads has the
                    // matching name. On success, the order and the item are destroyed, the plate
                    // slot is freed and coinShu1 is paid. The next four branches follow the same
                    // pattern with their own list and reward.
                    audi.PlayOneShot(shangCaiAudio);
                    CookedMBpositon = hit.collider.transform;
                    // Keeps the last non-null entry. Unity's == also treats destroyed objects as
                    // null, so served orders left in the list are passed over.
                    foreach (GameObject caidan in CaiDreads) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "烤熟bread(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        liuKongPanZiWeiZi();
                        money += coinShu1;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                if (hitObj.name == "红奶面包(Clone)") {
                    audi.PlayOneShot(shangCaiAudio);
                    CookedMBpositon = hit.collider.transform;
                    foreach (GameObject caidan in CaiRedDreads) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "红奶bread(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        liuKongPanZiWeiZi();
                        money += coinShu2;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                if (hitObj.name == "红加料面包(Clone)") {
                    audi.PlayOneShot(shangCaiAudio);
                    CookedMBpositon = hit.collider.transform;
                    foreach (GameObject caidan in CaiRedDreads_jialiao) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "红加料bread(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        liuKongPanZiWeiZi();
                        money += coinShu3;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                if (hitObj.name == "棕色面包(Clone)") {
                    audi.PlayOneShot(shangCaiAudio);
                    CookedMBpositon = hit.collider.transform;
                    foreach (GameObject caidan in CaiBrownDreads) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "棕色奶油bread(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        liuKongPanZiWeiZi();
                        money += coinShu4;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                if (hitObj.name == "棕色加料面包(Clone)") {
                    audi.PlayOneShot(shangCaiAudio);
                    CookedMBpositon = hit.collider.transform;
                    foreach (GameObject caidan in CaiBrownDreads_jialiao) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "棕色加料bread(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        liuKongPanZiWeiZi();
                        money += coinShu5;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                //可乐
                if (hitObj.name == "可乐(Clone)") {
                    // Colas are served the same way from CaiKeLe but free no plate. Instead, the
                    // station's keleTime is reset so it stops respawning a cola. All three
                    // stations accept the same "菜单可乐(Clone)" order.
                    audi.PlayOneShot(shangCaiAudio);
                    foreach (GameObject caidan in CaiKeLe) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "菜单可乐(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        keleTime = 0;
                        money += coinShu6;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                if (hitObj.name == "可乐2(Clone)") {
                    audi.PlayOneShot(shangCaiAudio);
                    foreach (GameObject caidan in CaiKeLe) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "菜单可乐(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        keleTime2 = 0;
                        money += coinShu6;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                if (hitObj.name == "可乐3(Clone)") {
                    audi.PlayOneShot(shangCaiAudio);
                    foreach (GameObject caidan in CaiKeLe) {
                        if (caidan == null) {
                            continue;
                        }
                        CaiMB_m = caidan;
                    }
                    if (CaiMB_m != null && CaiMB_m.gameObject.name == "菜单可乐(Clone)") {
                        Destroy(CaiMB_m);
                        Destroy(hitObj);
                        keleTime3 = 0;
                        money += coinShu6;
                        money_m();
                        audi.PlayOneShot(caiOkAudio);
                    }
                }
                //双击扔掉烤焦的肉
                if (hit.transform.name == "scorchedMeat(Clone)") {
                    // Double click: a second click on any scorched item within 0.3 real seconds of
                    // the previous one throws it away. realtimeSinceStartup keeps running while
                    // timeScale is 0.
                    audi.PlayOneShot(shangCaiAudio);
                    kaoLuMBpositon = hit.collider.transform;
                    ts2 = Time.realtimeSinceStartup;
                    // For example, clicks at 10.00 and 10.25 are 0.25 apart, under 0.3, so the
                    // item is discarded; clicks 0.5 apart only update ts1.
                    if (ts2 - ts1 < 0.3) {
                        Destroy(hitObj);
                        liuKongKaoLuWeiZi();
                        // The 3-coin penalty is taken only when it can be paid in full, so money
                        // never drops below 0 here.
                        if (money >= 3) {
                            money -= 3;
                        }
                        money_m();
                        lajitong.GetComponent<Animator>().SetTrigger("yao");
                        audi.PlayOneShot(lajitongAudio);
                    }
                    // Updated on every click on a scorched item, discarded or not, so the next
                    // click measures from this one.
                    ts1 = ts2;
                }
            }
        }
        // Station 1 always counts; station 2 counts when jiZuoCi is 2 or 3, and station 3 only at
        // 3, matching the colas spawned in Start.
        keleTime += Time.deltaTime;
        if (jiZuoCi == 2) {
            keleTime2 += Time.deltaTime;
        }
        if (jiZuoCi == 3) {
            keleTime2 += Time.deltaTime;
            keleTime3 += Time.deltaTime;
        }
        // Checked every frame: while a station's keleShow is false and its counter exceeds jiTime,
        // a cola spawns with the drip animation and sound. Only serving that station's cola resets
        // its counter.
        if (!keleShow & keleTime > jiTime) {
            Instantiate(kele, keleTransform.position, transform.rotation);
            xinAnim.SetTrigger("滴血");
            audi.PlayOneShot(shuidiAudio);
        }
        if (!keleShow2 & keleTime2 > jiTime) {
            Instantiate(kele2, keleTransform2.position, transform.rotation);
            xinAnim.SetTrigger("滴血");
            audi.PlayOneShot(shuidiAudio);
        }
        if (!keleShow3 & keleTime3 > jiTime) {
            Instantiate(kele3, keleTransform3.position, transform.rotation);
            xinAnim.SetTrigger("滴血");
            audi.PlayOneShot(shuidiAudio);
        }
        // Shared static countdown, clamped at 0. It is shown and checked only in timed levels.
        timer -= Time.deltaTime;
        if (timer < 0) {
            timer = 0;
        }
        //限时关卡
        if (g == 6 || g == 13 || g == 14 || g == 21 || g == 23 || g == 25 || g == 27 || g == 29 || g == 31 || g == 39) {
            // Timed level: the countdown replaces the customer UI. The outcome is decided only
            // when time reaches 0, by comparing money with mubiaoMoney.
            TimerUI.SetActive(true);
            gukeUiObj.SetActive(false);
            timer2 = Mathf.FloorToInt(timer);
            timertext.text = timer2.ToString();
            if (timer <= 0 & money < mubiaoMoney & !oneBool1) {
                // With add-time uses left, the offer is shown and oneBool1 latches; with none, the
                // fail menu opens directly.
                if (jiaTimeCiSu <= 0) {
                    sibaiCaiDan_m();
                } else {
                    addTimeCaiDan.SetActive(true);
                    oneBool1 = true;
                    Time.timeScale = 0;
                }
            } else if (timer <= 0 & money >= mubiaoMoney & !oneBool2) {
                wincaidan.SetActive(true);
                winShuJu();
                oneBool2 = true;
                Time.timeScale = 0;
            }
        } else {
            // Customer level: the outcome is decided once peoples reaches maxPeoples.
            TimerUI.SetActive(false);
            gukeUiObj.SetActive(true);
            // If money is short of the target, the add-people offer appears after 3 seconds.
            // oneBool1 stops the Invoke from being queued every frame.
            if (peoples >= maxPeoples & money < mubiaoMoney & !oneBool1) {
                Invoke("jiaRenTiSi", 3);
                oneBool1 = true;
            }
            // On success, the win menu appears after 2 seconds, but winShuJu saves immediately.
            if (peoples >= maxPeoples & money >= mubiaoMoney & !oneBool2) {
                Invoke("wincaidan_m", 2);
                winShuJu();
                oneBool2 = true;
            }
        }
    }

}
