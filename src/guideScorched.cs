using UnityEngine;

public class guideScorched : MonoBehaviour {
    string guideend;
    // Use this for initialization
    void Start () {
        if (PlayerPrefs.HasKey("引导结束")) {
            guideend = PlayerPrefs.GetString("引导结束");
        }
	}
	
	// Update is called once per frame
	void Update () {
        if (guideend != "引导结束") {
            // Until the tutorial ends, adds extra frame time to Scorched.timer every frame.
            GetComponent<Scorched>().timer += Time.deltaTime;
        }
        
        
	}
}
