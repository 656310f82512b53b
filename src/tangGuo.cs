/*
 * Runs a candy button that spends a saved charge to refresh every occupied seat. Each use resets
 * that seat's wait timers, sets its three renwu flags, fires an animation trigger and shows a
 * short candy effect. Charges start at 3 and persist under guocisusave. When none are left, 90
 * gems from ZhuanSisave buy 10 charges and apply the effect at once; with fewer gems the mall
 * panel opens and the game pauses until goMALLClose resumes it. The button appears only once
 * dianji.g reaches 15.
 */
using UnityEngine;
using UnityEngine.UI;

public class tangGuo : MonoBehaviour {
	/// <summary>
	/// This default holds only until guocisusave exists, and tangGuoAanniu reloads the saved value
	/// on every click.
	/// </summary>
	private int guocisu=3;  //糖果次数

	public GameObject goMallCaiDan;
	public GameObject guo; //15天后糖果按钮出现
	public Text guocisutext;

	public GameObject zuowei1;
	public GameObject zuowei2;
	public GameObject zuowei3;
	public GameObject zuowei4;
	public GameObject oneguo;

	public AudioSource audi;
	public AudioClip dianjisound; //点击糖果按钮声音
	public AudioClip tangguosound; //糖果饼干声音

	private int zuanshi_t;

	void Start () {
		if (dianji.g >= 15) {
			guo.SetActive (true);
		}
		audi = GetComponent<AudioSource> ();
	}

	public void tangGuoAanniu(){
		if (PlayerPrefs.HasKey ("guocisusave")) {
			guocisu = PlayerPrefs.GetInt ("guocisusave");
		}

		// Example: 0 charges and 120 gems leave 30 gems and 10 charges. The purchase applies the
		// effect itself without using a charge, and the return skips the click sound.
		if (guocisu<=0) {
			if (PlayerPrefs.HasKey ("ZhuanSisave")) {
				zuanshi_t = PlayerPrefs.GetInt ("ZhuanSisave");
			} else {
				zuanshi_t = gameManager.zuanshi;
			}

			if (zuanshi_t >= 90) {
				zuanshi_t -= 90;
				PlayerPrefs.SetInt ("ZhuanSisave", zuanshi_t);

				manxue ();
				guocisu+=10;
				guocisutext.text = "×"+guocisu.ToString();
				PlayerPrefs.SetInt ("guocisusave", guocisu);
				return;
			} else if (zuanshi_t < 90) {
				goMallCaiDan.SetActive (true);

				// Pauses only if the game runs at normal speed, which goMALLClose then restores to
				// 1.
				if (Time.timeScale == 1) {
					Time.timeScale = 0;
				}
			}
		} else {
			guocisu--;
			guocisutext.text = "×"+guocisu.ToString();
			PlayerPrefs.SetInt ("guocisusave", guocisu);

			manxue ();
		}

		audi.PlayOneShot (dianjisound);
	}

	private void manxue(){
		// A seat qualifies only when it is active and has at least three children. Its renwu wait
		// time and its caidan timer both reset to dianji.ins.waitCaiTime.
		if (zuowei1.activeSelf && zuowei1.transform.childCount >= 3) {
			zuowei1.GetComponent<renwu> ().cisu1 = true;
			zuowei1.GetComponent<renwu> ().cisu2 = true;
			zuowei1.GetComponent<renwu> ().cisu3 = true;
			zuowei1.GetComponent<renwu> ().waitCaiTime_m = dianji.ins.waitCaiTime;
			zuowei1.GetComponent<renwu> ().obj.GetComponent<Animator>().SetTrigger ("高兴");
			zuowei1.transform.Find ("菜单框(Clone)").GetComponent<caidan> ().timer = dianji.ins.waitCaiTime;

			GameObject guo1 = Instantiate (oneguo, zuowei1.transform.position, transform.rotation);
			// Translate works in local space by default, so the effect moves one unit along its
			// own down axis, which follows this object's rotation.
			guo1.transform.Translate (0f, -1f, 0f);
			Destroy (guo1, 1.0f);
		}
		if (zuowei2.activeSelf && zuowei2.transform.childCount >= 3) {
			zuowei2.GetComponent<renwu> ().cisu1 = true;
			zuowei2.GetComponent<renwu> ().cisu2 = true;
			zuowei2.GetComponent<renwu> ().cisu3 = true;
			zuowei2.GetComponent<renwu> ().waitCaiTime_m = dianji.ins.waitCaiTime;
			zuowei2.GetComponent<renwu> ().obj.GetComponent<Animator>().SetTrigger ("高兴");
			zuowei2.transform.Find ("菜单框(Clone)").GetComponent<caidan> ().timer = dianji.ins.waitCaiTime;

			GameObject guo2 = Instantiate (oneguo, zuowei2.transform.position, transform.rotation);
			guo2.transform.Translate (0f, -1f, 0f);
			Destroy (guo2, 1.0f);
		}
		if (zuowei3.activeSelf && zuowei3.transform.childCount >= 3) {
			zuowei3.GetComponent<renwu> ().cisu1 = true;
			zuowei3.GetComponent<renwu> ().cisu2 = true;
			zuowei3.GetComponent<renwu> ().cisu3 = true;
			zuowei3.GetComponent<renwu> ().waitCaiTime_m = dianji.ins.waitCaiTime;
			zuowei3.GetComponent<renwu> ().obj.GetComponent<Animator>().SetTrigger ("高兴");
			zuowei3.transform.Find ("菜单框(Clone)").GetComponent<caidan> ().timer = dianji.ins.waitCaiTime;

			GameObject guo3 = Instantiate (oneguo, zuowei3.transform.position, transform.rotation);
			guo3.transform.Translate (0f, -1f, 0f);
			Destroy (guo3, 1.0f);
		}
		if (zuowei4.activeSelf && zuowei4.transform.childCount >= 3) {
			zuowei4.GetComponent<renwu> ().cisu1 = true;
			zuowei4.GetComponent<renwu> ().cisu2 = true;
			zuowei4.GetComponent<renwu> ().cisu3 = true;
			zuowei4.GetComponent<renwu> ().waitCaiTime_m = dianji.ins.waitCaiTime;
			zuowei4.GetComponent<renwu> ().obj.GetComponent<Animator>().SetTrigger ("高兴");
			zuowei4.transform.Find ("菜单框(Clone)").GetComponent<caidan> ().timer = dianji.ins.waitCaiTime;

			GameObject guo4 = Instantiate (oneguo, zuowei4.transform.position, transform.rotation);
			guo4.transform.Translate (0f, -1f, 0f);
			Destroy (guo4, 1.0f);
		}

		// Plays once per call, even when no seat qualified.
		audi.PlayOneShot (tangguosound);
	}

	public void goMALLClose(){
		if (Time.timeScale == 0) {
			Time.timeScale = 1;
		}
		goMallCaiDan.SetActive (false);
	}

	void Update () {
		
	}
}
