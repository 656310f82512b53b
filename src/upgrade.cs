/*
 * Runs an upgrade shop screen that sells up to three levels (two for kaoLu and heZi) of ten
 * upgrade lines, paid for in totalMoney and ZhuanSi. Start loads both balances and each line's
 * purchase count from PlayerPrefs, then calls per-line helpers that show the next price, reveal
 * the ZhuanSi price object, show the current and next stat value, and hide a line's button once it
 * is maxed. Each public ...Up method is meant for a UI button. It re-reads the balances and the
 * count from PlayerPrefs and checks the price for the current count. On success it deducts through
 * money_g and zhuanSi_g, saves the new stat and count, and reruns that line's helpers; otherwise
 * it opens inMallCaiDan. PlayerPrefs is the shared store, so the fields are working copies
 * refreshed before each purchase.
 */
using UnityEngine;

using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose Start writes to every public Text and GameObject for all ten lines, so
/// each must be assigned in the Inspector; the button handlers also need an AudioSource on the same
/// GameObject.
/// </summary>
public class upgrade : MonoBehaviour {
    
    /// <summary>
    /// Three panels swapped by upYeMian and fanHuiDiTu: the first two are shown together while
    /// huaDongDiTu is hidden, and the reverse.
    /// </summary>
    public GameObject upBeiJing,xiangXiDaTu,huaDongDiTu;
    
    /// <summary>
    /// Working copy of the coin balance saved under "moneysave"; it is reloaded from PlayerPrefs
    /// before each purchase and again inside money_g, so a value changed elsewhere is picked up.
    /// </summary>
    int totalMoney;
    /// <summary>
    /// Balance labels, rewritten in Start and after every charge by money_g and zhuanSi_g.
    /// </summary>
    public Text  ZhuanSiText, totalMoneyText;
    /// <summary>
    /// Static and public, so there is one value shared by every instance and readable from other
    /// classes; the initializer of 1000 holds only until Start replaces it with the saved
    /// "ZhuanSisave" value or gameManager.zuanshi.
    /// </summary>
    static public int ZhuanSi=1000;
    
    /// <summary>
    /// Stat value bought for tian, written only in tianQuanUp and saved as "tianquanCoinsave" (8, 9
    /// or 11 by level); no method here reads it back.
    /// </summary>
    int tianquanCoin;
    
    /// <summary>
    /// Number of tian upgrades bought, 0 to 3, saved as "tian_cisusave"; every tian helper branches
    /// on it. It stays 0 when the key was never saved, because int fields default to zero.
    /// </summary>
    int tian_cisu;
    public Text cisuText;
    
    /// <summary>
    /// UI for the tian line: the buy button, its coin price label, and a separate object holding
    /// the ZhuanSi price, shown from level 1 on because the first tian level costs coins only.
    /// </summary>
    public GameObject tianButton;
    int tianButtonCoin;
    public Text tianButtonCoinText;
    public GameObject tianButtonZhuansiObj;
    int tianButtonZhuanSi;
    public Text tianButtonZhuanSiText;
    /// <summary>
    /// Stat value shown on the tian label as "current-next", derived from tian_cisu in tianPrice_m.
    /// </summary>
    int tianPriceTu;
    public Text tianPriceTuText;
    
    /// <summary>
    /// Values bought for kaoLu: 3 and 6 after the first upgrade, 4 and 5 after the second, saved as
    /// "kaoLuZuoCisave" and "kaoLuTimesave".
    /// </summary>
    int kaoLuZuoCi;
    int kaoLuTime;
    /// <summary>
    /// kaoLu has only two levels, so this runs from 0 to 2 and the button hides at 2.
    /// </summary>
    int kaoLu_cisu;
    public Text kaoLuCisuText;
    public GameObject kaoLuButton;
    int kaoLuButtonCoin;
    public Text kaoLuButtonCoinText;
    int kaoLuButtonZhuanSi;
    public Text kaoLuButtonZhuanSiText;
    int kaoLuZuoCiTu;
    public Text kaoLuZuoCiTuText;
    int kaoLuTimeTu;
    public Text kaoLuTimeTuText;
    
    /// <summary>
    /// heZi's single stat, 3 or 4 by level, saved as "heZiZuoCisave"; like kaoLu, heZi stops at
    /// level 2.
    /// </summary>
    int heZiZuoCi;
    int heZi_cisu;
    public Text heZiCisuText;
    public GameObject heZiButton;
    int heZiButtonCoin;
    public Text heZiButtonCoinText;
    int heZiButtonZhuanSi;
    public Text heZiButtonZhuanSiText;
    int heZiZuoCiTu;
    public Text heZiZuoCiTuText;
    
    /// <summary>
    /// The red line follows the tian pattern: a saved stat (11, 12, 14 by level), a count from 0 to
    /// 3, a button, coin and ZhuanSi price labels and a stat label.
    /// </summary>
    int redCoin;
    int red_cisu;
    public Text redcisuText;
    public GameObject redButton;
    int redButtonCoin;
    public Text redButtonCoinText;
    public GameObject redButtonZhuansiObj;
    int redButtonZhuanSi;
    public Text redButtonZhuanSiText;
    int redPriceTu;
    public Text redPriceTuText;
    
    /// <summary>
    /// chang line: stat 13, 14, 16; coin prices 400, 800, 1600; ZhuanSi prices 3 then 4.
    /// </summary>
    int changCoin;
    int chang_cisu;
    public Text changcisuText;
    public GameObject changButton;
    int changButtonCoin;
    public Text changButtonCoinText;
    public GameObject changButtonZhuansiObj;
    int changButtonZhuanSi;
    public Text changButtonZhuanSiText;
    int changPriceTu;
    public Text changPriceTuText;
    
    /// <summary>
    /// brown line, priced and valued the same as red.
    /// </summary>
    int brownCoin;
    int brown_cisu;
    public Text browncisuText;
    public GameObject brownButton;
    int brownButtonCoin;
    public Text brownButtonCoinText;
    public GameObject brownButtonZhuansiObj;
    int brownButtonZhuanSi;
    public Text brownButtonZhuanSiText;
    int brownPriceTu;
    public Text brownPriceTuText;
    
    /// <summary>
    /// yezi line, priced and valued the same as chang.
    /// </summary>
    int yeziCoin;
    int yezi_cisu;
    public Text yezicisuText;
    public GameObject yeziButton;
    int yeziButtonCoin;
    public Text yeziButtonCoinText;
    public GameObject yeziButtonZhuansiObj;
    int yeziButtonZhuanSi;
    public Text yeziButtonZhuanSiText;
    int yeziPriceTu;
    public Text yeziPriceTuText;
    
    /// <summary>
    /// kele line: stat 7, 8, 10; coin prices 500, 800, 1600; ZhuanSi prices 3 then 4.
    /// </summary>
    int keleCoin;
    int kele_cisu;
    public Text kelecisuText;
    public GameObject keleButton;
    int keleButtonCoin;
    public Text keleButtonCoinText;
    public GameObject keleButtonZhuansiObj;
    int keleButtonZhuanSi;
    public Text keleButtonZhuanSiText;
    int kelePriceTu;
    public Text kelePriceTuText;
    
    /// <summary>
    /// Like kaoLu, the ji line carries two stats, but over three levels: jiZuoCi goes 2, 3, 3 and
    /// jiTime goes 9, 7, 6, so the time falls as the level rises.
    /// </summary>
    int jiZuoCi;
    int jiTime;
    int ji_cisu;
    public Text jicisuText;
    public GameObject jiButton;
    int jiButtonCoin;
    public Text jiButtonCoinText;
    public GameObject jiButtonZhuansiObj;
    int jiButtonZhuanSi;
    public Text jiButtonZhuanSiText;
    int jiZuoCiTu;
    public Text jiZuoCiTuText;
    int jiTimeTu;
    public Text jiTimeTuText;

    /// <summary>
    /// pao line stat, saved as "HPsave": 30, 60, 100. It is the costliest line at 3000, 6000 and
    /// 10000 coins, plus 10 and 20 ZhuanSi.
    /// </summary>
    int HP;
    int pao_cisu;
    public Text paocisuText;
    public GameObject paoButton;
    int paoButtonCoin;
    public Text paoButtonCoinText;
    public GameObject paoButtonZhuansiObj;
    int paoButtonZhuanSi;
    public Text paoButtonZhuanSiText;
    int HPTu;
    public Text HPTuText;
    /// <summary>
    /// Fetched in Start and used by every public method: anNiuSound plays on each press and
    /// upgradeSound after a successful purchase.
    /// </summary>
    AudioSource audi;
    public AudioClip anNiuSound, upgradeSound;

    /// <summary>
    /// Opened whenever a purchase fails for lack of totalMoney or ZhuanSi; nothing in this class
    /// closes it.
    /// </summary>
    public GameObject inMallCaiDan;
    
    /// <summary>
    /// Restores the balances, then for each line loads the count and refreshes its labels and
    /// buttons, so the screen matches saved progress before any press.
    /// </summary>
    void Start () {
        // A saved balance wins; otherwise the starting coins come from gameManager.money. Start
        // does not write this fallback to PlayerPrefs, so "moneysave" first appears when money_g
        // runs.
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        } else {
            totalMoney = gameManager.money;
        }
        totalMoneyText.text = totalMoney.ToString ();
        
        // Same pattern for ZhuanSi, with gameManager.zuanshi as the fallback.
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        } else {
            ZhuanSi = gameManager.zuanshi;
        }
        ZhuanSiText.text = ZhuanSi.ToString ();

        // A missing key leaves tian_cisu at 0, so a fresh save shows level-0 prices.
        if (PlayerPrefs.HasKey ("tian_cisusave")) {//tian_cisu
            tian_cisu = PlayerPrefs.GetInt ("tian_cisusave");
        }
        
        cisuText.text = tian_cisu.ToString ();
        // Each tian helper reads only tian_cisu and writes its own UI element, so their order here
        // does not change the result.
        tianbutton_coin ();
        tianButton_xiaosi ();
        tianButton_zhuanSi ();
        tianButton_zhuanSi_suzi ();
        tianPrice_m ();
        
        if (PlayerPrefs.HasKey ("kaoLu_cisusave")) {
            kaoLu_cisu = PlayerPrefs.GetInt ("kaoLu_cisusave");
        }
        
        // kaoLu and heZi get no ZhuanSi-object call; their ZhuanSi price is set from count 0 by
        // their zhuanSi_suzi helper.
        kaoLuCisuText.text = kaoLu_cisu.ToString ();
        kaoLuButton_xiaosi ();
        kaoLubutton_coin ();
        kaoLuButton_zhuanSi_suzi ();
        kaoLuZuoCi_m ();
        if (PlayerPrefs.HasKey ("heZi_cisusave")) {
            heZi_cisu = PlayerPrefs.GetInt ("heZi_cisusave");
        }
        
        heZiCisuText.text = heZi_cisu.ToString ();
        heZiButton_xiaosi ();
        heZibutton_coin ();
        heZiButton_zhuanSi_suzi ();
        heZiZuoCi_m ();
        if (PlayerPrefs.HasKey ("red_cisusave")) {//red_cisu
            red_cisu = PlayerPrefs.GetInt ("red_cisusave");
        }
        
        redcisuText.text = red_cisu.ToString ();
        redbutton_coin ();
        redButton_xiaosi ();
        redButton_zhuanSi ();
        redButton_zhuanSi_suzi ();
        redPrice_m ();
        
        if (PlayerPrefs.HasKey ("chang_cisusave")) {//chang_cisu
            chang_cisu = PlayerPrefs.GetInt ("chang_cisusave");
        }
        
        changcisuText.text = chang_cisu.ToString ();
        changbutton_coin ();
        changButton_xiaosi ();
        changButton_zhuanSi ();
        changButton_zhuanSi_suzi ();
        changPrice_m ();
        
        if (PlayerPrefs.HasKey ("brown_cisusave")) {//brown_cisu
            brown_cisu = PlayerPrefs.GetInt ("brown_cisusave");
        }
        
        browncisuText.text = brown_cisu.ToString ();
        brownbutton_coin ();
        brownButton_xiaosi ();
        brownButton_zhuanSi ();
        brownButton_zhuanSi_suzi ();
        brownPrice_m ();
        
        if (PlayerPrefs.HasKey ("yezi_cisusave")) {//yezi_cisu
            yezi_cisu = PlayerPrefs.GetInt ("yezi_cisusave");
        }
        
        yezicisuText.text = yezi_cisu.ToString ();
        yezibutton_coin ();
        yeziButton_xiaosi ();
        yeziButton_zhuanSi ();
        yeziButton_zhuanSi_suzi ();
        yeziPrice_m ();
        
        if (PlayerPrefs.HasKey ("kele_cisusave")) {
            kele_cisu = PlayerPrefs.GetInt ("kele_cisusave");
        }
        
        kelecisuText.text = kele_cisu.ToString ();
        kelebutton_coin ();
        keleButton_xiaosi ();
        keleButton_zhuanSi ();
        keleButton_zhuanSi_suzi ();
        kelePrice_m ();
        
        if (PlayerPrefs.HasKey ("ji_cisusave")) {
            ji_cisu = PlayerPrefs.GetInt ("ji_cisusave");
        }
        
        // ji and pao are refreshed like tian, with their ZhuanSi price object revealed last.
        jicisuText.text = ji_cisu.ToString ();
        jiButton_xiaosi ();
        jibutton_coin ();
        jiButton_zhuanSi_suzi ();
        jiZuoCi_m ();
        jiButton_zhuanSi ();
        
        if (PlayerPrefs.HasKey ("pao_cisusave")) {//pao_cisu
            pao_cisu = PlayerPrefs.GetInt ("pao_cisusave");
        }
        
        paocisuText.text = pao_cisu.ToString ();
        paoButton_xiaosi ();
        paoButton_coin ();
        paoButton_zhuanSi_suzi ();
        HP_m ();
        paoButton_zhuanSi ();

        // audi is used only by the public button handlers, so fetching it after the UI refresh is
        // enough for presses that come after Start.
        audi = GetComponent<AudioSource>();
    }

    /// <summary>
    /// Adds m to the coin balance; callers pass a negative m to spend. It reloads "moneysave" if
    /// present, applies the delta, updates the label and saves. It does not check the balance
    /// itself, because callers check first. For example, 600 with m = -500 saves 100.
    /// </summary>
    void money_g (int m)
    {
        
        // Without the key, the field value set by Start is used instead.
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        totalMoney+=m;
        totalMoneyText.text = totalMoney.ToString ();
        PlayerPrefs.SetInt ("moneysave", totalMoney);
    }
    
    /// <summary>
    /// Same read, add, display and save cycle for ZhuanSi under "ZhuanSisave"; with ZhuanSi at 3
    /// and z = -2 it stores 1.
    /// </summary>
    void zhuanSi_g (int z)
    {
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        ZhuanSi+=z;
        ZhuanSiText.text = ZhuanSi.ToString ();
        PlayerPrefs.SetInt ("ZhuanSisave", ZhuanSi);
    }
    
    
    /// <summary>
    /// Hides the tian buy button once all three levels are bought; below that it leaves the button
    /// as it is and does not re-show it.
    /// </summary>
    void tianButton_xiaosi ()
    {
        
        if (tian_cisu >= 3) {
            tianButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// Shows the coin price of the next tian level: 200, 500 or 1000 for counts 0, 1 or 2. At count
    /// 3 no branch matches and the label keeps its last text, but the button is hidden by then.
    /// </summary>
    void tianbutton_coin ()
    {
        
        if (tian_cisu == 0) {
            tianButtonCoin = 200;
            tianButtonCoinText.text = tianButtonCoin.ToString ();
        }
        if (tian_cisu == 1) {
            tianButtonCoin = 500;
            tianButtonCoinText.text = tianButtonCoin.ToString ();
        }
        if (tian_cisu == 2) {
            tianButtonCoin = 1000;
            tianButtonCoinText.text = tianButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// ZhuanSi price of the next tian level: 2 at count 1 and 5 at count 2. Count 0 sets nothing,
    /// since the first level costs coins only and its ZhuanSi object is still hidden.
    /// </summary>
    void tianButton_zhuanSi_suzi ()
    {
        
        if (tian_cisu == 1) {
            tianButtonZhuanSi = 2;
            tianButtonZhuanSiText.text = tianButtonZhuanSi.ToString ();
        }
        if (tian_cisu == 2) {
            tianButtonZhuanSi = 5;
            tianButtonZhuanSiText.text = tianButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals the tian ZhuanSi price object from count 1 on; nothing in this class hides it again.
    /// </summary>
    void tianButton_zhuanSi ()
    {
        if (tian_cisu >= 1) {
            tianButtonZhuansiObj.SetActive (true);
        }
        
    }
    
    /// <summary>
    /// Shows the current stat and, below max, the next one after a dash: count 1 gives "8-9", count
    /// 2 gives "9-11" and count 3 just "11". These match what tianQuanUp saves as
    /// "tianquanCoinsave". Count 0 writes nothing and leaves the label's existing text.
    /// </summary>
    void tianPrice_m ()
    {
        
        if (tian_cisu == 1) {
            tianPriceTu = 8;
            tianPriceTuText.text = tianPriceTu.ToString () + "-9";
        }
        if (tian_cisu == 2) {
            tianPriceTu = 9;
            tianPriceTuText.text = tianPriceTu.ToString () + "-11";
        }
        if (tian_cisu == 3) {
            tianPriceTu = 11;
            tianPriceTuText.text = tianPriceTu.ToString ();
        }
    }
    /// <summary>
    /// kaoLu maxes at two levels, so its button goes away at count 2.
    /// </summary>
    void kaoLuButton_xiaosi ()
    {
        
        if (kaoLu_cisu >= 2) {
            kaoLuButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// Coin price of the next kaoLu level, 800 then 1500; count 2 sets nothing.
    /// </summary>
    void kaoLubutton_coin ()
    {
        
        if (kaoLu_cisu == 0) {
            kaoLuButtonCoin = 800;
            kaoLuButtonCoinText.text = kaoLuButtonCoin.ToString ();
        }
        if (kaoLu_cisu == 1) {
            kaoLuButtonCoin = 1500;
            kaoLuButtonCoinText.text = kaoLuButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// kaoLu charges ZhuanSi from its first level: 4 at count 0 and 5 at count 1, matching the
    /// checks in kaoLuUp.
    /// </summary>
    void kaoLuButton_zhuanSi_suzi ()
    {
        
        if (kaoLu_cisu == 0) {
            kaoLuButtonZhuanSi = 4;
            kaoLuButtonZhuanSiText.text = kaoLuButtonZhuanSi.ToString ();
        }
        if (kaoLu_cisu == 1) {
            kaoLuButtonZhuanSi = 5;
            kaoLuButtonZhuanSiText.text = kaoLuButtonZhuanSi.ToString ();
        }
    }
    
    
    /// <summary>
    /// Fills two labels, for kaoLuZuoCi and kaoLuTime: count 1 shows "3-4" and "6-5", count 2 shows
    /// "4" and "5". Count 0 leaves both untouched.
    /// </summary>
    void kaoLuZuoCi_m ()
    {
        
        if (kaoLu_cisu == 1) {
            kaoLuZuoCiTu = 3;
            kaoLuZuoCiTuText.text = kaoLuZuoCiTu.ToString ()+"-4";
            
            kaoLuTimeTu = 6;
            kaoLuTimeTuText.text = kaoLuTimeTu.ToString ()+"-5";
        }
        if (kaoLu_cisu == 2) {
            
            kaoLuZuoCiTu = 4;
            kaoLuZuoCiTuText.text = kaoLuZuoCiTu.ToString ();
            
            kaoLuTimeTu = 5;
            kaoLuTimeTuText.text = kaoLuTimeTu.ToString ();
            
        }
    }
    
    /// <summary>
    /// Hides the heZi button at count 2, its maximum.
    /// </summary>
    void heZiButton_xiaosi ()
    {
        
        if (heZi_cisu >= 2) {
            heZiButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// heZi coin prices match kaoLu: 800 at count 0 and 1500 at count 1.
    /// </summary>
    void heZibutton_coin ()
    {
        
        if (heZi_cisu == 0) {
            heZiButtonCoin = 800;
            heZiButtonCoinText.text = heZiButtonCoin.ToString ();
        }
        if (heZi_cisu == 1) {
            heZiButtonCoin = 1500;
            heZiButtonCoinText.text = heZiButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// heZi ZhuanSi prices match kaoLu: 4 then 5.
    /// </summary>
    void heZiButton_zhuanSi_suzi ()
    {
        
        if (heZi_cisu == 0) {
            heZiButtonZhuanSi = 4;
            heZiButtonZhuanSiText.text = heZiButtonZhuanSi.ToString ();
        }
        if (heZi_cisu == 1) {
            heZiButtonZhuanSi = 5;
            heZiButtonZhuanSiText.text = heZiButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// The single heZi stat label shows "3-4" at count 1 and "4" at count 2.
    /// </summary>
    void heZiZuoCi_m ()
    { 

        if (heZi_cisu == 1) {
            heZiZuoCiTu = 3;
            heZiZuoCiTuText.text = heZiZuoCiTu.ToString ()+"-4";
            
        }
        if (heZi_cisu == 2) {
            
            heZiZuoCiTu = 4;
            heZiZuoCiTuText.text = heZiZuoCiTu.ToString ();
            
        }

    }
    
    
    /// <summary>
    /// red caps at three levels, like tian.
    /// </summary>
    void redButton_xiaosi ()
    {
        
        if (red_cisu >= 3) {
            redButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// red coin prices are 300, 500 and 1500 for counts 0 to 2.
    /// </summary>
    void redbutton_coin ()
    {
        
        if (red_cisu == 0) {
            redButtonCoin = 300;
            redButtonCoinText.text = redButtonCoin.ToString ();
        }
        if (red_cisu == 1) {
            redButtonCoin = 500;
            redButtonCoinText.text = redButtonCoin.ToString ();
        } 
        
        if (red_cisu == 2) {
            redButtonCoin = 1500;
            redButtonCoinText.text = redButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// red ZhuanSi prices are 2 at count 1 and 3 at count 2; the first level needs coins only.
    /// </summary>
    void redButton_zhuanSi_suzi ()
    {
        
        if (red_cisu == 1) {
            redButtonZhuanSi = 2;
            redButtonZhuanSiText.text = redButtonZhuanSi.ToString ();
        }
        if (red_cisu == 2) {
            redButtonZhuanSi = 3;
            redButtonZhuanSiText.text = redButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals red's ZhuanSi price object once the count reaches 1; redUp calls it after every
    /// successful purchase, which changes nothing after the first.
    /// </summary>
    void redButton_zhuanSi ()
    {
        if (red_cisu >= 1) {
            redButtonZhuansiObj.SetActive (true);
        }

    }
    
    /// <summary>
    /// red stat label: "11-12", "12-14" and "14" for counts 1 to 3, matching "redCoinsave".
    /// </summary>
    void redPrice_m ()
    { 

        if (red_cisu == 1) {
            redPriceTu = 11;
            redPriceTuText.text = redPriceTu.ToString () + "-12";
        }
        if (red_cisu == 2) {
            redPriceTu = 12;
            redPriceTuText.text = redPriceTu.ToString () + "-14";
        }
        if (red_cisu == 3) {
            redPriceTu = 14;
            redPriceTuText.text = redPriceTu.ToString ();
        }
    }
    /// <summary>
    /// chang caps at three levels.
    /// </summary>
    void changButton_xiaosi ()
    {
        
        if (chang_cisu >= 3) {
            changButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// chang coin prices double each level: 400, 800, 1600.
    /// </summary>
    void changbutton_coin ()
    {
        
        if (chang_cisu == 0) {
            changButtonCoin = 400;
            changButtonCoinText.text = changButtonCoin.ToString ();
        }
        if (chang_cisu == 1) {
            changButtonCoin = 800;
            changButtonCoinText.text = changButtonCoin.ToString ();
        }
        if (chang_cisu == 2) {
            changButtonCoin = 1600;
            changButtonCoinText.text = changButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// chang ZhuanSi prices are 3 at count 1 and 4 at count 2.
    /// </summary>
    void changButton_zhuanSi_suzi ()
    {
        
        if (chang_cisu == 1) {
            changButtonZhuanSi = 3;
            changButtonZhuanSiText.text = changButtonZhuanSi.ToString ();
        }
        if (chang_cisu == 2) {
            changButtonZhuanSi = 4;
            changButtonZhuanSiText.text = changButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals chang's ZhuanSi price object from count 1.
    /// </summary>
    void changButton_zhuanSi ()
    {
        if (chang_cisu >= 1) {
            changButtonZhuansiObj.SetActive (true);
        }
        
    }
    
    /// <summary>
    /// chang stat label: "13-14", "14-16" and "16", matching "changCoinsave".
    /// </summary>
    void changPrice_m ()
    {
        
        if (chang_cisu == 1) {
            changPriceTu = 13;
            changPriceTuText.text = changPriceTu.ToString () + "-14";
        }
        if (chang_cisu == 2) {
            changPriceTu = 14;
            changPriceTuText.text = changPriceTu.ToString () + "-16";
        }
        if (chang_cisu == 3) {
            changPriceTu = 16;
            changPriceTuText.text = changPriceTu.ToString ();
        }
    }
    /// <summary>
    /// brown caps at three levels.
    /// </summary>
    void brownButton_xiaosi ()
    {
        
        if (brown_cisu >= 3) {
            brownButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// brown coin prices are 300, 500 and 1500, the same as red.
    /// </summary>
    void brownbutton_coin ()
    {
        
        if (brown_cisu == 0) {
            brownButtonCoin = 300;
            brownButtonCoinText.text = brownButtonCoin.ToString ();
        }
        if (brown_cisu == 1) {
            brownButtonCoin = 500;
            brownButtonCoinText.text = brownButtonCoin.ToString ();
        }
        if (brown_cisu == 2) {
            brownButtonCoin = 1500;
            brownButtonCoinText.text = brownButtonCoin.ToString ();
        }
        
    }
    
    /// <summary>
    /// brown ZhuanSi prices are 2 and 3.
    /// </summary>
    void brownButton_zhuanSi_suzi ()
    {
        
        if (brown_cisu == 1) {
            brownButtonZhuanSi = 2;
            brownButtonZhuanSiText.text = brownButtonZhuanSi.ToString ();
        }
        if (brown_cisu == 2) {
            brownButtonZhuanSi = 3;
            brownButtonZhuanSiText.text = brownButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals brown's ZhuanSi price object from count 1.
    /// </summary>
    void brownButton_zhuanSi ()
    {
        if (brown_cisu >= 1) {
            brownButtonZhuansiObj.SetActive (true);
        }
        
    }
    
    /// <summary>
    /// brown stat label: "11-12", "12-14" and "14", matching "brownCoinsave".
    /// </summary>
    void brownPrice_m ()
    {
        
        if (brown_cisu == 1) {
            brownPriceTu = 11;
            brownPriceTuText.text = brownPriceTu.ToString () + "-12";
        }
        if (brown_cisu == 2) {
            brownPriceTu = 12;
            brownPriceTuText.text = brownPriceTu.ToString () + "-14";
        }
        if (brown_cisu == 3) {
            brownPriceTu = 14;
            brownPriceTuText.text = brownPriceTu.ToString ();
        }
    }
    /// <summary>
    /// yezi caps at three levels.
    /// </summary>
    void yeziButton_xiaosi ()
    {
        
        if (yezi_cisu >= 3) {
            yeziButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// yezi coin prices are 400, 800 and 1600.
    /// </summary>
    void yezibutton_coin ()
    {
        
        if (yezi_cisu == 0) {
            yeziButtonCoin = 400;
            yeziButtonCoinText.text = yeziButtonCoin.ToString ();
        }
        if (yezi_cisu == 1) {
            yeziButtonCoin = 800;
            yeziButtonCoinText.text = yeziButtonCoin.ToString ();
        }
        if (yezi_cisu == 2) {
            yeziButtonCoin = 1600;
            yeziButtonCoinText.text = yeziButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// yezi ZhuanSi prices are 3 and 4.
    /// </summary>
    void yeziButton_zhuanSi_suzi ()
    {
        
        if (yezi_cisu == 1) {
            yeziButtonZhuanSi = 3;
            yeziButtonZhuanSiText.text = yeziButtonZhuanSi.ToString ();
        }
        if (yezi_cisu == 2) {
            yeziButtonZhuanSi = 4;
            yeziButtonZhuanSiText.text = yeziButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals yezi's ZhuanSi price object from count 1.
    /// </summary>
    void yeziButton_zhuanSi ()
    {
        if (yezi_cisu >= 1) {
            yeziButtonZhuansiObj.SetActive (true);
        }
        
    }
    
    /// <summary>
    /// yezi stat label: "13-14", "14-16" and "16", matching "yeziCoinsave".
    /// </summary>
    void yeziPrice_m ()
    {
        
        if (yezi_cisu == 1) {
            yeziPriceTu = 13;
            yeziPriceTuText.text = yeziPriceTu.ToString () + "-14";
        }
        if (yezi_cisu == 2) {
            yeziPriceTu = 14;
            yeziPriceTuText.text = yeziPriceTu.ToString () + "-16";
        }
        if (yezi_cisu == 3) {
            yeziPriceTu = 16;
            yeziPriceTuText.text = yeziPriceTu.ToString ();
        }
    }
    /// <summary>
    /// kele caps at three levels.
    /// </summary>
    void keleButton_xiaosi ()
    {
        
        if (kele_cisu >= 3) {
            keleButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// kele coin prices are 500, 800 and 1600.
    /// </summary>
    void kelebutton_coin ()
    {
        
        if (kele_cisu == 0) {
            keleButtonCoin = 500;
            keleButtonCoinText.text = keleButtonCoin.ToString ();
        }
        if (kele_cisu == 1) {
            keleButtonCoin = 800;
            keleButtonCoinText.text = keleButtonCoin.ToString ();
        }
        if (kele_cisu == 2) {
            keleButtonCoin = 1600;
            keleButtonCoinText.text = keleButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// kele ZhuanSi prices are 3 and 4.
    /// </summary>
    void keleButton_zhuanSi_suzi ()
    {
        
        if (kele_cisu == 1) {
            keleButtonZhuanSi = 3;
            keleButtonZhuanSiText.text = keleButtonZhuanSi.ToString ();
        }
        if (kele_cisu == 2) {
            keleButtonZhuanSi = 4;
            keleButtonZhuanSiText.text = keleButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals kele's ZhuanSi price object from count 1.
    /// </summary>
    void keleButton_zhuanSi ()
    {
        if (kele_cisu >= 1) {
            keleButtonZhuansiObj.SetActive (true);
        }
        
    }
    
    /// <summary>
    /// kele stat label: "7-8", "8-10" and "10", matching "keleCoinsave".
    /// </summary>
    void kelePrice_m ()
    {
        
        if (kele_cisu == 1) {
            kelePriceTu = 7;
            kelePriceTuText.text = kelePriceTu.ToString () + "-8";
        }
        if (kele_cisu == 2) {
            kelePriceTu = 8;
            kelePriceTuText.text = kelePriceTu.ToString () + "-10";
        }
        if (kele_cisu == 3) {
            kelePriceTu = 10;
            kelePriceTuText.text = kelePriceTu.ToString ();
        }
    }
    
    /// <summary>
    /// ji caps at three levels.
    /// </summary>
    void jiButton_xiaosi ()
    {
        
        if (ji_cisu >= 3) {
            jiButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// ji coin prices are 300, 700 and 1500.
    /// </summary>
    void jibutton_coin ()
    {
        
        if (ji_cisu == 0) {
            jiButtonCoin = 300;
            jiButtonCoinText.text = jiButtonCoin.ToString ();
        }
        if (ji_cisu == 1) {
            jiButtonCoin = 700;
            jiButtonCoinText.text = jiButtonCoin.ToString ();
        }
        if (ji_cisu == 2) {
            jiButtonCoin = 1500;
            jiButtonCoinText.text = jiButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// ji ZhuanSi prices are 3 and 5.
    /// </summary>
    void jiButton_zhuanSi_suzi ()
    {
        
        if (ji_cisu == 1) {
            jiButtonZhuanSi = 3;
            jiButtonZhuanSiText.text = jiButtonZhuanSi.ToString ();
        }
        if (ji_cisu == 2) {
            jiButtonZhuanSi = 5;
            jiButtonZhuanSiText.text = jiButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals ji's ZhuanSi price object from count 1.
    /// </summary>
    void jiButton_zhuanSi ()
    {
        if (ji_cisu >= 1) {
            jiButtonZhuansiObj.SetActive (true);
        }
        
    }
    
    /// <summary>
    /// Two labels. Count 1 shows "2-3" and "9-7". At count 2 the stat is already at its top of 3,
    /// so it shows just "3" while the time shows "7-6". Count 3 shows "3" and "6".
    /// </summary>
    void jiZuoCi_m ()
    {
        
        if (ji_cisu == 1) {
            jiZuoCiTu = 2;
            jiZuoCiTuText.text = jiZuoCiTu.ToString () + "-3";
            
            jiTimeTu = 9;
            jiTimeTuText.text = jiTimeTu.ToString () + "-7";
        }
        if (ji_cisu == 2) {
            
            jiZuoCiTu = 3;
            jiZuoCiTuText.text = jiZuoCiTu.ToString ();
            
            jiTimeTu = 7;
            jiTimeTuText.text = jiTimeTu.ToString () + "-6";
            
        }
        if (ji_cisu == 3) {
            
            jiZuoCiTu = 3;
            jiZuoCiTuText.text = jiZuoCiTu.ToString ();
            
            jiTimeTu = 6;
            jiTimeTuText.text = jiTimeTu.ToString ();
            
        }
    }
    /// <summary>
    /// pao caps at three levels.
    /// </summary>
    void paoButton_xiaosi ()
    {
        
        if (pao_cisu >= 3) {
            paoButton.SetActive (false);
        }
        
    }
    
    /// <summary>
    /// pao coin prices are 3000, 6000 and 10000.
    /// </summary>
    void paoButton_coin ()
    {
        
        if (pao_cisu == 0) {
            paoButtonCoin = 3000;
            paoButtonCoinText.text = paoButtonCoin.ToString ();
        }
        if (pao_cisu == 1) {
            paoButtonCoin = 6000;
            paoButtonCoinText.text = paoButtonCoin.ToString ();
        }
        if (pao_cisu == 2) {
            paoButtonCoin = 10000;
            paoButtonCoinText.text = paoButtonCoin.ToString ();
        }
    }
    
    /// <summary>
    /// pao ZhuanSi prices are 10 and 20.
    /// </summary>
    void paoButton_zhuanSi_suzi ()
    {
        
        if (pao_cisu == 1) {
            paoButtonZhuanSi = 10;
            paoButtonZhuanSiText.text = paoButtonZhuanSi.ToString ();
        }
        if (pao_cisu == 2) {
            paoButtonZhuanSi = 20;
            paoButtonZhuanSiText.text = paoButtonZhuanSi.ToString ();
        }
    }
    
    /// <summary>
    /// Reveals pao's ZhuanSi price object from count 1.
    /// </summary>
    void paoButton_zhuanSi ()
    {
        if (pao_cisu >= 1) {
            paoButtonZhuansiObj.SetActive (true);
        }
        
    }
    
    /// <summary>
    /// HP label: "30-60", "60-100" and "100" for counts 1 to 3, matching "HPsave".
    /// </summary>
    void HP_m ()
    { 

        if (pao_cisu == 1) {
            HPTu = 30;
            HPTuText.text = HPTu.ToString () + "-60";
        }
        if (pao_cisu == 2) {
            HPTu = 60;
            HPTuText.text = HPTu.ToString () + "-100";
        }
        if (pao_cisu == 3) {
            HPTu = 100;
            HPTuText.text = HPTu.ToString ();
        }
    }
    // Update is called once per frame
    void Update () {
    }
    /// <summary>
    /// Buys one tian level per press. It first reloads balances and count from PlayerPrefs, so
    /// changes made by other code since Start are used, then runs only the branch for the current
    /// count.
    /// </summary>
    public void tianQuanUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("tian_cisusave")) {
            tian_cisu = PlayerPrefs.GetInt ("tian_cisusave");
        }
        // First level costs coins only. Example: with 250 coins it spends 200 and leaves 50, saves
        // stat 8 and count 1, reveals the ZhuanSi object and relabels to 500 coins, 2 ZhuanSi and
        // "8-9".
        if (tian_cisu == 0) {//升级1
            if (totalMoney >= 200) {

                money_g (-200);
                tianquanCoin = 8;
                PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
                tian_cisu = 1;
                PlayerPrefs.SetInt ("tian_cisusave", tian_cisu);
                cisuText.text = tian_cisu.ToString ();
                tianButton_zhuanSi ();
                tianButton_zhuanSi_suzi ();
                tianbutton_coin ();
                tianPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                // Nothing is charged or saved on this path.
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            // This return keeps it to one level per press; without it, the count just raised to 1
            // would match the next if and the same press could buy a second level.
            return;
        } 
        
        if (tian_cisu == 1) {//升级2
            
            // Both balances must suffice. With 600 coins and 3 ZhuanSi this passes and leaves 100
            // and 1; with 600 and 1 it fails and opens the shop prompt without charging.
            if (totalMoney >= 500 & ZhuanSi >= 2) {
                money_g (-500);
                zhuanSi_g (-2);
                tianquanCoin = 9;
                PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
                tian_cisu = 2;
                PlayerPrefs.SetInt ("tian_cisusave", tian_cisu);
                cisuText.text = tian_cisu.ToString ();
                tianButton_zhuanSi_suzi ();
                tianbutton_coin ();
                tianPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
            }
            return;
        }
        
        // Last tian level. Afterwards a count of 3 matches no branch, so a press would only play
        // the click sound; the button is hidden here as well.
        if (tian_cisu == 2) {//升级3
            if (totalMoney >= 1000 & ZhuanSi >= 5) {
                money_g (-1000);
                zhuanSi_g (-5);
                tianquanCoin = 11;
                PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
                tian_cisu = 3;
                PlayerPrefs.SetInt ("tian_cisusave", tian_cisu);
                cisuText.text = tian_cisu.ToString ();
                tianButton_zhuanSi_suzi ();
                tianbutton_coin ();
                tianPrice_m ();
                tianButton_xiaosi ();//到3级按钮消失

                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城

            }
            return;
        }
    }
    /// <summary>
    /// Buys one kaoLu level per press; both levels cost coins and ZhuanSi, and each saves the two
    /// kaoLu stats.
    /// </summary>
    public void kaoLuUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("kaoLu_cisusave")) {
            kaoLu_cisu = PlayerPrefs.GetInt ("kaoLu_cisusave");
        }
        if (kaoLu_cisu == 0) {//升级1
            // Example: 1000 coins and 4 ZhuanSi pass and leave 200 and 0, saving 3 and 6.
            if (totalMoney >= 800 & ZhuanSi >= 4) {
                money_g (-800);
                zhuanSi_g (-4);
                kaoLuZuoCi = 3;
                PlayerPrefs.SetInt ("kaoLuZuoCisave", kaoLuZuoCi);
                
                kaoLuTime = 6;
                PlayerPrefs.SetInt ("kaoLuTimesave", kaoLuTime);
                
                kaoLu_cisu = 1;
                PlayerPrefs.SetInt ("kaoLu_cisusave", kaoLu_cisu);
                kaoLuCisuText.text = kaoLu_cisu.ToString ();
                kaoLuButton_zhuanSi_suzi ();
                kaoLubutton_coin ();
                kaoLuZuoCi_m ();
                // At count 1 this call changes nothing; the button hides only after the second
                // purchase.
                kaoLuButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            // The return stops the count of 1 just saved from matching the next branch in the same
            // press.
            return;
        } 

        // Charges 1500 coins and 5 gems for kaoLu's second and last level.
        if (kaoLu_cisu == 1) {//升级2
            // The checks use >=, so exactly 1500 coins and 5 ZhuanSi pass and drop both to 0.
            if (totalMoney >= 1500 & ZhuanSi >= 5) {
                money_g (-1500);
                zhuanSi_g (-5);
                kaoLuZuoCi = 4;
                PlayerPrefs.SetInt ("kaoLuZuoCisave", kaoLuZuoCi);
                
                kaoLuTime = 5;
                PlayerPrefs.SetInt ("kaoLuTimesave", kaoLuTime);
                
                kaoLu_cisu = 2;
                PlayerPrefs.SetInt ("kaoLu_cisusave", kaoLu_cisu);
                kaoLuCisuText.text = kaoLu_cisu.ToString ();
                kaoLuButton_zhuanSi_suzi ();
                kaoLubutton_coin ();
                kaoLuZuoCi_m ();
                kaoLuButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }
    /// <summary>
    /// Buys one heZi level per press, with the same structure as kaoLuUp but a single stat.
    /// </summary>
    public void heZiUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("heZi_cisusave")) {
            heZi_cisu = PlayerPrefs.GetInt ("heZi_cisusave");
        }
        // The first heZi level costs 800 coins and 4 ZhuanSi and saves stat 3.
        if (heZi_cisu == 0) {//升级1
            if (totalMoney >= 800 & ZhuanSi >= 4) {
                money_g (-800);
                zhuanSi_g (-4);
                heZiZuoCi = 3;
                PlayerPrefs.SetInt ("heZiZuoCisave", heZiZuoCi);
                heZi_cisu = 1;
                PlayerPrefs.SetInt ("heZi_cisusave", heZi_cisu);
                heZiCisuText.text = heZi_cisu.ToString ();
                heZiButton_zhuanSi_suzi ();
                heZibutton_coin ();
                heZiZuoCi_m ();
                heZiButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        // The second level saves stat 4, after which heZiButton_xiaosi hides the button.
        if (heZi_cisu == 1) {//升级2
            // Charges 1500 coins and 5 gems.
            if (totalMoney >= 1500 & ZhuanSi >= 5) {
                money_g (-1500);
                zhuanSi_g (-5);
                heZiZuoCi = 4;
                PlayerPrefs.SetInt ("heZiZuoCisave", heZiZuoCi);
                heZi_cisu = 2;
                PlayerPrefs.SetInt ("heZi_cisusave", heZi_cisu);
                heZiCisuText.text = heZi_cisu.ToString ();
                heZiButton_zhuanSi_suzi ();
                heZibutton_coin ();
                heZiZuoCi_m ();
                heZiButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }
    /// <summary>
    /// Buys one red level per press: 300 coins, then 500 coins and 2 ZhuanSi, then 1500 coins and 3
    /// ZhuanSi, saving stat 11, 12 or 14.
    /// </summary>
    public void redUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("red_cisusave")) {//red_cisu
            red_cisu = PlayerPrefs.GetInt ("red_cisusave");
        }
        if (red_cisu == 0) {//升级1
            if (totalMoney >= 300) {

                money_g (-300);
                redCoin = 11;
                PlayerPrefs.SetInt ("redCoinsave", redCoin);
                red_cisu = 1;
                PlayerPrefs.SetInt ("red_cisusave", red_cisu);
                redcisuText.text = red_cisu.ToString ();
                // Reveals the ZhuanSi price now that the next level costs ZhuanSi.
                redButton_zhuanSi ();
                redButton_zhuanSi_suzi ();
                redbutton_coin ();
                redPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            // Ends the press so the new count of 1 is not charged again at once.
            return;
        } 
        
        if (red_cisu == 1) {//升级2
            
            if (totalMoney >= 500 & ZhuanSi >= 2) {
                money_g (-500);
                zhuanSi_g (-2);
                redCoin = 12;
                PlayerPrefs.SetInt ("redCoinsave", redCoin);
                red_cisu = 2;
                PlayerPrefs.SetInt ("red_cisusave", red_cisu);
                redcisuText.text = red_cisu.ToString ();
                redButton_zhuanSi ();
                redButton_zhuanSi_suzi ();
                redbutton_coin ();
                redPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        
        if (red_cisu == 2) {//升级3
            
            if (totalMoney >= 1500 & ZhuanSi >= 3) {
                money_g (-1500);
                zhuanSi_g (-3);
                redCoin = 14;
                PlayerPrefs.SetInt ("redCoinsave", redCoin);
                red_cisu = 3;
                PlayerPrefs.SetInt ("red_cisusave", red_cisu);
                redcisuText.text = red_cisu.ToString ();
                redButton_zhuanSi ();
                redButton_zhuanSi_suzi ();
                redbutton_coin ();
                redPrice_m ();
                // Count 3 has no branch in this method, so the button is hidden.
                redButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }
    /// <summary>
    /// Buys one chang level per press: 400 coins, then 800 coins and 3 ZhuanSi, then 1600 coins and
    /// 4 ZhuanSi, saving stat 13, 14 or 16.
    /// </summary>
    public void changKeLiUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("chang_cisusave")) {//chang_cisu
            chang_cisu = PlayerPrefs.GetInt ("chang_cisusave");
        }
        if (chang_cisu == 0) {//升级1
            if (totalMoney >= 400) {

                money_g (-400);
                changCoin = 13;
                PlayerPrefs.SetInt ("changCoinsave", changCoin);
                chang_cisu = 1;
                PlayerPrefs.SetInt ("chang_cisusave", chang_cisu);
                
                changcisuText.text = chang_cisu.ToString ();
                changButton_zhuanSi ();
                changButton_zhuanSi_suzi ();
                changbutton_coin ();
                changPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        } 
        
        if (chang_cisu == 1) {//升级2
            
            if (totalMoney >= 800 & ZhuanSi >= 3) {
                money_g (-800);
                zhuanSi_g (-3);
                changCoin = 14;
                PlayerPrefs.SetInt ("changCoinsave", changCoin);
                chang_cisu = 2;
                PlayerPrefs.SetInt ("chang_cisusave", chang_cisu);
                changcisuText.text = chang_cisu.ToString ();
                changButton_zhuanSi ();
                changButton_zhuanSi_suzi ();
                changbutton_coin ();
                changPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        
        if (chang_cisu == 2) {//升级3
            
            if (totalMoney >= 1600 & ZhuanSi >= 4) {
                money_g (-1600);
                zhuanSi_g (-4);
                changCoin = 16;
                PlayerPrefs.SetInt ("changCoinsave", changCoin);
                chang_cisu = 3;
                PlayerPrefs.SetInt ("chang_cisusave", chang_cisu);
                changcisuText.text = chang_cisu.ToString ();
                changButton_zhuanSi ();
                changButton_zhuanSi_suzi ();
                changbutton_coin ();
                changPrice_m ();
                // Hides the chang button after its third level.
                changButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }
    /// <summary>
    /// Buys one brown level per press, with the same prices and stats as redUp, saved under the
    /// brown keys.
    /// </summary>
    public void brownUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("brown_cisusave")) {//brown_cisu
            brown_cisu = PlayerPrefs.GetInt ("brown_cisusave");
        }
        if (brown_cisu == 0) {//升级1
            if (totalMoney >= 300) {

                money_g (-300);
                brownCoin = 11;
                PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
                brown_cisu = 1;
                PlayerPrefs.SetInt ("brown_cisusave", brown_cisu);
                browncisuText.text = brown_cisu.ToString ();
                brownButton_zhuanSi ();
                brownButton_zhuanSi_suzi ();
                brownbutton_coin ();
                brownPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        } 
        
        if (brown_cisu == 1) {//升级2
            
            if (totalMoney >= 500 & ZhuanSi >= 2) {
                money_g (-500);
                zhuanSi_g (-2);
                brownCoin = 12;
                PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
                brown_cisu = 2;
                PlayerPrefs.SetInt ("brown_cisusave", brown_cisu);
                browncisuText.text = brown_cisu.ToString ();
                brownButton_zhuanSi ();
                brownButton_zhuanSi_suzi ();
                brownbutton_coin ();
                brownPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        
        if (brown_cisu == 2) {//升级3
            
            if (totalMoney >= 1500 & ZhuanSi >= 3) {
                money_g (-1500);
                zhuanSi_g (-3);
                brownCoin = 14;
                PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
                brown_cisu = 3;
                PlayerPrefs.SetInt ("brown_cisusave", brown_cisu);
                browncisuText.text = brown_cisu.ToString ();
                brownButton_zhuanSi ();
                brownButton_zhuanSi_suzi ();
                brownbutton_coin ();
                brownPrice_m ();
                // Hides the brown button after its third level.
                brownButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }
    /// <summary>
    /// Buys one yezi level per press, with the same prices and stats as changKeLiUp, saved under
    /// the yezi keys.
    /// </summary>
    public void yeZiUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("yezi_cisusave")) {//yezi_cisu
            yezi_cisu = PlayerPrefs.GetInt ("yezi_cisusave");
        }
        if (yezi_cisu == 0) {//升级1
            if (totalMoney >= 400) {

                money_g (-400);
                yeziCoin = 13;
                PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
                yezi_cisu = 1;
                PlayerPrefs.SetInt ("yezi_cisusave", yezi_cisu);
                
                yezicisuText.text = yezi_cisu.ToString ();
                yeziButton_zhuanSi ();
                yeziButton_zhuanSi_suzi ();
                yezibutton_coin ();
                yeziPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        } 
        
        if (yezi_cisu == 1) {//升级2
            
            if (totalMoney >= 800 & ZhuanSi >= 3) {
                money_g (-800);
                zhuanSi_g (-3);
                yeziCoin = 14;
                PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
                yezi_cisu = 2;
                PlayerPrefs.SetInt ("yezi_cisusave", yezi_cisu);
                yezicisuText.text = yezi_cisu.ToString ();
                yeziButton_zhuanSi ();
                yeziButton_zhuanSi_suzi ();
                yezibutton_coin ();
                yeziPrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        
        if (yezi_cisu == 2) {//升级3
            if (totalMoney >= 1600 & ZhuanSi >= 4) {
                money_g (-1600);
                zhuanSi_g (-4);
                yeziCoin = 16;
                PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
                yezi_cisu = 3;
                PlayerPrefs.SetInt ("yezi_cisusave", yezi_cisu);
                
                yezicisuText.text = yezi_cisu.ToString ();
                yeziButton_zhuanSi ();
                yeziButton_zhuanSi_suzi ();
                yezibutton_coin ();
                yeziPrice_m ();
                // Hides the yezi button after its third level.
                yeziButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }
    /// <summary>
    /// Buys one kele level per press: 500 coins, then 800 coins and 3 ZhuanSi, then 1600 coins and
    /// 4 ZhuanSi, saving stat 7, 8 or 10.
    /// </summary>
    public void keLeUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("kele_cisusave")) {
            kele_cisu = PlayerPrefs.GetInt ("kele_cisusave");
        }
        if (kele_cisu == 0) {//升级1
            if (totalMoney >= 500) {

                money_g (-500);
                keleCoin = 7;
                PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
                kele_cisu = 1;
                PlayerPrefs.SetInt ("kele_cisusave", kele_cisu);
                
                kelecisuText.text = kele_cisu.ToString ();
                keleButton_zhuanSi ();
                keleButton_zhuanSi_suzi ();
                kelebutton_coin ();
                kelePrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        } 
        
        if (kele_cisu == 1) {//升级2
            
            if (totalMoney >= 800 & ZhuanSi >= 3) {
                money_g (-800);
                zhuanSi_g (-3);
                keleCoin = 8;
                PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
                kele_cisu = 2;
                PlayerPrefs.SetInt ("kele_cisusave", kele_cisu);
                kelecisuText.text = kele_cisu.ToString ();
                keleButton_zhuanSi ();
                keleButton_zhuanSi_suzi ();
                kelebutton_coin ();
                kelePrice_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        
        if (kele_cisu == 2) {//升级3
            if (totalMoney >= 1600 & ZhuanSi >= 4) {
                money_g (-1600);
                zhuanSi_g (-4);
                keleCoin = 10;
                PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
                kele_cisu = 3;
                PlayerPrefs.SetInt ("kele_cisusave", kele_cisu);
                
                kelecisuText.text = kele_cisu.ToString ();
                keleButton_zhuanSi ();
                keleButton_zhuanSi_suzi ();
                kelebutton_coin ();
                kelePrice_m ();
                // Hides the kele button after its third level.
                keleButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }
    /// <summary>
    /// Buys one ji level per press and saves both ji stats: 300 coins, then 700 coins and 3
    /// ZhuanSi, then 1500 coins and 5 ZhuanSi.
    /// </summary>
    public void jiUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("ji_cisusave")) {
            ji_cisu = PlayerPrefs.GetInt ("ji_cisusave");
        }
        if (ji_cisu == 0) {//升级1
            if (totalMoney >= 300) {

                money_g (-300);
                jiZuoCi = 2;
                // The stat is saved under "jiCisave", and the time under "jiTimesave".
                PlayerPrefs.SetInt ("jiCisave", jiZuoCi);
                
                jiTime = 9;
                PlayerPrefs.SetInt ("jiTimesave", jiTime);
                
                ji_cisu = 1;
                PlayerPrefs.SetInt ("ji_cisusave", ji_cisu);
                jicisuText.text = ji_cisu.ToString ();
                jiButton_zhuanSi_suzi ();
                jibutton_coin ();
                jiZuoCi_m ();
                // Reveals the ZhuanSi price object, since the next ji level costs ZhuanSi.
                jiButton_zhuanSi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        } 
        
        if (ji_cisu == 1) {//升级2
            
            if (totalMoney >= 700 & ZhuanSi >= 3) {
                money_g (-700);
                zhuanSi_g (-3);
                jiZuoCi = 3;
                PlayerPrefs.SetInt ("jiCisave", jiZuoCi);
                
                jiTime = 7;
                PlayerPrefs.SetInt ("jiTimesave", jiTime);
                
                ji_cisu = 2;
                PlayerPrefs.SetInt ("ji_cisusave", ji_cisu);
                jicisuText.text = ji_cisu.ToString ();
                jiButton_zhuanSi_suzi ();
                jibutton_coin ();
                jiZuoCi_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        
        if (ji_cisu == 2) {//升级3
            
            if (totalMoney >= 1500 & ZhuanSi >= 5) {
                money_g (-1500);
                zhuanSi_g (-5);
                // The third level keeps the stat at 3 and lowers the time to 6.
                jiZuoCi = 3;
                PlayerPrefs.SetInt ("jiCisave", jiZuoCi);
                
                jiTime = 6;
                PlayerPrefs.SetInt ("jiTimesave", jiTime);
                
                ji_cisu = 3;
                PlayerPrefs.SetInt ("ji_cisusave", ji_cisu);
                jicisuText.text = ji_cisu.ToString ();
                jiButton_zhuanSi_suzi ();
                jibutton_coin ();
                jiZuoCi_m ();
                
                // Hides the ji button after its third level.
                jiButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }

    /// <summary>
    /// Buys one pao level per press: 3000 coins, then 6000 coins and 10 ZhuanSi, then 10000 coins
    /// and 20 ZhuanSi, saving HP 30, 60 or 100.
    /// </summary>
    public void paodanUp(){
        audi.PlayOneShot(anNiuSound);
        if (PlayerPrefs.HasKey ("moneysave")) {
            totalMoney = PlayerPrefs.GetInt ("moneysave");
        }
        
        if (PlayerPrefs.HasKey ("ZhuanSisave")) {
            ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
        }
        
        if (PlayerPrefs.HasKey ("pao_cisusave")) {//pao_cisu
            pao_cisu = PlayerPrefs.GetInt ("pao_cisusave");
        }
        if (pao_cisu == 0) {//升级1
            // The first level costs coins only; 3500 coins would leave 500.
            if (totalMoney >= 3000) {

                money_g (-3000);
                HP = 30;
                PlayerPrefs.SetInt ("HPsave", HP);
                
                pao_cisu = 1;
                PlayerPrefs.SetInt ("pao_cisusave", pao_cisu);
                paocisuText.text = pao_cisu.ToString ();
                paoButton_zhuanSi_suzi ();
                paoButton_coin ();
                HP_m ();
                paoButton_zhuanSi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        } 
        
        if (pao_cisu == 1) {//升级2
            
            // Example: 7000 coins and 12 ZhuanSi pass and leave 1000 and 2.
            if (totalMoney >= 6000 & ZhuanSi >= 10) {
                money_g (-6000);
                zhuanSi_g (-10);
                HP = 60;
                PlayerPrefs.SetInt ("HPsave", HP);
                
                pao_cisu = 2;
                PlayerPrefs.SetInt ("pao_cisusave", pao_cisu);
                paocisuText.text = pao_cisu.ToString ();
                paoButton_zhuanSi_suzi ();
                paoButton_coin ();
                HP_m ();
                audi.PlayOneShot(upgradeSound);
            } else {
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
        
        if (pao_cisu == 2) {//升级3
            
            if (totalMoney >= 10000 & ZhuanSi >= 20) {
                money_g (-10000);
                zhuanSi_g (-20);
                HP = 100;
                PlayerPrefs.SetInt ("HPsave", HP);
                
                pao_cisu = 3;
                PlayerPrefs.SetInt ("pao_cisusave", pao_cisu);
                paocisuText.text = pao_cisu.ToString ();
                paoButton_zhuanSi_suzi ();
                paoButton_coin ();
                HP_m ();
                // Hides the pao button after its third level.
                paoButton_xiaosi ();
                audi.PlayOneShot(upgradeSound);
            } else {
                
                inMallCaiDan.SetActive(true);//提示进入商城
                
            }
            return;
        }
    }

    /// <summary>
    /// Leaves the upgrade screen after the click sound by hiding the two upgrade panels and showing
    /// huaDongDiTu.
    /// </summary>
    public void fanHuiDiTu(){
        audi.PlayOneShot(anNiuSound);
        upBeiJing.SetActive(false);
        xiangXiDaTu.SetActive(false);
        huaDongDiTu.SetActive(true);
    }
    /// <summary>
    /// Reverses fanHuiDiTu. Both only toggle visibility, so labels keep what Start and the last
    /// purchase wrote.
    /// </summary>
    public void upYeMian(){
        audi.PlayOneShot(anNiuSound);
        upBeiJing.SetActive(true);
        xiangXiDaTu.SetActive(true);
        huaDongDiTu.SetActive(false);
    }
}
