/*
 * Handles a click on a spawned pickup. A persisted click counter decides the reward, the matching
 * dianji timer is reset by object name, and the parent object is destroyed.
 */
using UnityEngine;

public class zizhu : MonoBehaviour {
	public GameObject coinPrefab; //金币
	public GameObject zuanSiPrefab; //钻石

	private int money_z;
	private int zuanshi_z;

	private int zizusu;

	void Start () {
		
	}
	
	void Update () {
		
	}

	void OnMouseDown(){
		if (PlayerPrefs.HasKey ("zizususave")) {
			zizusu = PlayerPrefs.GetInt ("zizususave");
		}
		// The counter starts at 0, so clicks 1 to 19 give 5 coins each (95 in total) and the 20th
		// gives 1 gem and resets it to 0.
		zizusu++;
		PlayerPrefs.SetInt ("zizususave", zizusu);
		if (zizusu >= 20) {
			GameObject zuanSi = Instantiate (zuanSiPrefab, transform.position, transform.rotation);
			Destroy (zuanSi, 0.8f);
			if (PlayerPrefs.HasKey ("ZhuanSisave")) {
				zuanshi_z = PlayerPrefs.GetInt ("ZhuanSisave");
			} else {
				zuanshi_z = gameManager.zuanshi;
			}
			zuanshi_z += 1;
			PlayerPrefs.SetInt ("ZhuanSisave", zuanshi_z);
			zizusu = 0;
			PlayerPrefs.SetInt ("zizususave", zizusu);
		}else{
			GameObject coin = Instantiate (coinPrefab,transform.position,transform.rotation);
			Destroy (coin, 0.8f);
			if (PlayerPrefs.HasKey ("moneysave")) {
				money_z = PlayerPrefs.GetInt ("moneysave");
			} else {
				money_z = gameManager.money;
			}
			money_z += 5;
			PlayerPrefs.SetInt ("moneysave", money_z);

			if (dianji.g >= 25) {
				paodan.ins.coinShuaXing ();
			}
		}

		if (dianji.ins != null) {
			dianji.ins.zizusound ();
		}
		// The object's name selects which of the three spawn timers that zizuSpwan advances is
		// restarted.
		if (this.gameObject.name == "蜘蛛按钮1") {
			dianji.ins.zizutimer = 0;
		}
		if (this.gameObject.name == "蜘蛛按钮2") {
			dianji.ins.zizutimer2 = 0;
		}
		if (this.gameObject.name == "蜘蛛按钮3") {
			dianji.ins.zizutimer3 = 0;
		}

		Destroy (this.transform.parent.gameObject);
	}
}
