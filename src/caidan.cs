/*
 * Spawns a customer order of up to three dishes at three fixed points and shows a draining wait
 * bar. Start reads progress flags from PlayerPrefs once, rolls an index for each slot,
 * instantiates the matching prefab and registers each real dish in a matching list on dianji.ins,
 * where other code can find it. Update flags the order as finished once all three tracked dish
 * references read null. It lowers the timer only after the guide has ended, and the slider shows
 * the timer as a fraction of dianji.ins.waitCaiTime.
 */
using UnityEngine;
using UnityEngine.UI;

public class caidan : MonoBehaviour
{
    //停放菜的位置
    public Transform CaiPosition1;
    public Transform CaiPosition2;
    public Transform CaiPosition3;
    //需要生成的预制件
    public GameObject CaiPrefab1;
    public GameObject CaiPrefab2;
    public GameObject CaiPrefab3;
    public GameObject CaiPrefab4;
    public GameObject CaiPrefab5;
    public GameObject CaiPrefab6;
    /// <summary>
    /// Prefab7 serves as a blank slot: it is instantiated and parented but never stored in a CaiObj
    /// field or added to a dianji list, so it never holds back caidanOk.
    /// </summary>
    public GameObject CaiPrefab7;
    //储存菜对象
    private GameObject CaiObj1;
    private GameObject CaiObj2;
    private GameObject CaiObj3;
    /// <summary>
    /// Roll results for slots 1, 2 and 3; A and C keep their default 0 unless an unlock branch
    /// assigns them, and 0 in slots 1 and 3 means a blank.
    /// </summary>
    private int A;
    private int B;
    private int C;
    //菜单是否出现完成
    public bool caidanOk;
    //存档
    private string canKeLiSave;
    private string brownSave;
    private string yeziSave;
    public Slider slider_m;//获取进度条的应用
    /// <summary>
    /// Remaining wait time, seeded from dianji.ins.waitCaiTime at the end of Start and lowered in
    /// Update.
    /// </summary>
    public float timer;
    private string guide_end;
    

    // Start is called before the first frame update
    void Start()
    {
        // A flag counts as set only when the stored string equals its own key; a missing key
        // leaves the field null, which fails the comparisons below.
        if (PlayerPrefs.HasKey("长条颗粒解锁"))
        {
            canKeLiSave = PlayerPrefs.GetString("长条颗粒解锁");
        }
        if (PlayerPrefs.HasKey("棕色奶油解锁"))
        {
            brownSave = PlayerPrefs.GetString("棕色奶油解锁");
        }
        if (PlayerPrefs.HasKey("椰子颗粒解锁"))
        {
            yeziSave = PlayerPrefs.GetString("椰子颗粒解锁");
        }
        if (PlayerPrefs.HasKey("引导结束"))
        {
            guide_end = PlayerPrefs.GetString("引导结束");
        }
        if (canKeLiSave != "长条颗粒解锁")
        {
            if (guide_end != "引导结束")
            {
                // During the guide the order is a single fixed dish in slot 2: from guide step 3
                // on it is prefab6 (CaiKeLe), before that prefab2 (CaiRedDreads). Returning
                // afterwards leaves slots 1 and 3 empty, with no blanks.
                if (guide.ins.guideCiSu >= 3)
                {
                    CaiObj2 = GameObject.Instantiate(CaiPrefab6, CaiPosition2.position, this.transform.rotation);
                    dianji.ins.CaiKeLe.Add(CaiObj2);
                }
                else
                {
                    CaiObj2 = GameObject.Instantiate(CaiPrefab2, CaiPosition2.position, this.transform.rotation);
                    dianji.ins.CaiRedDreads.Add(CaiObj2);
                }
          
                if (CaiObj2 != null)
                {
                    CaiObj2.transform.parent = this.transform;
                }
                timer = dianji.ins.waitCaiTime;
                return;
            }
            else
            {
                // Random.Range with ints excludes the upper bound, so B is 0 to 3 while A and C
                // stay 0, giving blanks in slots 1 and 3.
                B = Random.Range(0, 4);
            }
        }
        // The unlock checks run in order and each later one overwrites the earlier rolls, so the
        // widest unlocked range wins. For example, with the brown flag set, all three rolls cover
        // 0 to 5. With only this first flag set, C is never rolled and slot 3 stays blank.
        if(canKeLiSave == "长条颗粒解锁")
        {
            A = Random.Range(0, 5);
            B = Random.Range(0, 5);
        }
        if(brownSave== "棕色奶油解锁")
        {
            A = Random.Range(0, 6);
            B = Random.Range(0, 6);
            C = Random.Range(0, 6);
        }
        if (yeziSave == "椰子颗粒解锁")
        {
            A = Random.Range(0, 7);
            B = Random.Range(0, 7);
            C = Random.Range(0, 7);
        }

        // Slots 1 and 3 map 0 to a blank, and 1 to 6 to prefabs 6, 1, 2, 3, 4 and 5, each added to
        // its own dianji list.
        switch (A)
        {
            case 0:
                GameObject.Instantiate(CaiPrefab7, CaiPosition1.position, this.transform.rotation).transform.parent = this.transform;
                break;
            case 1:
                CaiObj1 = GameObject.Instantiate(CaiPrefab6, CaiPosition1.position, this.transform.rotation);
                dianji.ins.CaiKeLe.Add(CaiObj1);
                break;
            case 2:
                CaiObj1 = GameObject.Instantiate(CaiPrefab1, CaiPosition1.position, this.transform.rotation);
                dianji.ins.CaiDreads.Add(CaiObj1);
                break;
            case 3:
                CaiObj1 = GameObject.Instantiate(CaiPrefab2, CaiPosition1.position, this.transform.rotation);
                dianji.ins.CaiRedDreads.Add(CaiObj1);
                break;
            case 4:
                CaiObj1 = GameObject.Instantiate(CaiPrefab3, CaiPosition1.position, this.transform.rotation);
                dianji.ins.CaiRedDreads_jialiao.Add(CaiObj1);
                break;
            case 5:
                CaiObj1 = GameObject.Instantiate(CaiPrefab4, CaiPosition1.position, this.transform.rotation);
                dianji.ins.CaiBrownDreads.Add(CaiObj1);
                break;
            case 6:
                CaiObj1 = GameObject.Instantiate(CaiPrefab5, CaiPosition1.position, this.transform.rotation);
                dianji.ins.CaiBrownDreads_jialiao.Add(CaiObj1);
                break;
        }
        // Slot 2 has no blank: both 0 and 2 produce prefab1 into CaiDreads, so slot 2 always holds
        // a real dish.
        switch (B)
        {
            case 0:
                CaiObj2 = GameObject.Instantiate(CaiPrefab1, CaiPosition2.position, this.transform.rotation);
                dianji.ins.CaiDreads.Add(CaiObj2);
                break;
            case 1:
                CaiObj2 = GameObject.Instantiate(CaiPrefab6, CaiPosition2.position, this.transform.rotation);
                dianji.ins.CaiKeLe.Add(CaiObj2);
                break;
            case 2:
                CaiObj2 = GameObject.Instantiate(CaiPrefab1, CaiPosition2.position, this.transform.rotation);
                dianji.ins.CaiDreads.Add(CaiObj2);
                break;
            case 3:
                CaiObj2 = GameObject.Instantiate(CaiPrefab2, CaiPosition2.position, this.transform.rotation);
                dianji.ins.CaiRedDreads.Add(CaiObj2);
                break;
            case 4:
                CaiObj2 = GameObject.Instantiate(CaiPrefab3, CaiPosition2.position, this.transform.rotation);
                dianji.ins.CaiRedDreads_jialiao.Add(CaiObj2);
                break;
            case 5:
                CaiObj2 = GameObject.Instantiate(CaiPrefab4, CaiPosition2.position, this.transform.rotation);
                dianji.ins.CaiBrownDreads.Add(CaiObj2);
                break;
            case 6:
                CaiObj2 = GameObject.Instantiate(CaiPrefab5, CaiPosition2.position, this.transform.rotation);
                dianji.ins.CaiBrownDreads_jialiao.Add(CaiObj2);
                break;
        }
        switch (C)
        {
            case 0:
                GameObject.Instantiate(CaiPrefab7, CaiPosition3.position, this.transform.rotation).transform.parent = this.transform;
                break;
            case 1:
                CaiObj3 = GameObject.Instantiate(CaiPrefab6, CaiPosition3.position, this.transform.rotation);
                dianji.ins.CaiKeLe.Add(CaiObj3);
                break;
            case 2:
                CaiObj3 = GameObject.Instantiate(CaiPrefab1, CaiPosition3.position, this.transform.rotation);
                dianji.ins.CaiDreads.Add(CaiObj3);
                break;
            case 3:
                CaiObj3 = GameObject.Instantiate(CaiPrefab2, CaiPosition3.position, this.transform.rotation);
                dianji.ins.CaiRedDreads.Add(CaiObj3);
                break;
            case 4:
                CaiObj3 = GameObject.Instantiate(CaiPrefab3, CaiPosition3.position, this.transform.rotation);
                dianji.ins.CaiRedDreads_jialiao.Add(CaiObj3);
                break;
            case 5:
                CaiObj3 = GameObject.Instantiate(CaiPrefab4, CaiPosition3.position, this.transform.rotation);
                dianji.ins.CaiBrownDreads.Add(CaiObj3);
                break;
            case 6:
                CaiObj3 = GameObject.Instantiate(CaiPrefab5, CaiPosition3.position, this.transform.rotation);
                dianji.ins.CaiBrownDreads_jialiao.Add(CaiObj3);
                break;
        }
        // Dishes are parented only after all three slots are filled; a blank was parented when
        // made. A slot that was never assigned stays null and is skipped.
        if (CaiObj1 != null)
        {
            CaiObj1.transform.parent = this.transform;
        }
        if (CaiObj2 != null)
        {
            CaiObj2.transform.parent = this.transform;
        }
        if (CaiObj3 != null)
        {
            CaiObj3.transform.parent = this.transform;
        }
        // Set after spawning so the bar starts full.
        timer = dianji.ins.waitCaiTime;
    }

    // Update is called once per frame
    void Update()
    {
        // A destroyed Unity object compares equal to null, so once all tracked dishes have been
        // destroyed elsewhere the order is flagged complete. Nothing here sets it back to false.
        if (CaiObj1 == null & CaiObj2 == null & CaiObj3 == null)
        {
            caidanOk = true;
        }
        // Before the guide ends the timer is not lowered, so the bar stays full.
        if(guide_end =="引导结束")
        {
            timer -= Time.deltaTime;
        }
        xuetiao(timer);//进度条的应用
    }
    public void xuetiao(float health2)//进度条的应用
    {
        // Fraction of the wait time left: with waitCaiTime 20 and timer 15 this gives 0.75. The
        // timer is not clamped here and keeps falling below zero.
        slider_m.value = health2 / dianji.ins.waitCaiTime;
    }
}
