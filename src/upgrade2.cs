/*
 * Runs an upgrade screen where two balances, totalMoney and ZhuanSi, are spent to raise nine
 * separate upgrade levels, all kept in PlayerPrefs. Start loads both balances, falling back to
 * gameManager values when no saved key exists, and then each level. After each level it calls
 * per-upgrade helpers that write the next prices, an effect-range label and, at the cap, hide that
 * upgrade's button. Each public Up handler reloads balances and level from PlayerPrefs and
 * branches on the level. It either spends through money_g and zhuanSi_g, saves the new level and
 * an effect value under its own key and refreshes the labels, or opens inMallCaiDan when a balance
 * is short. The remaining public methods only switch panels on and off.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
public class upgrade2: MonoBehaviour
{
	/// <summary>
	/// Switched by fanHuiDiTu and upYeMian: upBeiJing and xiangXiDaTu are shown together while
	/// huaDongDiTu is hidden, and the reverse.
	/// </summary>
	public GameObject upBeiJing, xiangXiDaTu, huaDongDiTu;
	/// <summary>
	/// Fetched with GetComponent at the end of Start; every public method plays a sound through it,
	/// so they rely on Start having already run on this object.
	/// </summary>
	AudioSource audi;
	/// <summary>
	/// anNiuSound plays on every button press, including purchases that fail; upgradeSound plays
	/// only after a purchase has been saved.
	/// </summary>
	public AudioClip anNiuSound,upgradeSound;
	/// <summary>
	/// inMallCaiDan is activated whenever an upgrade handler finds a balance too low; guankacaidan
	/// and zheZhaoObj are only hidden here, by guanbi.
	/// </summary>
	public GameObject guankacaidan,zheZhaoObj,inMallCaiDan;
	/// <summary>
	/// In-memory copy of the balance saved under "moneysave"; money_g and every upgrade handler
	/// reload it from PlayerPrefs before use, so the stored key is the value that decides a
	/// purchase.
	/// </summary>
	int totalMoney;
	/// <summary>
	/// Second balance, mirrored to "ZhuanSisave" the way totalMoney mirrors "moneysave"; all nine
	/// upgrades charge it, and paodanUp charges nothing else.
	/// </summary>
	int ZhuanSi;
	public Text ZhuanSiText;
	public Text totalMoneyText;
	/// <summary>
	/// Set by tianQuanUp to the new effect value (13, 15, 17, 19 or 21) and written straight to
	/// "tianquanCoinsave"; nothing in this class reads it back.
	/// </summary>
	int tianquanCoin;
	
	/// <summary>
	/// Level of the tian upgrade, 0 to 5, loaded from "tian_upsave" and left at the int default 0
	/// when that key is missing; every tian helper switches on it.
	/// </summary>
	int tian_cisu;
	public Text cisuText;
	public GameObject tianButton;
	/// <summary>
	/// Display copy of the next coin price; tianQuanUp compares against its own literal numbers,
	/// not this field, so a price change must be made in both places.
	/// </summary>
	int tianButtonCoin;
	public Text tianButtonCoinText;
	int tianButtonZhuanSi;
	public Text tianButtonZhuanSiText;
	/// <summary>
	/// Effect value for the current level, shown by tianPrice_m with the next level's value
	/// appended.
	/// </summary>
	int tianPriceTu;
	public Text tianPriceTuText;

	
	/// <summary>
	/// Written by kaoLuUp as 4, 3 or 2 and saved to "kaoLuTimesave"; this group caps at level 3
	/// instead of 5.
	/// </summary>
	int kaoLuTime;
	/// <summary>
	/// Level of the kaoLu upgrade, 0 to 3, loaded from "kaoLu_upsave".
	/// </summary>
	int kaoLu_cisu;
	public Text kaoLuCisuText;
	public GameObject kaoLuButton;
	int kaoLuButtonCoin;
	public Text kaoLuButtonCoinText;
	int kaoLuButtonZhuanSi;
	public Text kaoLuButtonZhuanSiText;
	int kaoLuTimeTu;
	public Text kaoLuTimeTuText;

	/// <summary>
	/// The red, chang, brown, yezi and kele groups repeat the tian layout: an effect value saved
	/// under its own Coinsave key, a level from 0 to 5 under its _upsave key, two price fields with
	/// labels, and an effect label.
	/// </summary>
	int redCoin;
	int red_cisu;
	public Text redcisuText;
	public GameObject redButton;
	int redButtonCoin;
	public Text redButtonCoinText;
	int redButtonZhuanSi;
	public Text redButtonZhuanSiText;
	int redPriceTu;
	public Text redPriceTuText;

	int changCoin;
	int chang_cisu;
	public Text changcisuText;
	public GameObject changButton;
	int changButtonCoin;
	public Text changButtonCoinText;
	int changButtonZhuanSi;
	public Text changButtonZhuanSiText;
	int changPriceTu;
	public Text changPriceTuText;

	int brownCoin;
	int brown_cisu;
	public Text browncisuText;
	public GameObject brownButton;
	int brownButtonCoin;
	public Text brownButtonCoinText;
	int brownButtonZhuanSi;
	public Text brownButtonZhuanSiText;
	int brownPriceTu;
	public Text brownPriceTuText;

	int yeziCoin;
	int yezi_cisu;
	public Text yezicisuText;
	public GameObject yeziButton;
	int yeziButtonCoin;
	public Text yeziButtonCoinText;
	int yeziButtonZhuanSi;
	public Text yeziButtonZhuanSiText;
	int yeziPriceTu;
	public Text yeziPriceTuText;

	int keleCoin;
	int kele_cisu;
	public Text kelecisuText;
	public GameObject keleButton;
	int keleButtonCoin;
	public Text keleButtonCoinText;
	int keleButtonZhuanSi;
	public Text keleButtonZhuanSiText;
	int kelePriceTu;
	public Text kelePriceTuText;

	/// <summary>
	/// Laid out like the kaoLu group but over five levels; jiUp saves jiTime values 5 down to 1
	/// under "jiTimesave".
	/// </summary>
	int jiTime;
	int ji_cisu;
	public Text jicisuText;
	public GameObject jiButton;
	int jiButtonCoin;
	public Text jiButtonCoinText;
	int jiButtonZhuanSi;
	public Text jiButtonZhuanSiText;
	int jiTimeTu;
	public Text jiTimeTuText;

	/// <summary>
	/// Saved to "qiangHPsave" by paodanUp; this group has no coin price fields because its steps
	/// cost only ZhuanSi.
	/// </summary>
	int HP;
	int pao_cisu;
	public Text paocisuText;
	public GameObject paoButton;
	int paoButtonZhuanSi;
	public Text paoButtonZhuanSiText;
	int HPTu;
	public Text HPTuText;
	/// <summary>
	/// Loads in a fixed order: balances first, then for each upgrade its level followed by its
	/// label helpers, which read only the level field and so must run after it is loaded. A missing
	/// level key leaves the field at 0, so the helpers show the level 0 prices and the button stays
	/// visible.
	/// </summary>
	void Start()
	{
		if(PlayerPrefs.HasKey("moneysave"))
		{
			// A saved balance wins; gameManager.money is used only before anything has been saved,
			// and Start does not write it back, so "moneysave" is first created by the next
			// money_g call.
			totalMoney=PlayerPrefs.GetInt("moneysave");
		}else{
			totalMoney=gameManager.money;
		}
		totalMoneyText.text=totalMoney.ToString();

		if(PlayerPrefs.HasKey("ZhuanSisave"))
		{
			ZhuanSi=PlayerPrefs.GetInt("ZhuanSisave");
		}else{
			// gameManager.zuanshi plays the same first-run role for ZhuanSi, again without being
			// saved here.
			ZhuanSi=gameManager.zuanshi;
		}
		ZhuanSiText.text=ZhuanSi.ToString();
		//=============================================================================1天权脉冲器
		if(PlayerPrefs.HasKey("tian_upsave"))
		{
			// Each block below follows the same steps: load the level if saved, show it, then
			// refresh the price labels, effect label and button visibility for that level; within
			// a block the helper order does not change the result.
			tian_cisu=PlayerPrefs.GetInt("tian_upsave");
		}
		cisuText.text=tian_cisu.ToString();
		tianbutton_coin ();
		tianButton_xiaosi();
		tianButton_zhuanSi_suzi ();
		tianPrice_m ();
		//=============================================================================2烤炉
		if(PlayerPrefs.HasKey("kaoLu_upsave"))
		{
			kaoLu_cisu=PlayerPrefs.GetInt("kaoLu_upsave");
		}
		kaoLuCisuText.text=kaoLu_cisu.ToString();
		kaoLuButton_xiaosi();
		kaoLubutton_coin ();
		kaoLuButton_zhuanSi_suzi();
		kaoLuZuoCi_m();
		//=============================================================================3远光烤炉
		if(PlayerPrefs.HasKey("red_upsave"))
		{
			red_cisu=PlayerPrefs.GetInt("red_upsave");
		}
		redcisuText.text=red_cisu.ToString();
		redbutton_coin ();
		redButton_xiaosi();
		redButton_zhuanSi_suzi();
		redPrice_m();
		//=============================================================================4长可丽
		if(PlayerPrefs.HasKey("chang_upsave"))
		{
			chang_cisu=PlayerPrefs.GetInt("chang_upsave");
		}
		changcisuText.text=chang_cisu.ToString();
		changbutton_coin();
		changButton_xiaosi();
		changButton_zhuanSi_suzi();
		changPrice_m ();
		//=============================================================================5布朗尼
		if(PlayerPrefs.HasKey("brown_upsave"))
		{
			brown_cisu=PlayerPrefs.GetInt("brown_upsave");
		}
		browncisuText.text=brown_cisu.ToString();
		brownbutton_coin();
		brownButton_xiaosi();
		brownButton_zhuanSi_suzi();
		brownPrice_m ();
		//=============================================================================6椰子饼
		if(PlayerPrefs.HasKey("yezi_upsave"))
		{
			yezi_cisu=PlayerPrefs.GetInt("yezi_upsave");
		}
		yezicisuText.text=yezi_cisu.ToString();
		yezibutton_coin();
		yeziButton_xiaosi();
		yeziButton_zhuanSi_suzi();
		yeziPrice_m ();
		//=============================================================================7可乐果冻
		if(PlayerPrefs.HasKey("kele_upsave"))
		{
			kele_cisu=PlayerPrefs.GetInt("kele_upsave");
		}
		kelecisuText.text=kele_cisu.ToString();
		kelebutton_coin();
		keleButton_xiaosi();
		keleButton_zhuanSi_suzi();
		kelePrice_m ();
		//=============================================================================8吉事果
		if(PlayerPrefs.HasKey("ji_upsave"))
		{
			ji_cisu=PlayerPrefs.GetInt("ji_upsave");
		}
		jicisuText.text=ji_cisu.ToString();
		jiButton_xiaosi();
		jibutton_coin();
		jiButton_zhuanSi_suzi();
		jiZuoCi_m ();
		//=============================================================================9炮弹
		if(PlayerPrefs.HasKey("pao_upsave"))
		{
			pao_cisu=PlayerPrefs.GetInt("pao_upsave");
		}
		// This block calls no coin helper because the pao upgrade is paid for with ZhuanSi alone.
		paocisuText.text=pao_cisu.ToString();
		paoButton_xiaosi();
		paoButton_zhuanSi_suzi();
		HP_m ();

		// Fetched last; no sound plays during Start, so the earlier steps do not need it.
		audi = GetComponent<AudioSource> ();
	}

	/// <summary>
	/// Adds m to the balance and persists it; callers pass a negative amount to spend. It reloads
	/// "moneysave" first so a balance changed elsewhere since Start is not overwritten by a stale
	/// field. Example: stored 5000, money_g(-2000) leaves 3000 in the field, the label and the key.
	/// Callers test the balance before passing a negative amount.
	/// </summary>
	void money_g(int m)
	{
		if(PlayerPrefs.HasKey("moneysave"))
		{
			totalMoney=PlayerPrefs.GetInt("moneysave");
		}
		totalMoney=totalMoney+m;
		totalMoneyText.text=totalMoney.ToString();
		PlayerPrefs.SetInt("moneysave",totalMoney);
	}

	/// <summary>
	/// Same reload, add, show and save steps for ZhuanSi under "ZhuanSisave". Example: stored 25,
	/// zhuanSi_g(-20) leaves 5.
	/// </summary>
	void zhuanSi_g(int z)
	{
		if(PlayerPrefs.HasKey("ZhuanSisave"))
		{
			ZhuanSi=PlayerPrefs.GetInt("ZhuanSisave");
		}
		ZhuanSi=ZhuanSi+z;
		ZhuanSiText.text=ZhuanSi.ToString();
		PlayerPrefs.SetInt("ZhuanSisave",ZhuanSi);
	}

	//1天权
	void tianButton_xiaosi()
	{
		// Hides the button once the level reaches the cap of 5; using >= also covers a stored
		// level above 5.
		if(tian_cisu>=5)
		{
			tianButton.SetActive(false);
		}
	}
	/// <summary>
	/// Maps the current level to the coin price of the next purchase: 0 to 2000, 1 to 4000, 2 to
	/// 6000, 3 to 8000, 4 to 10000. At level 5 no branch matches, so the label keeps its last text
	/// while the button is hidden.
	/// </summary>
	void tianbutton_coin(){
		if(tian_cisu==0)
		{
			tianButtonCoin=2000;
			tianButtonCoinText.text=tianButtonCoin.ToString();
		}
		if(tian_cisu==1)
		{
			tianButtonCoin=4000;
			tianButtonCoinText.text=tianButtonCoin.ToString();
		}
		if(tian_cisu==2)
		{
			tianButtonCoin=6000;
			tianButtonCoinText.text=tianButtonCoin.ToString();
		}
		if(tian_cisu==3)
		{
			tianButtonCoin=8000;
			tianButtonCoinText.text=tianButtonCoin.ToString();
		}
		if(tian_cisu==4)
		{
			tianButtonCoin=10000;
			tianButtonCoinText.text=tianButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// Same mapping for the ZhuanSi price: 10, 20, 30, 40, then 80 for the last step from level 4
	/// to 5.
	/// </summary>
	void tianButton_zhuanSi_suzi()
	{
		if(tian_cisu==0)
		{
			tianButtonZhuanSi=10;
			tianButtonZhuanSiText.text=tianButtonZhuanSi.ToString();
		}
		if(tian_cisu==1)
		{
			tianButtonZhuanSi=20;
			tianButtonZhuanSiText.text=tianButtonZhuanSi.ToString();
		}
		if(tian_cisu==2)
		{
			tianButtonZhuanSi=30;
			tianButtonZhuanSiText.text=tianButtonZhuanSi.ToString();
		}
		if(tian_cisu==3)
		{
			tianButtonZhuanSi=40;
			tianButtonZhuanSiText.text=tianButtonZhuanSi.ToString();
		}
		if(tian_cisu==4)
		{
			tianButtonZhuanSi=80;
			tianButtonZhuanSiText.text=tianButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// Shows the current effect value followed by the value the next step would give: at level 2
	/// the label reads "15-17", at level 5 just "21". Level 0 has no branch, so the label keeps its
	/// initial text until the first purchase. The numbers match what tianQuanUp saves to
	/// "tianquanCoinsave" at the same level.
	/// </summary>
	void tianPrice_m(){
		if(tian_cisu==1)
		{
			tianPriceTu=13;
			tianPriceTuText.text=tianPriceTu.ToString()+"-15";
		}
		if(tian_cisu==2)
		{
			tianPriceTu=15;
			tianPriceTuText.text=tianPriceTu.ToString()+"-17";
		}
		if(tian_cisu==3)
		{
			tianPriceTu=17;
			tianPriceTuText.text=tianPriceTu.ToString()+"-19";
		}
		if(tian_cisu==4)
		{
			tianPriceTu=19;
			tianPriceTuText.text=tianPriceTu.ToString()+"-21";
		}
		if(tian_cisu==5)
		{
			tianPriceTu=21;
			tianPriceTuText.text=tianPriceTu.ToString();
		}
	}

	/// <summary>
	/// Button handler for the tian upgrade. It reloads both balances and the level, and the level
	/// selects one branch whose price must be met in both balances. On success it spends both,
	/// saves the new effect value and level, then refreshes the labels; otherwise it opens
	/// inMallCaiDan and changes nothing. At level 5 no branch matches, so a press only plays the
	/// click sound.
	/// </summary>
	public void tianQuanUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("tian_upsave")) {
			tian_cisu = PlayerPrefs.GetInt ("tian_upsave");
		}
		if (tian_cisu == 0) {
			// Both tests must hold; & on two bools gives the same result as && here. Example:
			// money 1500 with ZhuanSi 50 fails the money test, so the shop panel opens and nothing
			// is spent.
			if (totalMoney >= 2000 & ZhuanSi >= 10) {
				money_g (-2000);
				zhuanSi_g (-10);
				tianquanCoin = 13;
				PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
				tian_cisu = 1;
				// Saved after both deductions, which persist themselves inside money_g and
				// zhuanSi_g, so after this line all three keys agree.
				PlayerPrefs.SetInt ("tian_upsave", tian_cisu);
				cisuText.text = tian_cisu.ToString ();
				// The helpers now read the new level, so the labels move on to the following step:
				// after this branch they show 4000 coins, 20 ZhuanSi and "13-15".
				tianButton_zhuanSi_suzi ();
				tianbutton_coin ();
				tianPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (tian_cisu == 1) {
			// Example: level 1 with 4500 money and 25 ZhuanSi passes; afterwards 500 and 5 remain,
			// the effect value is 15 and the level is 2.
			if (totalMoney >= 4000 & ZhuanSi >= 20) {
				money_g (-4000);
				zhuanSi_g (-20);
				tianquanCoin = 15;
				PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
				tian_cisu = 2;
				PlayerPrefs.SetInt ("tian_upsave", tian_cisu);
				cisuText.text = tian_cisu.ToString ();
				tianButton_zhuanSi_suzi ();
				tianbutton_coin ();
				tianPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (tian_cisu == 2) {
			if (totalMoney >= 6000 & ZhuanSi >= 30) {
				money_g (-6000);
				zhuanSi_g (-30);
				tianquanCoin = 17;
				PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
				tian_cisu = 3;
				PlayerPrefs.SetInt ("tian_upsave", tian_cisu);
				cisuText.text = tian_cisu.ToString ();
				tianButton_zhuanSi_suzi ();
				tianbutton_coin ();
				tianPrice_m ();
				// The hide check runs after the level is raised, so the step from 4 to 5 hides the
				// button at once; at lower levels the call leaves it visible.
				tianButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (tian_cisu == 3) {
			if (totalMoney >= 8000 & ZhuanSi >= 40) {
				money_g (-8000);
				zhuanSi_g (-40);
				tianquanCoin = 19;
				PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
				tian_cisu = 4;
				PlayerPrefs.SetInt ("tian_upsave", tian_cisu);
				cisuText.text = tian_cisu.ToString ();
				tianButton_zhuanSi_suzi ();
				tianbutton_coin ();
				tianPrice_m ();
				tianButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (tian_cisu == 4) {
			if (totalMoney >= 10000 & ZhuanSi >= 80) {
				money_g (-10000);
				zhuanSi_g (-80);
				tianquanCoin = 21;
				PlayerPrefs.SetInt ("tianquanCoinsave", tianquanCoin);
				tian_cisu = 5;
				PlayerPrefs.SetInt ("tian_upsave", tian_cisu);
				cisuText.text = tian_cisu.ToString ();
				tianButton_zhuanSi_suzi ();
				tianbutton_coin ();
				tianPrice_m ();
				tianButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	//2烤炉
	void kaoLuButton_xiaosi()
	{
		// kaoLu caps at level 3, so the button hides after three purchases.
		if(kaoLu_cisu>=3)
		{
			kaoLuButton.SetActive(false);
		}
	}
	/// <summary>
	/// Coin price of the next kaoLu step: 10000, 20000 and 50000 for levels 0, 1 and 2; at level 3
	/// the label is left as it was.
	/// </summary>
	void kaoLubutton_coin(){
		if(kaoLu_cisu==0)
		{
			kaoLuButtonCoin=10000;
			kaoLuButtonCoinText.text=kaoLuButtonCoin.ToString();
		}
		if(kaoLu_cisu==1)
		{
			kaoLuButtonCoin=20000;
			kaoLuButtonCoinText.text=kaoLuButtonCoin.ToString();
		}
		if(kaoLu_cisu==2)
		{
			kaoLuButtonCoin=50000;
			kaoLuButtonCoinText.text=kaoLuButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// ZhuanSi price of the next step: 100, 200, then 1000 for the last one.
	/// </summary>
	void kaoLuButton_zhuanSi_suzi()
	{
		if(kaoLu_cisu==0)
		{
			kaoLuButtonZhuanSi=100;
			kaoLuButtonZhuanSiText.text=kaoLuButtonZhuanSi.ToString();
		}
		if(kaoLu_cisu==1)
		{
			kaoLuButtonZhuanSi=200;
			kaoLuButtonZhuanSiText.text=kaoLuButtonZhuanSi.ToString();
		}
		if(kaoLu_cisu==2)
		{
			kaoLuButtonZhuanSi=1000;
			kaoLuButtonZhuanSiText.text=kaoLuButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// This label shows a falling value: level 1 reads "4-3", level 2 "3-2", level 3 just "2". The
	/// numbers match the kaoLuTime values saved by kaoLuUp.
	/// </summary>
	void kaoLuZuoCi_m(){
		if(kaoLu_cisu==1)
		{
			kaoLuTimeTu=4;
			kaoLuTimeTuText.text=kaoLuTimeTu.ToString()+"-3";
		}
		if(kaoLu_cisu==2)
		{
			kaoLuTimeTu=3;
			kaoLuTimeTuText.text=kaoLuTimeTu.ToString()+"-2";
		}
		if(kaoLu_cisu==3)
		{
			kaoLuTimeTu=2;
			kaoLuTimeTuText.text=kaoLuTimeTu.ToString();
		}
	}

	/// <summary>
	/// Same flow as tianQuanUp over three levels, saving kaoLuTime to "kaoLuTimesave". Every branch
	/// calls kaoLuButton_xiaosi, and that call hides the button only after the step from 2 to 3.
	/// </summary>
	public void kaoLuUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("kaoLu_upsave")) {
			kaoLu_cisu = PlayerPrefs.GetInt ("kaoLu_upsave");
		}
		
		if (kaoLu_cisu == 0) {
			// Example: level 0 with 12000 money and 100 ZhuanSi passes, since the tests use >=,
			// leaving 2000 and 0; kaoLuTime becomes 4.
			if (totalMoney >= 10000 & ZhuanSi >= 100) {
				money_g (-10000);
				zhuanSi_g (-100);
				kaoLuTime = 4;
				PlayerPrefs.SetInt ("kaoLuTimesave", kaoLuTime);
				kaoLu_cisu = 1;
				PlayerPrefs.SetInt ("kaoLu_upsave", kaoLu_cisu);
				kaoLuCisuText.text = kaoLu_cisu.ToString ();
				kaoLuButton_zhuanSi_suzi ();
				kaoLubutton_coin ();
				kaoLuZuoCi_m ();
				kaoLuButton_xiaosi();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (kaoLu_cisu == 1) {
			if (totalMoney >= 20000 & ZhuanSi >= 200) {
				money_g (-20000);
				zhuanSi_g (-200);
				kaoLuTime = 3;
				PlayerPrefs.SetInt ("kaoLuTimesave", kaoLuTime);
				kaoLu_cisu = 2;
				PlayerPrefs.SetInt ("kaoLu_upsave", kaoLu_cisu);
				kaoLuCisuText.text = kaoLu_cisu.ToString ();
				kaoLuButton_zhuanSi_suzi ();
				kaoLubutton_coin ();
				kaoLuZuoCi_m ();
				kaoLuButton_xiaosi();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (kaoLu_cisu == 2) {
			// Last kaoLu step at 50000 and 1000; on success the level becomes 3 and the button is
			// hidden.
			if (totalMoney >= 50000 & ZhuanSi >= 1000) {
				money_g (-50000);
				zhuanSi_g (-1000);
				kaoLuTime = 2;
				PlayerPrefs.SetInt ("kaoLuTimesave", kaoLuTime);
				kaoLu_cisu = 3;
				PlayerPrefs.SetInt ("kaoLu_upsave", kaoLu_cisu);
				kaoLuCisuText.text = kaoLu_cisu.ToString ();
				kaoLuButton_zhuanSi_suzi ();
				kaoLubutton_coin ();
				kaoLuZuoCi_m ();
				kaoLuButton_xiaosi();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	//3红色烤炉
	void redButton_xiaosi()
	{
		// Hides the red button at level 5, as the tian check does.
		if(red_cisu>=5)
		{
			redButton.SetActive(false);
		}
	}
	/// <summary>
	/// Coin prices 3000, 5000, 7000, 10000 and 15000 for levels 0 to 4; the gaps are uneven, so
	/// each value is listed rather than computed from the level.
	/// </summary>
	void redbutton_coin(){
		if(red_cisu==0)
		{
			redButtonCoin=3000;
			redButtonCoinText.text=redButtonCoin.ToString();
		}
		if(red_cisu==1)
		{
			redButtonCoin=5000;
			redButtonCoinText.text=redButtonCoin.ToString();
		}
		if(red_cisu==2)
		{
			redButtonCoin=7000;
			redButtonCoinText.text=redButtonCoin.ToString();
		}
		if(red_cisu==3)
		{
			redButtonCoin=10000;
			redButtonCoinText.text=redButtonCoin.ToString();
		}
		if(red_cisu==4)
		{
			redButtonCoin=15000;
			redButtonCoinText.text=redButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// ZhuanSi prices 10, 20, 30, 40 and 80, the same table as tian.
	/// </summary>
	void redButton_zhuanSi_suzi()
	{
		if(red_cisu==0)
		{
			redButtonZhuanSi=10;
			redButtonZhuanSiText.text=redButtonZhuanSi.ToString();
		}
		if(red_cisu==1)
		{
			redButtonZhuanSi=20;
			redButtonZhuanSiText.text=redButtonZhuanSi.ToString();
		}
		if(red_cisu==2)
		{
			redButtonZhuanSi=30;
			redButtonZhuanSiText.text=redButtonZhuanSi.ToString();
		}
		if(red_cisu==3)
		{
			redButtonZhuanSi=40;
			redButtonZhuanSiText.text=redButtonZhuanSi.ToString();
		}
		if(red_cisu==4)
		{
			redButtonZhuanSi=80;
			redButtonZhuanSiText.text=redButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// Effect labels run from 16 to 24 in steps of 2, for example "18-20" at level 2; they match
	/// the redCoin values saved by redUp.
	/// </summary>
	void redPrice_m(){
		if(red_cisu==1)
		{
			redPriceTu=16;
			redPriceTuText.text=redPriceTu.ToString()+"-18";
		}
		if(red_cisu==2)
		{
			redPriceTu=18;
			redPriceTuText.text=redPriceTu.ToString()+"-20";
		}
		if(red_cisu==3)
		{
			redPriceTu=20;
			redPriceTuText.text=redPriceTu.ToString()+"-22";
		}
		if(red_cisu==4)
		{
			redPriceTu=22;
			redPriceTuText.text=redPriceTu.ToString()+"-24";
		}
		if(red_cisu==5)
		{
			redPriceTu=24;
			redPriceTuText.text=redPriceTu.ToString();
		}
	}

	/// <summary>
	/// Same flow as tianQuanUp with the red prices, saving redCoin to "redCoinsave". Example at
	/// level 3: it needs 10000 money and 40 ZhuanSi, and success sets redCoin to 22 and the level
	/// to 4.
	/// </summary>
	public void redUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("red_upsave")) {
			red_cisu = PlayerPrefs.GetInt ("red_upsave");
		}
		if (red_cisu == 0) {
			if (totalMoney >= 3000 & ZhuanSi >= 10) {
				money_g (-3000);
				zhuanSi_g (-10);
				redCoin = 16;
				PlayerPrefs.SetInt ("redCoinsave", redCoin);
				red_cisu = 1;
				PlayerPrefs.SetInt ("red_upsave", red_cisu);
				redcisuText.text = red_cisu.ToString ();
				redButton_zhuanSi_suzi ();
				redbutton_coin ();
				redPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (red_cisu == 1) {
			if (totalMoney >= 5000 & ZhuanSi >= 20) {
				money_g (-5000);
				zhuanSi_g (-20);
				redCoin = 18;
				PlayerPrefs.SetInt ("redCoinsave", redCoin);
				red_cisu = 2;
				PlayerPrefs.SetInt ("red_upsave", red_cisu);
				redcisuText.text = red_cisu.ToString ();
				redButton_zhuanSi_suzi ();
				redbutton_coin ();
				redPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (red_cisu == 2) {
			if (totalMoney >= 7000 & ZhuanSi >= 30) {
				money_g (-7000);
				zhuanSi_g (-30);
				redCoin = 20;
				PlayerPrefs.SetInt ("redCoinsave", redCoin);
				red_cisu = 3;
				PlayerPrefs.SetInt ("red_upsave", red_cisu);
				redcisuText.text = red_cisu.ToString ();
				redButton_zhuanSi_suzi ();
				redbutton_coin ();
				redPrice_m ();
				redButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (red_cisu == 3) {
			if (totalMoney >= 10000 & ZhuanSi >= 40) {
				money_g (-10000);
				zhuanSi_g (-40);
				redCoin = 22;
				PlayerPrefs.SetInt ("redCoinsave", redCoin);
				red_cisu = 4;
				PlayerPrefs.SetInt ("red_upsave", red_cisu);
				redcisuText.text = red_cisu.ToString ();
				redButton_zhuanSi_suzi ();
				redbutton_coin ();
				redPrice_m ();
				redButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (red_cisu == 4) {
			// Last step at 15000 and 80; success sets the level to 5, and redButton_xiaosi then
			// hides the button.
			if (totalMoney >= 15000 & ZhuanSi >= 80) {
				money_g (-15000);
				zhuanSi_g (-80);
				redCoin = 24;
				PlayerPrefs.SetInt ("redCoinsave", redCoin);
				red_cisu = 5;
				PlayerPrefs.SetInt ("red_upsave", red_cisu);
				redcisuText.text = red_cisu.ToString ();
				redButton_zhuanSi_suzi ();
				redbutton_coin ();
				redPrice_m ();
				redButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	//4长可丽
	void changButton_xiaosi()
	{
		// Hides the chang button at level 5.
		if(chang_cisu>=5)
		{
			changButton.SetActive(false);
		}
	}
	/// <summary>
	/// Coin prices 3500, 5500, 7500, 9500 and 15500 for levels 0 to 4.
	/// </summary>
	void changbutton_coin(){
		if(chang_cisu==0)
		{
			changButtonCoin=3500;
			changButtonCoinText.text=changButtonCoin.ToString();
		}
		if(chang_cisu==1)
		{
			changButtonCoin=5500;
			changButtonCoinText.text=changButtonCoin.ToString();
		}
		if(chang_cisu==2)
		{
			changButtonCoin=7500;
			changButtonCoinText.text=changButtonCoin.ToString();
		}
		if(chang_cisu==3)
		{
			changButtonCoin=9500;
			changButtonCoinText.text=changButtonCoin.ToString();
		}
		if(chang_cisu==4)
		{
			changButtonCoin=15500;
			changButtonCoinText.text=changButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// ZhuanSi prices 15, 25, 35, 45 and 85, each 5 above the tian table.
	/// </summary>
	void changButton_zhuanSi_suzi()
	{
		if(chang_cisu==0)
		{
			changButtonZhuanSi=15;
			changButtonZhuanSiText.text=changButtonZhuanSi.ToString();
		}
		if(chang_cisu==1)
		{
			changButtonZhuanSi=25;
			changButtonZhuanSiText.text=changButtonZhuanSi.ToString();
		}
		if(chang_cisu==2)
		{
			changButtonZhuanSi=35;
			changButtonZhuanSiText.text=changButtonZhuanSi.ToString();
		}
		if(chang_cisu==3)
		{
			changButtonZhuanSi=45;
			changButtonZhuanSiText.text=changButtonZhuanSi.ToString();
		}
		if(chang_cisu==4)
		{
			changButtonZhuanSi=85;
			changButtonZhuanSiText.text=changButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// Effect labels run from 18 to 26, for example "18-20" at level 1; they match the changCoin
	/// values saved by changKeLiUp.
	/// </summary>
	void changPrice_m(){
		if(chang_cisu==1)
		{
			changPriceTu=18;
			changPriceTuText.text=changPriceTu.ToString()+"-20";
		}
		if(chang_cisu==2)
		{
			changPriceTu=20;
			changPriceTuText.text=changPriceTu.ToString()+"-22";
		}
		if(chang_cisu==3)
		{
			changPriceTu=22;
			changPriceTuText.text=changPriceTu.ToString()+"-24";
		}
		if(chang_cisu==4)
		{
			changPriceTu=24;
			changPriceTuText.text=changPriceTu.ToString()+"-26";
		}
		if(chang_cisu==5)
		{
			changPriceTu=26;
			changPriceTuText.text=changPriceTu.ToString();
		}
	}

	/// <summary>
	/// Same flow as tianQuanUp with the chang prices, saving changCoin to "changCoinsave". Example:
	/// level 0 with 3500 money but 14 ZhuanSi fails the second test and opens inMallCaiDan.
	/// </summary>
	public void changKeLiUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("chang_upsave")) {
			chang_cisu = PlayerPrefs.GetInt ("chang_upsave");
		}
		if (chang_cisu == 0) {
			if (totalMoney >= 3500 & ZhuanSi >= 15) {
				money_g (-3500);
				zhuanSi_g (-15);
				changCoin = 18;
				PlayerPrefs.SetInt ("changCoinsave", changCoin);
				chang_cisu = 1;
				PlayerPrefs.SetInt ("chang_upsave", chang_cisu);
				changcisuText.text = chang_cisu.ToString ();
				changButton_zhuanSi_suzi ();
				changbutton_coin ();
				changPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (chang_cisu == 1) {
			if (totalMoney >= 5500 & ZhuanSi >= 25) {
				money_g (-5500);
				zhuanSi_g (-25);
				changCoin = 20;
				PlayerPrefs.SetInt ("changCoinsave", changCoin);
				chang_cisu = 2;
				PlayerPrefs.SetInt ("chang_upsave", chang_cisu);
				changcisuText.text = chang_cisu.ToString ();
				changButton_zhuanSi_suzi ();
				changbutton_coin ();
				changPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (chang_cisu == 2) {
			if (totalMoney >= 7500 & ZhuanSi >= 35) {
				money_g (-7500);
				zhuanSi_g (-35);
				changCoin = 22;
				PlayerPrefs.SetInt ("changCoinsave", changCoin);
				chang_cisu = 3;
				PlayerPrefs.SetInt ("chang_upsave", chang_cisu);
				changcisuText.text = chang_cisu.ToString ();
				changButton_zhuanSi_suzi ();
				changbutton_coin ();
				changPrice_m ();
				changButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (chang_cisu == 3) {
			if (totalMoney >= 9500 & ZhuanSi >= 45) {
				money_g (-9500);
				zhuanSi_g (-45);
				changCoin = 24;
				PlayerPrefs.SetInt ("changCoinsave", changCoin);
				chang_cisu = 4;
				PlayerPrefs.SetInt ("chang_upsave", chang_cisu);
				changcisuText.text = chang_cisu.ToString ();
				changButton_zhuanSi_suzi ();
				changbutton_coin ();
				changPrice_m ();
				changButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (chang_cisu == 4) {
			// Last step at 15500 and 85; success sets changCoin to 26 and the level to 5 and hides
			// the button.
			if (totalMoney >= 15500 & ZhuanSi >= 85) {
				money_g (-15500);
				zhuanSi_g (-85);
				changCoin = 26;
				PlayerPrefs.SetInt ("changCoinsave", changCoin);
				chang_cisu = 5;
				PlayerPrefs.SetInt ("chang_upsave", chang_cisu);
				changcisuText.text = chang_cisu.ToString ();
				changButton_zhuanSi_suzi ();
				changbutton_coin ();
				changPrice_m ();
				changButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	//5布朗尼
	void brownButton_xiaosi()
	{
		// Hides the brown button at level 5.
		if(brown_cisu>=5)
		{
			brownButton.SetActive(false);
		}
	}
	/// <summary>
	/// Coin prices 3000, 5000, 7000, 10000 and 15000, the same table as red.
	/// </summary>
	void brownbutton_coin(){
		if(brown_cisu==0)
		{
			brownButtonCoin=3000;
			brownButtonCoinText.text=brownButtonCoin.ToString();
		}
		if(brown_cisu==1)
		{
			brownButtonCoin=5000;
			brownButtonCoinText.text=brownButtonCoin.ToString();
		}
		if(brown_cisu==2)
		{
			brownButtonCoin=7000;
			brownButtonCoinText.text=brownButtonCoin.ToString();
		}
		if(brown_cisu==3)
		{
			brownButtonCoin=10000;
			brownButtonCoinText.text=brownButtonCoin.ToString();
		}
		if(brown_cisu==4)
		{
			brownButtonCoin=15000;
			brownButtonCoinText.text=brownButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// ZhuanSi prices 10, 20, 30, 40 and 80.
	/// </summary>
	void brownButton_zhuanSi_suzi()
	{
		if(brown_cisu==0)
		{
			brownButtonZhuanSi=10;
			brownButtonZhuanSiText.text=brownButtonZhuanSi.ToString();
		}
		if(brown_cisu==1)
		{
			brownButtonZhuanSi=20;
			brownButtonZhuanSiText.text=brownButtonZhuanSi.ToString();
		}
		if(brown_cisu==2)
		{
			brownButtonZhuanSi=30;
			brownButtonZhuanSiText.text=brownButtonZhuanSi.ToString();
		}
		if(brown_cisu==3)
		{
			brownButtonZhuanSi=40;
			brownButtonZhuanSiText.text=brownButtonZhuanSi.ToString();
		}
		if(brown_cisu==4)
		{
			brownButtonZhuanSi=80;
			brownButtonZhuanSiText.text=brownButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// Effect labels from 16 to 24, matching the brownCoin values saved by brownUp.
	/// </summary>
	void brownPrice_m(){
		if(brown_cisu==1)
		{
			brownPriceTu=16;
			brownPriceTuText.text=brownPriceTu.ToString()+"-18";
		}
		if(brown_cisu==2)
		{
			brownPriceTu=18;
			brownPriceTuText.text=brownPriceTu.ToString()+"-20";
		}
		if(brown_cisu==3)
		{
			brownPriceTu=20;
			brownPriceTuText.text=brownPriceTu.ToString()+"-22";
		}
		if(brown_cisu==4)
		{
			brownPriceTu=22;
			brownPriceTuText.text=brownPriceTu.ToString()+"-24";
		}
		if(brown_cisu==5)
		{
			brownPriceTu=24;
			brownPriceTuText.text=brownPriceTu.ToString();
		}
	}

	/// <summary>
	/// Same flow and thresholds as redUp, but the level lives under "brown_upsave" and the effect
	/// under "brownCoinsave", so the two upgrades progress independently.
	/// </summary>
	public void brownUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("brown_upsave")) {
			brown_cisu = PlayerPrefs.GetInt ("brown_upsave");
		}
		if (brown_cisu == 0) {
			if (totalMoney >= 3000 & ZhuanSi >= 10) {
				money_g (-3000);
				zhuanSi_g (-10);
				brownCoin = 16;
				PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
				brown_cisu = 1;
				PlayerPrefs.SetInt ("brown_upsave", brown_cisu);
				browncisuText.text = brown_cisu.ToString ();
				brownButton_zhuanSi_suzi ();
				brownbutton_coin ();
				brownPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (brown_cisu == 1) {
			if (totalMoney >= 5000 & ZhuanSi >= 20) {
				money_g (-5000);
				zhuanSi_g (-20);
				brownCoin = 18;
				PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
				brown_cisu = 2;
				PlayerPrefs.SetInt ("brown_upsave", brown_cisu);
				browncisuText.text = brown_cisu.ToString ();
				brownButton_zhuanSi_suzi ();
				brownbutton_coin ();
				brownPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (brown_cisu == 2) {
			if (totalMoney >= 7000 & ZhuanSi >= 30) {
				money_g (-7000);
				zhuanSi_g (-30);
				brownCoin = 20;
				PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
				brown_cisu = 3;
				PlayerPrefs.SetInt ("brown_upsave", brown_cisu);
				browncisuText.text = brown_cisu.ToString ();
				brownButton_zhuanSi_suzi ();
				brownbutton_coin ();
				brownPrice_m ();
				brownButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (brown_cisu == 3) {
			if (totalMoney >= 10000 & ZhuanSi >= 40) {
				money_g (-10000);
				zhuanSi_g (-40);
				brownCoin = 22;
				PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
				brown_cisu = 4;
				PlayerPrefs.SetInt ("brown_upsave", brown_cisu);
				browncisuText.text = brown_cisu.ToString ();
				brownButton_zhuanSi_suzi ();
				brownbutton_coin ();
				brownPrice_m ();
				brownButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (brown_cisu == 4) {
			// Example: level 4 with 20000 money and 80 ZhuanSi passes, leaving 5000 and 0;
			// brownCoin becomes 24 and the level 5.
			if (totalMoney >= 15000 & ZhuanSi >= 80) {
				money_g (-15000);
				zhuanSi_g (-80);
				brownCoin = 24;
				PlayerPrefs.SetInt ("brownCoinsave", brownCoin);
				brown_cisu = 5;
				PlayerPrefs.SetInt ("brown_upsave", brown_cisu);
				browncisuText.text = brown_cisu.ToString ();
				brownButton_zhuanSi_suzi ();
				brownbutton_coin ();
				brownPrice_m ();
				brownButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	//6椰子
	void yeziButton_xiaosi()
	{
		// Hides the yezi button at level 5.
		if(yezi_cisu>=5)
		{
			yeziButton.SetActive(false);
		}
	}
	/// <summary>
	/// Coin prices 3500, 5500, 7500, 9500 and 15500, the same table as chang.
	/// </summary>
	void yezibutton_coin(){
		if(yezi_cisu==0)
		{
			yeziButtonCoin=3500;
			yeziButtonCoinText.text=yeziButtonCoin.ToString();
		}
		if(yezi_cisu==1)
		{
			yeziButtonCoin=5500;
			yeziButtonCoinText.text=yeziButtonCoin.ToString();
		}
		if(yezi_cisu==2)
		{
			yeziButtonCoin=7500;
			yeziButtonCoinText.text=yeziButtonCoin.ToString();
		}
		if(yezi_cisu==3)
		{
			yeziButtonCoin=9500;
			yeziButtonCoinText.text=yeziButtonCoin.ToString();
		}
		if(yezi_cisu==4)
		{
			yeziButtonCoin=15500;
			yeziButtonCoinText.text=yeziButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// ZhuanSi prices 15, 25, 35, 45 and 85.
	/// </summary>
	void yeziButton_zhuanSi_suzi()
	{
		if(yezi_cisu==0)
		{
			yeziButtonZhuanSi=15;
			yeziButtonZhuanSiText.text=yeziButtonZhuanSi.ToString();
		}
		if(yezi_cisu==1)
		{
			yeziButtonZhuanSi=25;
			yeziButtonZhuanSiText.text=yeziButtonZhuanSi.ToString();
		}
		if(yezi_cisu==2)
		{
			yeziButtonZhuanSi=35;
			yeziButtonZhuanSiText.text=yeziButtonZhuanSi.ToString();
		}
		if(yezi_cisu==3)
		{
			yeziButtonZhuanSi=45;
			yeziButtonZhuanSiText.text=yeziButtonZhuanSi.ToString();
		}
		if(yezi_cisu==4)
		{
			yeziButtonZhuanSi=85;
			yeziButtonZhuanSiText.text=yeziButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// Effect labels from 18 to 26, matching the yeziCoin values saved by yeZiUp.
	/// </summary>
	void yeziPrice_m(){
		if(yezi_cisu==1)
		{
			yeziPriceTu=18;
			yeziPriceTuText.text=yeziPriceTu.ToString()+"-20";
		}
		if(yezi_cisu==2)
		{
			yeziPriceTu=20;
			yeziPriceTuText.text=yeziPriceTu.ToString()+"-22";
		}
		if(yezi_cisu==3)
		{
			yeziPriceTu=22;
			yeziPriceTuText.text=yeziPriceTu.ToString()+"-24";
		}
		if(yezi_cisu==4)
		{
			yeziPriceTu=24;
			yeziPriceTuText.text=yeziPriceTu.ToString()+"-26";
		}
		if(yezi_cisu==5)
		{
			yeziPriceTu=26;
			yeziPriceTuText.text=yeziPriceTu.ToString();
		}
	}

	/// <summary>
	/// Same flow as changKeLiUp, keyed by "yezi_upsave" and "yeziCoinsave". Example at level 4: it
	/// needs 15500 money and 85 ZhuanSi, and success sets yeziCoin to 26, the level to 5 and hides
	/// the button.
	/// </summary>
	public void yeZiUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("yezi_upsave")) {
			yezi_cisu = PlayerPrefs.GetInt ("yezi_upsave");
		}
		if (yezi_cisu == 0) {
			if (totalMoney >= 3500 & ZhuanSi >= 15) {
				money_g (-3500);
				zhuanSi_g (-15);
				yeziCoin = 18;
				PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
				yezi_cisu = 1;
				PlayerPrefs.SetInt ("yezi_upsave", yezi_cisu);
				yezicisuText.text = yezi_cisu.ToString ();
				yeziButton_zhuanSi_suzi ();
				yezibutton_coin ();
				yeziPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (yezi_cisu == 1) {
			if (totalMoney >= 5500 & ZhuanSi >= 25) {
				money_g (-5500);
				zhuanSi_g (-25);
				yeziCoin = 20;
				PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
				yezi_cisu = 2;
				PlayerPrefs.SetInt ("yezi_upsave", yezi_cisu);
				yezicisuText.text = yezi_cisu.ToString ();
				yeziButton_zhuanSi_suzi ();
				yezibutton_coin ();
				yeziPrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (yezi_cisu == 2) {
			if (totalMoney >= 7500 & ZhuanSi >= 35) {
				money_g (-7500);
				zhuanSi_g (-35);
				yeziCoin = 22;
				PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
				yezi_cisu = 3;
				PlayerPrefs.SetInt ("yezi_upsave", yezi_cisu);
				yezicisuText.text = yezi_cisu.ToString ();
				yeziButton_zhuanSi_suzi ();
				yezibutton_coin ();
				yeziPrice_m ();
				yeziButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (yezi_cisu == 3) {
			if (totalMoney >= 9500 & ZhuanSi >= 45) {
				money_g (-9500);
				zhuanSi_g (-45);
				yeziCoin = 24;
				PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
				yezi_cisu = 4;
				PlayerPrefs.SetInt ("yezi_upsave", yezi_cisu);
				yezicisuText.text = yezi_cisu.ToString ();
				yeziButton_zhuanSi_suzi ();
				yezibutton_coin ();
				yeziPrice_m ();
				yeziButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (yezi_cisu == 4) {
			if (totalMoney >= 15500 & ZhuanSi >= 85) {
				money_g (-15500);
				zhuanSi_g (-85);
				yeziCoin = 26;
				PlayerPrefs.SetInt ("yeziCoinsave", yeziCoin);
				yezi_cisu = 5;
				PlayerPrefs.SetInt ("yezi_upsave", yezi_cisu);
				yezicisuText.text = yezi_cisu.ToString ();
				yeziButton_zhuanSi_suzi ();
				yezibutton_coin ();
				yeziPrice_m ();
				yeziButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	//7可乐
	void keleButton_xiaosi()
	{
		// Hides the kele button at level 5.
		if(kele_cisu>=5)
		{
			keleButton.SetActive(false);
		}
	}
	/// <summary>
	/// Coin prices 3600, 5600, 7600, 9600 and 15600 for levels 0 to 4.
	/// </summary>
	void kelebutton_coin(){
		if(kele_cisu==0)
		{
			keleButtonCoin=3600;
			keleButtonCoinText.text=keleButtonCoin.ToString();
		}
		if(kele_cisu==1)
		{
			keleButtonCoin=5600;
			keleButtonCoinText.text=keleButtonCoin.ToString();
		}
		if(kele_cisu==2)
		{
			keleButtonCoin=7600;
			keleButtonCoinText.text=keleButtonCoin.ToString();
		}
		if(kele_cisu==3)
		{
			keleButtonCoin=9600;
			keleButtonCoinText.text=keleButtonCoin.ToString();
		}
		if(kele_cisu==4)
		{
			keleButtonCoin=15600;
			keleButtonCoinText.text=keleButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// ZhuanSi prices 16, 26, 36, 46 and 86.
	/// </summary>
	void keleButton_zhuanSi_suzi()
	{
		if(kele_cisu==0)
		{
			keleButtonZhuanSi=16;
			keleButtonZhuanSiText.text=keleButtonZhuanSi.ToString();
		}
		if(kele_cisu==1)
		{
			keleButtonZhuanSi=26;
			keleButtonZhuanSiText.text=keleButtonZhuanSi.ToString();
		}
		if(kele_cisu==2)
		{
			keleButtonZhuanSi=36;
			keleButtonZhuanSiText.text=keleButtonZhuanSi.ToString();
		}
		if(kele_cisu==3)
		{
			keleButtonZhuanSi=46;
			keleButtonZhuanSiText.text=keleButtonZhuanSi.ToString();
		}
		if(kele_cisu==4)
		{
			keleButtonZhuanSi=86;
			keleButtonZhuanSiText.text=keleButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// Effect labels run lower than the other groups, 12 to 20, for example "16-18" at level 3;
	/// they match the keleCoin values saved by keLeUp.
	/// </summary>
	void kelePrice_m(){
		if(kele_cisu==1)
		{
			kelePriceTu=12;
			kelePriceTuText.text=kelePriceTu.ToString()+"-14";
		}
		if(kele_cisu==2)
		{
			kelePriceTu=14;
			kelePriceTuText.text=kelePriceTu.ToString()+"-16";
		}
		if(kele_cisu==3)
		{
			kelePriceTu=16;
			kelePriceTuText.text=kelePriceTu.ToString()+"-18";
		}
		if(kele_cisu==4)
		{
			kelePriceTu=18;
			kelePriceTuText.text=kelePriceTu.ToString()+"-20";
		}
		if(kele_cisu==5)
		{
			kelePriceTu=20;
			kelePriceTuText.text=kelePriceTu.ToString();
		}
	}

	/// <summary>
	/// Same flow as tianQuanUp with the kele prices, saving keleCoin to "keleCoinsave". Example at
	/// level 2: it needs 7600 money and 36 ZhuanSi, and success sets keleCoin to 16 and the level
	/// to 3.
	/// </summary>
	public void keLeUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("kele_upsave")) {
			kele_cisu = PlayerPrefs.GetInt ("kele_upsave");
		}
		if (kele_cisu == 0) {
			if (totalMoney >= 3600 & ZhuanSi >= 16) {
				money_g (-3600);
				zhuanSi_g (-16);
				keleCoin = 12;
				PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
				kele_cisu = 1;
				PlayerPrefs.SetInt ("kele_upsave", kele_cisu);
				kelecisuText.text = kele_cisu.ToString ();
				keleButton_zhuanSi_suzi ();
				kelebutton_coin ();
				kelePrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (kele_cisu == 1) {
			if (totalMoney >= 5600 & ZhuanSi >= 26) {
				money_g (-5600);
				zhuanSi_g (-26);
				keleCoin = 14;
				PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
				kele_cisu = 2;
				PlayerPrefs.SetInt ("kele_upsave", kele_cisu);
				kelecisuText.text = kele_cisu.ToString ();
				keleButton_zhuanSi_suzi ();
				kelebutton_coin ();
				kelePrice_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (kele_cisu == 2) {
			if (totalMoney >= 7600 & ZhuanSi >= 36) {
				money_g (-7600);
				zhuanSi_g (-36);
				keleCoin = 16;
				PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
				kele_cisu = 3;
				PlayerPrefs.SetInt ("kele_upsave", kele_cisu);
				kelecisuText.text = kele_cisu.ToString ();
				keleButton_zhuanSi_suzi ();
				kelebutton_coin ();
				kelePrice_m ();
				keleButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (kele_cisu == 3) {
			if (totalMoney >= 9600 & ZhuanSi >= 46) {
				money_g (-9600);
				zhuanSi_g (-46);
				keleCoin = 18;
				PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
				kele_cisu = 4;
				PlayerPrefs.SetInt ("kele_upsave", kele_cisu);
				kelecisuText.text = kele_cisu.ToString ();
				keleButton_zhuanSi_suzi ();
				kelebutton_coin ();
				kelePrice_m ();
				keleButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (kele_cisu == 4) {
			if (totalMoney >= 15600 & ZhuanSi >= 86) {
				money_g (-15600);
				zhuanSi_g (-86);
				keleCoin = 20;
				PlayerPrefs.SetInt ("keleCoinsave", keleCoin);
				kele_cisu = 5;
				PlayerPrefs.SetInt ("kele_upsave", kele_cisu);
				kelecisuText.text = kele_cisu.ToString ();
				keleButton_zhuanSi_suzi ();
				kelebutton_coin ();
				kelePrice_m ();
				keleButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	//8吉事果
	void jiButton_xiaosi()
	{
		// Hides the ji button at level 5.
		if(ji_cisu>=5)
		{
			jiButton.SetActive(false);
		}
	}
	/// <summary>
	/// Coin prices 3500, 5500, 7500, 9500 and 15500, the same table as chang.
	/// </summary>
	void jibutton_coin(){
		if(ji_cisu==0)
		{
			jiButtonCoin=3500;
			jiButtonCoinText.text=jiButtonCoin.ToString();
		}
		if(ji_cisu==1)
		{
			jiButtonCoin=5500;
			jiButtonCoinText.text=jiButtonCoin.ToString();
		}
		if(ji_cisu==2)
		{
			jiButtonCoin=7500;
			jiButtonCoinText.text=jiButtonCoin.ToString();
		}
		if(ji_cisu==3)
		{
			jiButtonCoin=9500;
			jiButtonCoinText.text=jiButtonCoin.ToString();
		}
		if(ji_cisu==4)
		{
			jiButtonCoin=15500;
			jiButtonCoinText.text=jiButtonCoin.ToString();
		}
	}
	
	/// <summary>
	/// ZhuanSi prices 15, 25, 35, 45 and 85.
	/// </summary>
	void jiButton_zhuanSi_suzi()
	{
		if(ji_cisu==0)
		{
			jiButtonZhuanSi=15;
			jiButtonZhuanSiText.text=jiButtonZhuanSi.ToString();
		}
		if(ji_cisu==1)
		{
			jiButtonZhuanSi=25;
			jiButtonZhuanSiText.text=jiButtonZhuanSi.ToString();
		}
		if(ji_cisu==2)
		{
			jiButtonZhuanSi=35;
			jiButtonZhuanSiText.text=jiButtonZhuanSi.ToString();
		}
		if(ji_cisu==3)
		{
			jiButtonZhuanSi=45;
			jiButtonZhuanSiText.text=jiButtonZhuanSi.ToString();
		}
		if(ji_cisu==4)
		{
			jiButtonZhuanSi=85;
			jiButtonZhuanSiText.text=jiButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// A falling label like kaoLu's but over five levels: "5-4" at level 1 down to "1" at level 5,
	/// matching the jiTime values saved by jiUp.
	/// </summary>
	void jiZuoCi_m(){
		if(ji_cisu==1)
		{
			jiTimeTu=5;
			jiTimeTuText.text=jiTimeTu.ToString()+"-4";
		}
		if(ji_cisu==2)
		{
			jiTimeTu=4;
			jiTimeTuText.text=jiTimeTu.ToString()+"-3";
		}
		if(ji_cisu==3)
		{
			jiTimeTu=3;
			jiTimeTuText.text=jiTimeTu.ToString()+"-2";
		}
		if(ji_cisu==4)
		{
			jiTimeTu=2;
			jiTimeTuText.text=jiTimeTu.ToString()+"-1";
		}
		if(ji_cisu==5)
		{
			jiTimeTu=1;
			jiTimeTuText.text=jiTimeTu.ToString();
		}
	}

	/// <summary>
	/// Same flow as kaoLuUp over five levels, saving jiTime values 5, 4, 3, 2 and 1 to
	/// "jiTimesave". Example: level 3 with exactly 9500 money and 45 ZhuanSi passes and leaves both
	/// at 0; jiTime becomes 2.
	/// </summary>
	public void jiUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("ji_upsave")) {
			ji_cisu = PlayerPrefs.GetInt ("ji_upsave");
		}
		if (ji_cisu == 0) {
			if (totalMoney >= 3500 & ZhuanSi >= 15) {
				money_g (-3500);
				zhuanSi_g (-15);
				jiTime = 5;
				PlayerPrefs.SetInt ("jiTimesave", jiTime);
				ji_cisu = 1;
				PlayerPrefs.SetInt ("ji_upsave", ji_cisu);
				jicisuText.text = ji_cisu.ToString ();
				jiButton_zhuanSi_suzi ();
				jibutton_coin ();
				jiZuoCi_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (ji_cisu == 1) {
			if (totalMoney >= 5500 & ZhuanSi >= 25) {
				money_g (-5500);
				zhuanSi_g (-25);
				jiTime = 4;
				PlayerPrefs.SetInt ("jiTimesave", jiTime);
				ji_cisu = 2;
				PlayerPrefs.SetInt ("ji_upsave", ji_cisu);
				jicisuText.text = ji_cisu.ToString ();
				jiButton_zhuanSi_suzi ();
				jibutton_coin ();
				jiZuoCi_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (ji_cisu == 2) {
			if (totalMoney >= 7500 & ZhuanSi >= 35) {
				money_g (-7500);
				zhuanSi_g (-35);
				jiTime = 3;
				PlayerPrefs.SetInt ("jiTimesave", jiTime);
				ji_cisu = 3;
				PlayerPrefs.SetInt ("ji_upsave", ji_cisu);
				jicisuText.text = ji_cisu.ToString ();
				jiButton_zhuanSi_suzi ();
				jibutton_coin ();
				jiZuoCi_m ();
				jiButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (ji_cisu == 3) {
			if (totalMoney >= 9500 & ZhuanSi >= 45) {
				money_g (-9500);
				zhuanSi_g (-45);
				jiTime = 2;
				PlayerPrefs.SetInt ("jiTimesave", jiTime);
				ji_cisu = 4;
				PlayerPrefs.SetInt ("ji_upsave", ji_cisu);
				jicisuText.text = ji_cisu.ToString ();
				jiButton_zhuanSi_suzi ();
				jibutton_coin ();
				jiZuoCi_m ();
				jiButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (ji_cisu == 4) {
			if (totalMoney >= 15500 & ZhuanSi >= 85) {
				money_g (-15500);
				zhuanSi_g (-85);
				jiTime = 1;
				PlayerPrefs.SetInt ("jiTimesave", jiTime);
				ji_cisu = 5;
				PlayerPrefs.SetInt ("ji_upsave", ji_cisu);
				jicisuText.text = ji_cisu.ToString ();
				jiButton_zhuanSi_suzi ();
				jibutton_coin ();
				jiZuoCi_m ();
				jiButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
//9炮弹强度
	void paoButton_xiaosi()
	{
		// Hides the pao button at level 5.
		if(pao_cisu>=5)
		{
			paoButton.SetActive(false);
		}
	}
	
	/// <summary>
	/// Shows the ZhuanSi price of the next step: level 1 shows 100, 2 shows 300, 3 shows 600, 4
	/// shows 2000. Level 0 has no branch, so the label keeps its initial text; the first step's
	/// price of 50 appears only in paodanUp.
	/// </summary>
	void paoButton_zhuanSi_suzi()
	{
		if(pao_cisu==1)
		{
			paoButtonZhuanSi=100;
			paoButtonZhuanSiText.text=paoButtonZhuanSi.ToString();
		}
		if(pao_cisu==2)
		{
			paoButtonZhuanSi=300;
			paoButtonZhuanSiText.text=paoButtonZhuanSi.ToString();
		}
		if(pao_cisu==3)
		{
			paoButtonZhuanSi=600;
			paoButtonZhuanSiText.text=paoButtonZhuanSi.ToString();
		}
		if(pao_cisu==4)
		{
			paoButtonZhuanSi=2000;
			paoButtonZhuanSiText.text=paoButtonZhuanSi.ToString();
		}
	}
	/// <summary>
	/// HP labels run "20-30" at level 1 through "50-100" at level 4 and "100" alone at level 5;
	/// they match the HP values saved by paodanUp.
	/// </summary>
	void HP_m(){
		if(pao_cisu==1)
		{
			HPTu=20;
			HPTuText.text=HPTu.ToString()+"-30";
		}
		if(pao_cisu==2)
		{
			HPTu=30;
			HPTuText.text=HPTu.ToString()+"-40";
		}
		if(pao_cisu==3)
		{
			HPTu=40;
			HPTuText.text=HPTu.ToString()+"-50";
		}
		if(pao_cisu==4)
		{
			HPTu=50;
			HPTuText.text=HPTu.ToString()+"-100";
		}
		if(pao_cisu==5)
		{
			HPTu=100;
			HPTuText.text=HPTu.ToString();
		}
	}

	/// <summary>
	/// Same flow as the other handlers, but only ZhuanSi is tested and spent; money is reloaded yet
	/// left unchanged. Steps cost 50, 100, 300, 600 and 2000, and HP becomes 20, 30, 40, 50 and
	/// 100, saved to "qiangHPsave". Example: level 1 with 120 ZhuanSi pays 100, leaving 20; HP
	/// becomes 30 and the level 2.
	/// </summary>
	public void paodanUp(){
		audi.PlayOneShot (anNiuSound);
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}
		if (PlayerPrefs.HasKey ("pao_upsave")) {
			pao_cisu = PlayerPrefs.GetInt ("pao_upsave");
		}
		if (pao_cisu == 0) {
			if (ZhuanSi >= 50) {
				zhuanSi_g (-50);
				HP = 20;
				PlayerPrefs.SetInt ("qiangHPsave", HP);
				pao_cisu = 1;
				PlayerPrefs.SetInt ("pao_upsave", pao_cisu);
				paocisuText.text = pao_cisu.ToString ();
				paoButton_zhuanSi_suzi ();
				HP_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (pao_cisu == 1) {
			if (ZhuanSi >= 100) {
				zhuanSi_g (-100);
				HP = 30;
				PlayerPrefs.SetInt ("qiangHPsave", HP);
				pao_cisu = 2;
				PlayerPrefs.SetInt ("pao_upsave", pao_cisu);
				paocisuText.text = pao_cisu.ToString ();
				paoButton_zhuanSi_suzi ();
				HP_m ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (pao_cisu == 2) {
			if (ZhuanSi >= 300) {
				zhuanSi_g (-300);
				HP = 40;
				PlayerPrefs.SetInt ("qiangHPsave", HP);
				pao_cisu = 3;
				PlayerPrefs.SetInt ("pao_upsave", pao_cisu);
				paocisuText.text = pao_cisu.ToString ();
				paoButton_zhuanSi_suzi ();
				HP_m ();
				paoButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (pao_cisu == 3) {
			if (ZhuanSi >= 600) {
				zhuanSi_g (-600);
				HP = 50;
				PlayerPrefs.SetInt ("qiangHPsave", HP);
				pao_cisu = 4;
				PlayerPrefs.SetInt ("pao_upsave", pao_cisu);
				paocisuText.text = pao_cisu.ToString ();
				paoButton_zhuanSi_suzi ();
				HP_m ();
				paoButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		} else if (pao_cisu == 4) {
			if (ZhuanSi >= 2000) {
				zhuanSi_g (-2000);
				HP = 100;
				PlayerPrefs.SetInt ("qiangHPsave", HP);
				pao_cisu = 5;
				PlayerPrefs.SetInt ("pao_upsave", pao_cisu);
				paocisuText.text = pao_cisu.ToString ();
				paoButton_zhuanSi_suzi ();
				HP_m ();
				paoButton_xiaosi ();
				audi.PlayOneShot (upgradeSound);
			} else {
				inMallCaiDan.SetActive (true);
			}
		}
	}
	/// <summary>
	/// Leaves the upgrade screen for huaDongDiTu; it toggles only these three objects and is the
	/// exact reverse of upYeMian.
	/// </summary>
	public void fanHuiDiTu(){
		audi.PlayOneShot (anNiuSound);
		upBeiJing.SetActive (false);
		xiangXiDaTu.SetActive (false);
		huaDongDiTu.SetActive (true);
	}
	/// <summary>
	/// Opens the upgrade screen by showing upBeiJing and xiangXiDaTu and hiding huaDongDiTu; it
	/// does not reload balances or labels, which were set in Start and by the handlers.
	/// </summary>
	public void upYeMian(){
		audi.PlayOneShot (anNiuSound);
		upBeiJing.SetActive (true);
		xiangXiDaTu.SetActive (true);
		huaDongDiTu.SetActive (false);
	}
	/// <summary>
	/// Closes guankacaidan and its zheZhaoObj together, then plays the click sound; the upgrade
	/// panels are left as they are.
	/// </summary>
	public void guanbi()
	{
		guankacaidan.SetActive (false);
		zheZhaoObj.SetActive (false);
		audi.PlayOneShot (anNiuSound);
	}
	
}
