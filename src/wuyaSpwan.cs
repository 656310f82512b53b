/*
 * Spawns enemies into up to four lanes and adds each new instance to dianji.ins.allwuya, where
 * paodan looks for targets. How many lanes run depends on dianji.g: none below 25, one from 25 up
 * to below 26, two from 26 to 29, three from 30 to 35, and all four from 36 up. A lane spawns once
 * its timer in dianji.ins has reached 20 seconds, its wuyaShow flag is false and its breadName is
 * not "空". This component never lowers those timers; wuya.Update sets a lane's timer back to 0
 * when that lane's enemy dies.
 */
using UnityEngine;

public class wuyaSpwan : MonoBehaviour
{

    public GameObject wuyaObj1;
    public GameObject wuyaObj2;
    public GameObject wuyaObj3;
    public GameObject wuyaObj4;
    public Transform wuyaweizi;
    public Transform wuyaweizi2;
    public Transform wuyaweizi3;
    public Transform wuyaweizi4;
    private AudioSource audi;
    public AudioClip wuyaaudio;
    /// <summary>
    /// Seconds a lane's timer must reach before the lane may spawn; all four lanes share this
    /// value.
    /// </summary>
    private int wuyajiange = 20;

    void Start()
    {
        audi = GetComponent<AudioSource>();
    }

    void Update()
    {

        // An instance on the object named "Main Camera2" does nothing, so the shared timers are
        // advanced only by instances on objects with other names.
        if (this.gameObject.name == "Main Camera2")
        {
            return;
        }

        // Only lane one runs here. The single & evaluates both comparisons but gives the same
        // result as && for these bools.
        if (dianji.g >= 25 & dianji.g < 26)
        {
            dianji.ins.wuyatimer += Time.deltaTime;

            if ((dianji.ins.wuyaShow == false) & (dianji.ins.wuyatimer >= wuyajiange) && dianji.ins.breadName1 != "空")
            {
                // Instantiate names the copy after the prefab plus "(Clone)", and wuya.Update
                // picks which timer to reset by that name. Renaming a prefab therefore stops its
                // lane's timer from being reset on death.
                GameObject wuya_die = Instantiate(wuyaObj1, wuyaweizi.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die);
                audi.PlayOneShot(wuyaaudio);
            }
        }



        //陆地第二条路开门
        if (dianji.g >= 26 & dianji.g <= 29)
        {
            dianji.ins.wuyatimer += Time.deltaTime;
            dianji.ins.wuyatimer2 += Time.deltaTime;

            // Each lane has its own timer and flag, so one lane reaching 20 seconds does not make
            // another lane spawn.
            if ((dianji.ins.wuyaShow == false) & (dianji.ins.wuyatimer >= wuyajiange) && dianji.ins.breadName1 != "空")
            {
                GameObject wuya_die = Instantiate(wuyaObj1, wuyaweizi.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die);
                audi.PlayOneShot(wuyaaudio);
            }
            if ((dianji.ins.wuyaShow2 == false) & (dianji.ins.wuyatimer2 >= wuyajiange) && dianji.ins.breadName2 != "空")
            {
                GameObject wuya_die2 = Instantiate(wuyaObj2, wuyaweizi2.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die2);
                audi.PlayOneShot(wuyaaudio);
            }

        }


        //陆地第三条路开门
        if (dianji.g >= 30 & dianji.g <= 35)
        {

            dianji.ins.wuyatimer += Time.deltaTime;
            dianji.ins.wuyatimer2 += Time.deltaTime;
            dianji.ins.wuyatimer3 += Time.deltaTime;

            if ((dianji.ins.wuyaShow == false) & (dianji.ins.wuyatimer >= wuyajiange) && dianji.ins.breadName1 != "空")
            {
                GameObject wuya_die = Instantiate(wuyaObj1, wuyaweizi.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die);
                audi.PlayOneShot(wuyaaudio);
            }
            if ((dianji.ins.wuyaShow2 == false) & (dianji.ins.wuyatimer2 >= wuyajiange) && dianji.ins.breadName2 != "空")
            {
                GameObject wuya_die2 = Instantiate(wuyaObj2, wuyaweizi2.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die2);
                audi.PlayOneShot(wuyaaudio);
            }
            if ((dianji.ins.wuyaShow3 == false) & (dianji.ins.wuyatimer3 >= wuyajiange) && dianji.ins.breadName3 != "空")
            {
                GameObject wuya_die3 = Instantiate(wuyaObj3, wuyaweizi3.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die3);
                audi.PlayOneShot(wuyaaudio);
            }

        }

        // No upper bound: every dianji.g of 36 or more runs all four lanes.
        if (dianji.g >= 36)
        {

            dianji.ins.wuyatimer += Time.deltaTime;
            dianji.ins.wuyatimer2 += Time.deltaTime;
            dianji.ins.wuyatimer3 += Time.deltaTime;
            dianji.ins.wuyatimer4 += Time.deltaTime;

            if ((dianji.ins.wuyaShow == false) & (dianji.ins.wuyatimer >= wuyajiange) && dianji.ins.breadName1 != "空")
            {
                GameObject wuya_die = Instantiate(wuyaObj1, wuyaweizi.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die);
                audi.PlayOneShot(wuyaaudio);
            }
            if ((dianji.ins.wuyaShow2 == false) & (dianji.ins.wuyatimer2 >= wuyajiange) && dianji.ins.breadName2 != "空")
            {
                GameObject wuya_die2 = Instantiate(wuyaObj2, wuyaweizi2.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die2);
                audi.PlayOneShot(wuyaaudio);
            }
            if ((dianji.ins.wuyaShow3 == false) & (dianji.ins.wuyatimer3 >= wuyajiange) && dianji.ins.breadName3 != "空")
            {
                GameObject wuya_die3 = Instantiate(wuyaObj3, wuyaweizi3.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die3);
                audi.PlayOneShot(wuyaaudio);
            }

            // Lane four checks the same three conditions, using wuyaShow4, wuyatimer4 and
            // breadName4.
            if ((dianji.ins.wuyaShow4 == false) & (dianji.ins.wuyatimer4 >= wuyajiange) && dianji.ins.breadName4 != "空")
            {
                GameObject wuya_die4 = Instantiate(wuyaObj4, wuyaweizi4.position, transform.rotation);
                dianji.ins.allwuya.Add(wuya_die4);
                audi.PlayOneShot(wuyaaudio);
            }

        }

    }
}
