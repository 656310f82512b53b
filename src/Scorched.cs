using UnityEngine;

/// <summary>
/// Meat in an oven slot. It cooks in the oven time, then takes the tag "Cooked" so a tap moves it
/// to a plate; left in the oven, it burns into scorchedMeat at exactly the same position.
/// </summary>
public class Scorched : MonoBehaviour {
    //烤焦的肉
    public GameObject scorchedMeat;
    //烤熟后多久烤焦，引导时guideScorched会把时间加回来
    public float timer = 10;
    //烤熟需要的时间
    private float kaoLuTime = 7;

    void Start () {
        if (PlayerPrefs.HasKey("kaoLuTimesave")) {
            kaoLuTime = PlayerPrefs.GetInt("kaoLuTimesave");
        }
    }

    void Update () {
        if (kaoLuTime > 0) {
            kaoLuTime -= Time.deltaTime;
            if (kaoLuTime <= 0) {
                gameObject.tag = "Cooked";
            }
            return;
        }
        timer -= Time.deltaTime;
        if (timer <= 0) {
            Instantiate(scorchedMeat, transform.position, transform.rotation);
            Destroy(gameObject);
        }
    }
}
