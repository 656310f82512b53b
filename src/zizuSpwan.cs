/*
 * Each frame once dianji.g reaches 10, advances three spawn timers on dianji.ins. It creates the
 * matching prefab at its position when that timer is at least 11 and its show flag is false. zizhu
 * sets a timer back to zero when its object is clicked.
 */
using UnityEngine;

public class zizuSpwan : MonoBehaviour {
	public GameObject zizuObj1;
	public Transform zizuweizi;
	public GameObject zizuObj2;
	public Transform zizuweizi2;
	public GameObject zizuObj3;
	public Transform zizuweizi3;

	void Start () {
		
	}

	void Update () {
		if (this.gameObject.name == "Main Camera2") {
			return;
		}
		if (dianji.g >= 10) {
			dianji.ins.zizutimer += Time.deltaTime;
			dianji.ins.zizutimer2 += Time.deltaTime;
			dianji.ins.zizutimer3 += Time.deltaTime;
			if (!dianji.ins.zizuShow && dianji.ins.zizutimer >= 11) {
				Instantiate (zizuObj1, zizuweizi.position, transform.rotation);
			}

			if (!dianji.ins.zizuShow2 && dianji.ins.zizutimer2 >= 11) {
				Instantiate (zizuObj2, zizuweizi2.position, transform.rotation);
			}

			if (!dianji.ins.zizuShow3 && dianji.ins.zizutimer3 >= 11) {
				Instantiate (zizuObj3, zizuweizi3.position, transform.rotation);
			}
		}
	}
}
