/*
 * Once the main tutorial is saved as finished, places a pointer and a second prefab one unit above
 * it on this object. They stay until a click on the object saves the 删除焦面包引导 flag, and destroying
 * this object removes them.
 */
using UnityEngine;

public class guideJiao : MonoBehaviour {
    
    string guideend;
    public GameObject shouZi;
    public GameObject suZi;
    GameObject shouZiObj;
    GameObject suZiObj;
    string delete_JiaoMianBaoGuide;
    // Use this for initialization
    void Start () {
        if (PlayerPrefs.HasKey("引导结束")) {
            guideend = PlayerPrefs.GetString("引导结束");
        }
        if (PlayerPrefs.HasKey("删除焦面包引导")) {
            delete_JiaoMianBaoGuide = PlayerPrefs.GetString("删除焦面包引导");
        }

        if (guideend == "引导结束" & delete_JiaoMianBaoGuide != "删除焦面包引导") {
            shouZiObj = Instantiate(shouZi, transform.position, transform.rotation);
            suZiObj = Instantiate(suZi, transform.position, transform.rotation);
            suZiObj.transform.Translate(0, 1, 0);
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnMouseDown() {
        // Clicks while paused (timeScale 0) are ignored, so the flag is not saved then.
        if(Time.timeScale == 0) {
            return;
        }
        delete_JiaoMianBaoGuide = "删除焦面包引导";
        PlayerPrefs.SetString("删除焦面包引导", delete_JiaoMianBaoGuide);
    }

    /// <summary>
    /// The null checks cover runs where Start created neither helper object.
    /// </summary>
    void OnDestroy() {
        if(shouZiObj != null) {
            Destroy(shouZiObj);
        }
        if (suZiObj != null) {
            Destroy(suZiObj);
        }
    }
}
