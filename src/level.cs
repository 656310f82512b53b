/*
 * Awards level-ups when the scene starts, using saved progress, and pays each level's coin and gem
 * reward. Start reads the saved level, jinYan and passMax_m2 values, then runs a fixed chain of
 * tier checks in order. Tiers up to 11 need both jinYan and dianji.g thresholds; tiers from 11 on
 * need pass_max2. Each passing tier raises lv, saves it, updates both level texts, credits coins
 * through money_L and gems through zhuanSi_L, shows the reward panel and plays the level-up sound.
 * Because lv rises inside the chain, one Start can pass several tiers in a row.
 */
using UnityEngine;
using UnityEngine.UI;

public class level : MonoBehaviour {
	public Text lvtext;   //主场景关卡
	public Text lvtext2;

	/// <summary>
	/// Starts at 1 when no lvsave key exists. The tier checks compare against this value as it
	/// rises within Start.
	/// </summary>
	private int lv=1;
	/// <summary>
	/// Stays 0 without jinYanSave, so none of the first ten tiers can pass.
	/// </summary>
	private int jinYan;
	/// <summary>
	/// Used as the base in money_L only when moneysave is missing.
	/// </summary>
	private int totalMoney=0;
	private int ZhuanSi;

	public Text ZhuanSiText;
	public Text totalMoneyText;

	public GameObject jiangLiObj;
	/// <summary>
	/// Reward amounts shown on the panel. Each passing tier overwrites them, so after a cascade the
	/// panel shows only the last tier's amounts, not the sum.
	/// </summary>
	private int jiangliCoin;
	private int jiangliZuansi;
	public Text jiangliCoinText;
	public Text jiangliZuansiText;

	private int ci;
	/// <summary>
	/// Read from passMax_m2. At 0, no tier from 11 upward passes.
	/// </summary>
	private int pass_max2;

	void Start () {
		if (PlayerPrefs.HasKey ("lvsave")) {
			lv = PlayerPrefs.GetInt ("lvsave");
		}
		if (PlayerPrefs.HasKey ("jinYanSave")) {
			jinYan = PlayerPrefs.GetInt ("jinYanSave");
		}
		if (PlayerPrefs.HasKey ("passMax_m2")) {
			pass_max2 = PlayerPrefs.GetInt ("passMax_m2");
		}

		lvtext.text = lv.ToString ();

		// Thresholds rise from block to block while the lv bound grows by one, so meeting a later
		// tier means the earlier ones are met too. Example: lv 1, jinYan 700 and dianji.g 6 pass
		// the first two blocks (lv 3, 490 coins, 4 gems) and stop at the third, which needs 1000.
		if (jinYan >= 300 & dianji.g>=3 & lv<=1) {
			lv++;

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			// Each call rereads moneysave, so rewards from several tiers in one Start add up in
			// storage.
			money_L (230);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			PlayerPrefs.SetInt ("lvsave", lv);
			// The panel stays up for two seconds and then its object is destroyed, so it can
			// appear only once per scene load.
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 230;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 600 & dianji.g>=6 & lv<=2) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (260);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 260;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 1000 & dianji.g>=10 & lv<=3) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (300);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 300;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 1400 & dianji.g>=14 & lv<=4) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (330);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 330;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 1700 & dianji.g>=17 & lv<=5) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (350);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 350;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 2100 & dianji.g>=21 & lv<=6) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (380);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 380;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 2500 & dianji.g>=25 & lv<=7) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (400);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 400;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 2900 & dianji.g>=29 & lv<=8) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (430);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 430;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (jinYan >= 3400 & dianji.g>=34 & lv<=9) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (460);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 460;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		// This last jinYan tier can lift lv from 10 to 11, which lets the pass_max2 tiers that
		// follow run in the same Start.
		if (jinYan >= 3900 & dianji.g>=39 & lv<=10) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (490);
			zhuanSi_L (2);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 490;
			jiangliZuansi = 2;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		// Tiers 11 to 16 depend only on pass_max2 and start at lv 11. From lv 11 with pass_max2 at
		// 40, all six fire: lv 17, 8000 coins, 26 gems. At lv 17 or above no block applies.
		if (pass_max2 >= 5 & lv==11) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (1000);
			zhuanSi_L (4);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 1000;
			jiangliZuansi = 4;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (pass_max2 >= 10 & lv==12) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (1000);
			zhuanSi_L (4);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 1000;
			jiangliZuansi = 4;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (pass_max2 >= 15 & lv==13) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (1000);
			zhuanSi_L (4);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 1000;
			jiangliZuansi = 4;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (pass_max2 >= 20 & lv==14) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (1000);
			zhuanSi_L (4);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 1000;
			jiangliZuansi = 4;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		// From this tier on, each step pays 2000 coins and 5 gems instead of 1000 and 4.
		if (pass_max2 >= 30 & lv==15) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (2000);
			zhuanSi_L (5);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 2000;
			jiangliZuansi = 5;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}
		if (pass_max2 >= 40 & lv==16) {
			lv++;
			PlayerPrefs.SetInt ("lvsave", lv);

			lvtext.text = lv.ToString ();
			lvtext2.text = lv.ToString ();

			money_L (2000);
			zhuanSi_L (5);

			jiangLiObj.SetActive (true);
			Destroy (jiangLiObj, 2.0f);

			guanka.ins.upsound ();
			jiangliCoin = 2000;
			jiangliZuansi = 5;
			jiangliCoinText.text = jiangliCoin.ToString ();
			jiangliZuansiText.text = jiangliZuansi.ToString ();
		}

	}

	/// <summary>
	/// Adds m coins to the saved total, shows it and stores it. With no moneysave key, the base is
	/// the totalMoney field, which is 0 before any call. Example: a saved 1000 plus 230 stores
	/// 1230.
	/// </summary>
	void money_L(int m){
		if (PlayerPrefs.HasKey ("moneysave")) {
			totalMoney = PlayerPrefs.GetInt ("moneysave");
		}
		totalMoney += m;
		totalMoneyText.text = totalMoney.ToString ();
		PlayerPrefs.SetInt ("moneysave", totalMoney);
	}
	/// <summary>
	/// Adds z gems to the total under ZhuanSisave. When that key is missing it starts from
	/// gameManager.zuanshi instead. tangGuo and zizhu use the same key and fallback.
	/// </summary>
	void zhuanSi_L(int z){
		if (PlayerPrefs.HasKey ("ZhuanSisave")) {
			ZhuanSi = PlayerPrefs.GetInt ("ZhuanSisave");
		}else {
			ZhuanSi = gameManager.zuanshi;
		}
		ZhuanSi += z;
		ZhuanSiText.text = ZhuanSi.ToString ();
		PlayerPrefs.SetInt ("ZhuanSisave", ZhuanSi);
	}

	void Update () {
		
	}
}
