/*
 * Mirrors whether particular instantiated objects are seen by a camera into flags on dianji.ins.
 * Unity calls OnBecameVisible and OnBecameInvisible when this object's renderer enters or leaves
 * view of any camera. Each handler compares the object's name, including the "(Clone)" suffix that
 * Instantiate appends, against ten fixed names and sets the matching flag true or false.
 */
using UnityEngine;

public class isShow : MonoBehaviour 
{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// A clone whose name matches none of the ten strings, or one renamed after Instantiate, never
    /// touches a flag.
    /// </summary>
    void OnBecameVisible()
    {
        if (gameObject.name == "可乐(Clone)")
        {
            dianji.ins.keleShow = true;
        }
        if (gameObject.name == "可乐2(Clone)")
        {
            dianji.ins.keleShow2 = true;
        }
        if (gameObject.name == "可乐3(Clone)")
        {
            dianji.ins.keleShow3 = true;
        }
        if (gameObject.name == "蜘蛛1(Clone)")
        {
            dianji.ins.zizuShow = true;
        }
        if (gameObject.name == "蜘蛛2(Clone)")
        {
            dianji.ins.zizuShow2 = true;
        }
        if (gameObject.name == "蜘蛛3(Clone)")
        {
            dianji.ins.zizuShow3 = true;
        }
        if (gameObject.name == "乌鸦1(Clone)")
        {
            dianji.ins.wuyaShow = true;
        }
        if (gameObject.name == "乌鸦2(Clone)")
        {
            dianji.ins.wuyaShow2 = true;
        }
        if (gameObject.name == "乌鸦3(Clone)")
        {
            dianji.ins.wuyaShow3 = true;
        }
        if (gameObject.name == "乌鸦4(Clone)")
        {
            dianji.ins.wuyaShow4 = true;
        }
    }
    /// <summary>
    /// Invisible is reported only once no camera renders the object any more, so a flag stays true
    /// while any camera still sees it.
    /// </summary>
    void OnBecameInvisible()
    {
        if (gameObject.name == "可乐(Clone)")
        {
            dianji.ins.keleShow = false;
        }
        if (gameObject.name == "可乐2(Clone)")
        {
            dianji.ins.keleShow2 = false;
        }      
        if (gameObject.name == "可乐3(Clone)")
        {
            dianji.ins.keleShow3 = false;
        }
        if (gameObject.name == "蜘蛛1(Clone)")
        {
            dianji.ins.zizuShow = false;
        }
        if (gameObject.name == "蜘蛛2(Clone)")
        {
            dianji.ins.zizuShow2 = false;
        }
        if (gameObject.name == "蜘蛛3(Clone)")
        {
            dianji.ins.zizuShow3 = false;
        }
        if (gameObject.name == "乌鸦1(Clone)")
        {
            dianji.ins.wuyaShow = false;
        }
        if (gameObject.name == "乌鸦2(Clone)")
        {
            dianji.ins.wuyaShow2 = false;
        }
        if (gameObject.name == "乌鸦3(Clone)")
        {
            dianji.ins.wuyaShow3 = false;
        }
        if (gameObject.name == "乌鸦4(Clone)")
        {
            dianji.ins.wuyaShow4 = false;
        }
    }
}
