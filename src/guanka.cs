using UnityEngine;

public class guanka : MonoBehaviour {
    public static guanka ins;
    //开始游戏时设为1
    public static int startShuZhi;
    //关卡里金币不够时清掉，回到地图时打开商店
    public static bool isJiHuoMall = true;
    //地图的渐变遮罩
    public GameObject fadeObj;
    //按钮声音
    public AudioClip anNiuSound;
    //升级声音
    public AudioClip upSound;
    AudioSource audi;

    // Set in Awake, because level and the level buttons use ins in their Start.
    void Awake() {
        ins = this;
        audi = GetComponent<AudioSource>();
    }

    void Start() {
        if (!isJiHuoMall) {
            gameManager.ins.ActiveStore();
            isJiHuoMall = true;
        }
    }

    public void sound() {
        audi.PlayOneShot(anNiuSound);
    }

    public void upsound() {
        audi.PlayOneShot(upSound);
    }
}
