/*
 * Drives three later tutorials, each gated by a threshold on dianji.g and by a PlayerPrefs string
 * that, once it equals its own completion text, turns that tutorial off for good. The spider
 * tutorial places a pointer when zizuShow2 is set. It finishes after a second of spider activity.
 * The candy tutorial is started from Start with a 5 second delay and finishes when its trigger
 * image is clicked. The cannon tutorial places a pointer after 10 seconds while wuyaShow is set
 * and finishes when 炮弹 is clicked. All three share the single shouZiObj field, so a newer pointer
 * replaces the reference to an older one.
 */
using UnityEngine;

public class guide2 : MonoBehaviour {
    public string zizuguide;
    public Transform zizu3weizi;
    public GameObject shouZi;
    public GameObject shouZiObj;

    bool zizubool;
    bool zizubool2;
    float timer;
    //糖果
    public string tanguoguide;
    public GameObject tangguochufa;
    public Transform tanguoweizi;

    //大炮
    public string dapaoguide;
    public Transform dapaoweizi;
    public Transform dapaoweizikong;
    float timer2;
    bool paodanbool;

    // Use this for initialization
    void Start () {
        if(PlayerPrefs.HasKey("蜘蛛引导结束")){
            zizuguide = PlayerPrefs.GetString("蜘蛛引导结束");
        }
        if (PlayerPrefs.HasKey("糖果引导结束")) {
            tanguoguide = PlayerPrefs.GetString("糖果引导结束");
        }
        if (PlayerPrefs.HasKey("大炮引导结束")) {
            dapaoguide = PlayerPrefs.GetString("大炮引导结束");
        }
        // This check runs only in Start, so the candy pointer appears only if the threshold
        // already holds when the scene starts.
        if(dianji.g >= 15 & tanguoguide != "糖果引导结束") {
            Invoke("tanguoguide_m", 5);
        }
	}

    void tanguoguide_m() {
        tangguochufa.SetActive(true);
        shouZiObj = Instantiate(shouZi, tanguoweizi.position, transform.rotation);
        // Shifts the pointer by (1, -1) along its own axes from the candy position.
        shouZiObj.transform.Translate(1, -1, 0);
    }
	
	// Update is called once per frame
	void Update () {
        //蜘蛛引导
        if (dianji.g >= 10 & zizuguide != "蜘蛛引导结束"){
            // zizubool limits this pointer to once per scene load.
            if (dianji.ins.zizuShow2 & !zizubool) {
                shouZiObj = Instantiate(shouZi, zizu3weizi.position, transform.rotation);
                shouZiObj.transform.Translate(0, -1, 0);
                zizubool = true;
            }
            if (dianji.ins.zizuShow | dianji.ins.zizuShow2 | dianji.ins.zizuShow3) {
                // timer grows only while at least one spider flag is set and is never reset, so
                // the one second can add up across several showings.
                timer += Time.deltaTime;
                if (timer >= 1) {
                    // Passes when at least one of the three flags is clear. For example, zizuShow
                    // true with the other two false passes as soon as the second is reached.
                    if (!dianji.ins.zizuShow | !dianji.ins.zizuShow2 | !dianji.ins.zizuShow3) {
                        if (!zizubool2) {
                            Destroy(shouZiObj);
                            zizuguide = "蜘蛛引导结束";
                            PlayerPrefs.SetString("蜘蛛引导结束", zizuguide);
                            zizubool2 = true;
                        }
                    }
                }
            }
        }
        //糖果引导
        if(dianji.g >= 15 & tanguoguide != "糖果引导结束") {
            if (Input.GetMouseButtonDown(0)) {
                if (Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero)) {
                    RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    if(hit.collider.gameObject.name == "糖果触发透明图片") {
                        Destroy(shouZiObj);
                        tanguoguide = "糖果引导结束";
                        PlayerPrefs.SetString("糖果引导结束", tanguoguide);
                        tangguochufa.SetActive(false);
                        Debug.Log(hit.collider.gameObject.name);
                    }
                }
            }
        }
        //大炮引导
        if(dianji.g >= 25 & dapaoguide != "大炮引导结束") {
            timer2 += Time.deltaTime;
            // timer2 counts from the first frame the threshold holds. At 10 s with wuyaShow set,
            // the pointer appears once.
            if(timer2 >= 10 & dianji.ins.wuyaShow & !paodanbool) {
                shouZiObj = Instantiate(shouZi, dapaoweizi.position, transform.rotation);
                paodanbool = true;
            }
            if (Input.GetMouseButtonDown(0)) {
                if (Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero)) {
                    RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    // Requiring paodanbool means clicks on 炮弹 before the pointer appears do not
                    // finish the tutorial.
                    if(hit.collider.gameObject.name == "炮弹" & paodanbool) {
                        Destroy(shouZiObj);
                        dapaoguide = "大炮引导结束";
                        PlayerPrefs.SetString("大炮引导结束", dapaoguide);
                    }
                }
            }
        }
	}
}
