using UnityEngine;

/// <summary>
/// A customer seat. An empty seat seats a customer with a ticket a couple of seconds after it
/// empties, while the level still has customers to come. The customer leaves when the ticket is
/// done or the patience runs out, and dianji counts them.
/// </summary>
public class renwu : MonoBehaviour {
    //顾客预制件
    public GameObject guKePrefab;
    //菜单框预制件
    public GameObject caidanPrefab;
    //坐着的顾客
    [HideInInspector]
    public GameObject obj;
    private GameObject caidanObj;
    //顾客的耐心
    public float waitCaiTime_m;
    //耐心过了三分之二、三分之一、用完时各表现一次
    public bool cisu1;
    public bool cisu2;
    public bool cisu3;
    private float timer;
    //本关已经来过的顾客
    private static dianji benGuan;
    private static int laiRen;

    void Update () {
        if (obj == null) {
            timer += Time.deltaTime;
            if (benGuan != dianji.ins) {
                benGuan = dianji.ins;
                laiRen = 0;
            }
            if (timer >= 2 & laiRen < dianji.maxPeoples) {
                zuoXia();
            }
            return;
        }
        waitCaiTime_m -= Time.deltaTime;
        if (cisu1 & waitCaiTime_m <= dianji.ins.waitCaiTime * 2 / 3) {
            obj.GetComponent<Animator>().SetTrigger("着急");
            cisu1 = false;
        }
        if (cisu2 & waitCaiTime_m <= dianji.ins.waitCaiTime / 3) {
            obj.GetComponent<Animator>().SetTrigger("生气");
            cisu2 = false;
        }
        if (cisu3 & waitCaiTime_m <= 0) {
            obj.GetComponent<Animator>().SetTrigger("离开");
            cisu3 = false;
        }
        if (caidanObj.GetComponent<caidan>().caidanOk | waitCaiTime_m <= 0) {
            zouLe();
        }
    }

    //顾客入座，菜单框出现
    void zuoXia() {
        laiRen++;
        obj = Instantiate(guKePrefab, transform.position, transform.rotation);
        obj.transform.parent = transform;
        caidanObj = Instantiate(caidanPrefab, transform.position, transform.rotation);
        caidanObj.transform.Translate(0, 1, 0);
        caidanObj.transform.parent = transform;
        waitCaiTime_m = dianji.ins.waitCaiTime;
        cisu1 = true;
        cisu2 = true;
        cisu3 = true;
    }

    //顾客离开
    void zouLe() {
        Destroy(obj);
        Destroy(caidanObj);
        timer = 0;
        dianji.ins.peoples++;
        dianji.ins.people_m();
    }
}
