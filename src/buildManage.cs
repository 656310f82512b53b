/*
 * Turns left clicks on spawned enemies into hits and shares game state through static fields.
 * Start registers the instance in ins, enables enemySpawnObj after 5 seconds and loads the saved
 * damage. A hit counts only when at least 0.5 seconds have passed since the last counted hit. A
 * counted hit spawns baozha at the hit point for 0.5 s, triggers "kaipao" on paokou, plays both
 * clips and subtracts hp from that enemy.
 */
using System.Collections;
using UnityEngine;

public class buildManage : MonoBehaviour {
    /// <summary>
    /// Count of live enemies. enemy.Start raises it, enemy.OnDestroy lowers it, and enemySpawn
    /// waits for it to reach zero before starting the next wave.
    /// </summary>
    public int E_Count1;
    public static int currentWave = 5;
    public static buildManage ins;
    private bool kaiguan;
    public GameObject baozha;
    private float timer;
    public GameObject paokou;
    private Animator anim_paokou;
    public AudioClip paosuond;
    public AudioClip sousang;
    private AudioSource audi;
    public GameObject enemySpawnObj;
    public ArrayList enemys = new ArrayList();
    /// <summary>
    /// Damage per hit: 10 unless a value is saved under "qiangHPsave".
    /// </summary>
    private int hp = 10;

    // Use this for initialization
    void Start () {
        ins = this;
        anim_paokou = paokou.GetComponent<Animator>();
        audi = GetComponent<AudioSource>();
        Invoke("jihuo", 5);
        if (PlayerPrefs.HasKey("qiangHPsave"))
        {
            hp = PlayerPrefs.GetInt("qiangHPsave");
        }
    }

    void jihuo()
    {
        enemySpawnObj.SetActive(true);
    }

    // Update is called once per frame
    void Update () {
        timer += Time.deltaTime;
        if (Input.GetMouseButtonDown(0))
        {
            // With a zero direction, the raycast returns the collider under the clicked world
            // point.
            if (Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero))
            {
                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                if (hit.collider.gameObject.name == "鸿雁(Clone)" && timer >= 0.5f)
                {
                    GameObject obj = Instantiate(baozha, new Vector2(hit.point.x, hit.point.y), Quaternion.identity);
                    anim_paokou.SetTrigger("kaipao");
                    audi.PlayOneShot(paosuond);
                    Destroy(obj, 0.5f);
                    hit.collider.gameObject.GetComponent<enemy>().hp -= hp;
                    hit.collider.gameObject.GetComponent<enemy>().xuetiao(hit.collider.gameObject.GetComponent<enemy>().hp);
                    hit.collider.gameObject.GetComponent<Animator>().SetTrigger("soushang");
                    audi.PlayOneShot(sousang);
                    Invoke("suoxiao", 2f);
                    timer = 0;
                }
            }
        }
    }
}
