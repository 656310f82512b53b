/*
 * Shows one large picture out of ten held under a shared parent and hides the rest. Start caches
 * ten children of xingXiDaTu by name. Later, datu reads this GameObject's own name, from "1" to
 * "10", to choose which cached child to activate, then plays a sound through guanka.ins. Start has
 * to run before datu is called, otherwise every cached field is still null and the first SetActive
 * throws.
 */
using UnityEngine;

public class beibao : MonoBehaviour
{
    /// <summary>
    /// Hidden from the Inspector because Start fills all ten of these fields from xingXiDaTu, so
    /// anything assigned by hand would be overwritten.
    /// </summary>
    [HideInInspector]
    public  GameObject tianQuanObj;
    [HideInInspector]
    public  GameObject kaoLuObj;
    [HideInInspector]
    public  GameObject heZiObj;
    [HideInInspector]
    public  GameObject redObj;
    [HideInInspector]
    public  GameObject changKeLiObj;
    [HideInInspector]
    public  GameObject brownObj;
    [HideInInspector]
    public  GameObject yeZiObj;
    [HideInInspector]
    public  GameObject keLeObj;
    [HideInInspector]
    public  GameObject naiXiObj;
    [HideInInspector]
    public  GameObject paoObj;

    /// <summary>
    /// Parent whose children are looked up by name in Start; it must be assigned in the Inspector,
    /// or the first Find call throws a NullReferenceException.
    /// </summary>
    public GameObject xingXiDaTu;

    // Use this for initialization
    void Start ()
    {
        // Transform.Find with a plain name searches direct children only and returns null when
        // none matches. A renamed or missing child therefore makes .gameObject throw here, and
        // Start stops with the remaining fields left null.
        tianQuanObj = xingXiDaTu.transform.Find("甜甜圈大图").gameObject;
        kaoLuObj = xingXiDaTu.transform.Find("烤炉大图").gameObject;
        heZiObj = xingXiDaTu.transform.Find("盒子").gameObject;
        redObj = xingXiDaTu.transform.Find("红色奶油").gameObject;
        changKeLiObj = xingXiDaTu.transform.Find("长条颗粒").gameObject;
        brownObj = xingXiDaTu.transform.Find("棕色奶油").gameObject;
        yeZiObj = xingXiDaTu.transform.Find("椰子颗粒").gameObject;
        keLeObj = xingXiDaTu.transform.Find("可乐").gameObject;
        naiXiObj = xingXiDaTu.transform.Find("奶昔机").gameObject;
        paoObj = xingXiDaTu.transform.Find("炮弹").gameObject;
    }
    
    // Update is called once per frame
    void Update ()
    {
        
    }
    
    /// <summary>
    /// Takes no argument: the choice depends only on gameObject.name, so each object carrying this
    /// script must be named with the number of the picture it opens. Every case sets all ten
    /// objects, so the previously shown picture is hidden. A name outside "1" to "10" matches no
    /// case, changes nothing and plays no sound.
    /// </summary>
    public void datu()
    {
        switch(gameObject.name)
        {
            // Example: on an object named "1", only tianQuanObj ends up active and the other nine
            // are switched off.
            case "1":
                tianQuanObj.SetActive(true);
                kaoLuObj.SetActive(false);
                heZiObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                // The sound plays only after a case has matched, once per call.
                guanka.ins.sound();
                break;
            case "2":               
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(true);
                heZiObj.SetActive(false);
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
                heZiObj.SetActive(true);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                paoObj.SetActive(false);
                guanka.ins.sound();
                break;
            case "4":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                heZiObj.SetActive(false);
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
                heZiObj.SetActive(false);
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
                heZiObj.SetActive(false);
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
                heZiObj.SetActive(false);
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
                heZiObj.SetActive(false);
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
                heZiObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                // Here paoObj is switched off before naiXiObj is switched on; they are separate
                // objects, so the order does not change the result.
                paoObj.SetActive(false);
                naiXiObj.SetActive(true);
                guanka.ins.sound();
                break;
            case "10":
                tianQuanObj.SetActive(false);
                kaoLuObj.SetActive(false);
                heZiObj.SetActive(false);
                redObj.SetActive(false);
                changKeLiObj.SetActive(false);
                brownObj.SetActive(false);
                yeZiObj.SetActive(false);
                keLeObj.SetActive(false);
                naiXiObj.SetActive(false);
                // Case "10" shows paoObj, which every other case hides.
                paoObj.SetActive(true);
                guanka.ins.sound();
                break;
        }
    }
}
