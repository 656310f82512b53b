/*
 * Runs the first-play tutorial, active only while the string saved under 引导结束 differs from that
 * same text. A pointer prefab marks one target at a time, and each expected click, found by a 2D
 * raycast in Update, destroys the pointer and moves it on. The order is meat spawn, an 8 second
 * countdown that leads to the oven, a Cooked item, the red cream, the bread and finally the cola,
 * which saves completion and re-enables zuowei4. The flags bool1 to bool5 make each step fire
 * once, and the steps from the red cream on also require every earlier flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class guide : MonoBehaviour {
    public static guide ins;
    //引导结束状态值
    string guideend;
    //引导次数
    public int guideCiSu;
    //出现的肉的位置
    public Transform meatSpwanTransform;
    //烤箱的位置
    public Transform ovenPositonA;
    //红色奶油位置
    public Transform redLiaoTransform;
    public Transform keleTransform;
    public Transform heziweizi1;
    //作位配置
    public GameObject zuowei4;
    //座位配置1
    public GameObject zuowei2;

    //手指预制件
    public GameObject shouZiPrefab;
    //手指物件
    GameObject obj;

    //肉被点击第一次判断
    bool bool1;
    bool bool2;
    bool bool3;
    bool bool4;
    bool bool5;
    bool onebool;
    bool onebool2;
    float timer;
    public Text timer2text;
    bool jiSiopen;
    /// <summary>
    /// Counts down only after the meat click sets jiSiopen. At zero the pointer moves to the oven.
    /// </summary>
    float timer2 = 8;
    void Awake() {
        ins = this;
        if (PlayerPrefs.HasKey("引导结束")) {
            guideend = PlayerPrefs.GetString("引导结束");
        }
        // zuowei4 stays hidden for the whole tutorial, and the final cola step turns it back on.
        if (guideend != "引导结束") {
            zuowei4.SetActive(false);
        }
        
    }
    // Use this for initialization
    void Start () {
        
        if (guideend != "引导结束") {
            obj = Instantiate(shouZiPrefab, meatSpwanTransform.position, transform.rotation);
        }
        
    }

    // Update is called once per frame
    void Update () {
        if (guideend != "引导结束") {
            timer += Time.deltaTime;

            if (jiSiopen & timer2 >= 0)
            {
                timer2 -= Time.deltaTime;
                // Shows the floor of the time left, so 5.7 displays 5. The countdown stops once
                // timer2 drops below zero.
                float s = Mathf.FloorToInt(timer2);
                if (timer2text.gameObject.activeSelf)
                {
                    timer2text.text = s.ToString();
                }
            }

            // timer2 stays at 8 until the meat click, so this fires only after the countdown ends.
            // onebool2 limits it to one pointer.
            if (timer2 <= 0 & !onebool2)
            {
                timer2text.gameObject.SetActive(false);
                obj = Instantiate(shouZiPrefab, ovenPositonA.position, transform.rotation);
                onebool2 = true;
            }

            // The cola pointer appears once, after the bread step (bool4), with keleShow set, at
            // least three children under zuowei2, and more than 3 seconds since the bread click
            // reset timer.
            if (dianji.ins.keleShow & bool4 & zuowei2.transform.childCount >= 3 & timer > 3 && !onebool)
            {
                obj = Instantiate(shouZiPrefab, keleTransform.position, transform.rotation);
                onebool = true;
            }
            if (zuowei2.transform.childCount >= 3) {
                // While zuowei2 has three or more children, its renwu waiting time is also
                // advanced here by the frame time.
                zuowei2.GetComponent<renwu>().waitCaiTime_m += Time.deltaTime;
                
            }

            if (Input.GetMouseButtonDown(0)) {
                // The ray is cast twice: first as a hit test, since RaycastHit2D converts to bool,
                // then again to read the hit.
                if (Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero)) {
                    RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    if(hit.collider.gameObject.name == "meatSpwan" && !bool1){
                        guideCiSu += 1;
                        Destroy(obj);
                        jiSiopen = true;
                        timer2text.gameObject.SetActive(true);
                        bool1 = true;
                    }
                    // Unlike the later steps, this one does not check bool1. Any Cooked-tagged
                    // object clicked counts, whatever else has been done.
                    if (hit.collider.gameObject.tag == "Cooked" && !bool2){
                        guideCiSu += 1;
                        Destroy(obj);
                        obj = Instantiate(shouZiPrefab, redLiaoTransform.position, transform.rotation);
                        bool2 = true;
                    }
                    if(hit.collider.gameObject.name == "红奶油"&&!bool3 & bool1 & bool2)
                    {
                        guideCiSu += 1;
                        Destroy(obj);
                        obj = Instantiate(shouZiPrefab, heziweizi1.position, transform.rotation);
                        bool3 = true;
                    }
                    if (hit.collider.gameObject.name == "红奶面包(Clone)" && !bool4 & bool3 & bool1 & bool2)
                    {
                        guideCiSu += 1;
                        Destroy(obj);
                        timer = 0;
                        bool4 = true;
                    }
                    if (hit.collider.gameObject.name == "可乐(Clone)" && !bool5 & bool4 & bool3 & bool1 & bool2)
                    {
                        guideCiSu += 1;
                        Destroy(obj);
                        // Saving this string ends the tutorial for later runs, because Awake,
                        // Start and Update all test it.
                        guideend = "引导结束";
                        PlayerPrefs.SetString("引导结束", guideend);
                        zuowei4.SetActive(true);
                        bool5 = true;
                    }
                }
            }
        }
        
    }
}
