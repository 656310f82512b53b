/*
 * Shows one of nine children of xingXiDaTu and hides the rest, choosing by the name of the
 * GameObject this component sits on. Start looks up the nine children by name once and stores them
 * in the fields; datu then reads this object's name, activates the one matching child, deactivates
 * the other eight and plays a sound through guanka.ins. Several objects can each carry a copy
 * pointing at the same parent, so calling datu on any of them leaves only its own child showing.
 */
using UnityEngine;

public class beibao2 : MonoBehaviour {
    /// <summary>
    /// Hidden in the inspector because Start assigns all nine of these from xingXiDaTu's children;
    /// any value set in the editor is overwritten.
    /// </summary>
    [HideInInspector] public GameObject tianQuanObj;
    [HideInInspector] public GameObject kaoLuObj;
    [HideInInspector] public GameObject redObj;
    [HideInInspector] public GameObject changKeLiObj;
    [HideInInspector] public GameObject brownObj;
    [HideInInspector] public GameObject yeZiObj;
    [HideInInspector] public GameObject keLeObj;
    [HideInInspector] public GameObject naiXiObj;
    [HideInInspector] public GameObject paoObj;
    /// <summary>
    /// Must be assigned in the inspector: Start dereferences it for every lookup and throws
    /// NullReferenceException if it is null.
    /// </summary>
    public GameObject xingXiDaTu;

    // Use this for initialization
    void Start () {
        // Transform.Find with a plain name searches only direct children; if a child is renamed or
        // moved deeper, Find returns null, .gameObject throws, and the fields after it stay unset.
        tianQuanObj = xingXiDaTu.transform.Find("甜甜圈大图").gameObject;
        kaoLuObj = xingXiDaTu.transform.Find("烤炉大图").gameObject;
        redObj = xingXiDaTu.transform.Find("红色奶油").gameObject;
        changKeLiObj = xingXiDaTu.transform.Find("长条颗粒").gameObject;
        brownObj = xingXiDaTu.transform.Find("棕色奶油").gameObject;
        yeZiObj = xingXiDaTu.transform.Find("椰子颗粒").gameObject;
        keLeObj = xingXiDaTu.transform.Find("可乐").gameObject;
        naiXiObj = xingXiDaTu.transform.Find("奶昔机").gameObject;
        paoObj = xingXiDaTu.transform.Find("炮弹").gameObject;
    }
	
	// Update is called once per frame
	void Update () {
	}

    /// <summary>
    /// Takes no argument: the choice comes from this.gameObject.name, which must be one of "1" to
    /// "9". Any other name matches no case, so nothing changes and no sound plays. Every case sets
    /// all nine objects, so the result doesn't depend on which child was showing before. Start must
    /// have run first, or the fields are still null.
    /// </summary>
    public void datu()
    {
        switch(this.gameObject.name)
        {
            // Names don't follow field order: "3" shows naiXiObj, "4" shows redObj and "5" shows
            // changKeLiObj, as each case lists.
            case "1":
                tianQuanObj.SetActive(true);
                kaoLuObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                // The sound plays only after the switch, and guanka.ins must already be set when
                // datu runs.
                guanka.ins.sound();
                break;
            case "2":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(true);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                guanka.ins.sound();
                break;
            case "3":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                // The order of SetActive calls inside a case doesn't matter, since each call
                // targets a different object and only the final state of all nine counts.
                paoObj.SetActive(false);
                naiXiObj.SetActive(true);
                guanka.ins.sound();
                break;
            case "4":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                redObj.SetActive(true);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                guanka.ins.sound();
                break;
            case "5":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(true);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                guanka.ins.sound();
                break;
            case "6":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(true);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                guanka.ins.sound();
                break;
            case "7":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(true);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                guanka.ins.sound();
                break;
            case "8":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(true);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                guanka.ins.sound();
                break;
            case "9":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(true);
                guanka.ins.sound();
                break;
        }
    }
}
