/*
 * Writes the integer dianji.ins.money into PlayerPrefs under a key chosen by dianji.g, one key for
 * each value from 1 to 40. money_save2 uses a second set of keys that end in "b". A scene object
 * holding this component publishes itself through the static ins field, so other scripts can reach
 * both save methods without a reference. Both methods read dianji.ins and dianji.g at the moment
 * of the call, so whatever dianji.ins.money holds then is what gets stored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;


/// <summary>
/// Holds no data of its own besides the static instance; every value it saves comes from dianji.
/// </summary>
public class moneySave : MonoBehaviour
{
    /// <summary>
    /// Stays null until this object's Start has run, so a call through moneySave.ins before then,
    /// or with no such object in the scene, throws a NullReferenceException.
    /// </summary>
    public static moneySave ins;
    /// <summary>
    /// Registration happens in Start, not Awake, so scripts whose Start runs earlier in the same
    /// frame may still see ins unset. With several instances, the last one to start wins.
    /// </summary>
    void Start()
    {
        ins = this;
    }


    /// <summary>
    /// Maps dianji.g to a key by plain equality tests. For example, g = 7 writes dianji.ins.money
    /// to "money7" and leaves the other 39 keys untouched. SetInt replaces any earlier value under
    /// that key, and Unity keeps the change in memory until PlayerPrefs.Save runs or the
    /// application quits normally.
    /// </summary>
    public void money_save()
    {
        // The tests are separate ifs rather than else-if, so all 40 are evaluated on every call.
        // Since each compares against a different constant, at most one branch writes.
        if (dianji.g == 1)
        {
            // dianji.ins must already be set here; the value is stored as is, with no check on
            // sign or range.
            PlayerPrefs.SetInt("money1", dianji.ins.money);
        }

        if (dianji.g == 2)
        {
            PlayerPrefs.SetInt("money2", dianji.ins.money);
        }
        if (dianji.g == 3)
        {
            PlayerPrefs.SetInt("money3", dianji.ins.money);
        }
        if (dianji.g == 4)
        {
            PlayerPrefs.SetInt("money4", dianji.ins.money);
        }
        if (dianji.g == 5)
        {
            PlayerPrefs.SetInt("money5", dianji.ins.money);
        }
        if (dianji.g == 6)
        {
            PlayerPrefs.SetInt("money6", dianji.ins.money);
        }
        if (dianji.g == 7)
        {
            PlayerPrefs.SetInt("money7", dianji.ins.money);
        }
        if (dianji.g == 8)
        {
            PlayerPrefs.SetInt("money8", dianji.ins.money);
        }
        if (dianji.g == 9)
        {
            PlayerPrefs.SetInt("money9", dianji.ins.money);
        }
        if (dianji.g == 10)
        {
            PlayerPrefs.SetInt("money10", dianji.ins.money);
        }
        if (dianji.g == 11)
        {
            PlayerPrefs.SetInt("money11", dianji.ins.money);
        }

        if (dianji.g == 12)
        {
            PlayerPrefs.SetInt("money12", dianji.ins.money);
        }
        if (dianji.g == 13)
        {
            PlayerPrefs.SetInt("money13", dianji.ins.money);
        }
        if (dianji.g == 14)
        {
            PlayerPrefs.SetInt("money14", dianji.ins.money);
        }
        if (dianji.g == 15)
        {
            PlayerPrefs.SetInt("money15", dianji.ins.money);
        }
        if (dianji.g == 16)
        {
            PlayerPrefs.SetInt("money16", dianji.ins.money);
        }
        if (dianji.g == 17)
        {
            PlayerPrefs.SetInt("money17", dianji.ins.money);
        }
        if (dianji.g == 18)
        {
            PlayerPrefs.SetInt("money18", dianji.ins.money);
        }
        if (dianji.g == 19)
        {
            PlayerPrefs.SetInt("money19", dianji.ins.money);
        }

        // Keys are written out by hand in each branch, so a change to the naming scheme must be
        // repeated in all 40 branches here and in the matching 40 of money_save2.
        if (dianji.g == 20)
        {
            PlayerPrefs.SetInt("money20", dianji.ins.money);
        }

        if (dianji.g == 21)
        {
            PlayerPrefs.SetInt("money21", dianji.ins.money);
        }

        if (dianji.g == 22)
        {
            PlayerPrefs.SetInt("money22", dianji.ins.money);
        }

        if (dianji.g == 23)
        {
            PlayerPrefs.SetInt("money23", dianji.ins.money);
        }

        if (dianji.g == 24)
        {
            PlayerPrefs.SetInt("money24", dianji.ins.money);
        }

        if (dianji.g == 25)
        {
            PlayerPrefs.SetInt("money25", dianji.ins.money);
        }

        if (dianji.g == 26)
        {
            PlayerPrefs.SetInt("money26", dianji.ins.money);
        }

        if (dianji.g == 27)
        {
            PlayerPrefs.SetInt("money27", dianji.ins.money);
        }

        if (dianji.g == 28)
        {
            PlayerPrefs.SetInt("money28", dianji.ins.money);
        }

        if (dianji.g == 29)
        {
            PlayerPrefs.SetInt("money29", dianji.ins.money);
        }

        if (dianji.g == 30)
        {
            PlayerPrefs.SetInt("money30", dianji.ins.money);
        }

        if (dianji.g == 31)
        {
            PlayerPrefs.SetInt("money31", dianji.ins.money);
        }

        if (dianji.g == 32)
        {
            PlayerPrefs.SetInt("money32", dianji.ins.money);
        }

        if (dianji.g == 33)
        {
            PlayerPrefs.SetInt("money33", dianji.ins.money);
        }

        if (dianji.g == 34)
        {
            PlayerPrefs.SetInt("money34", dianji.ins.money);
        }

        if (dianji.g == 35)
        {
            PlayerPrefs.SetInt("money35", dianji.ins.money);
        }

        if (dianji.g == 36)
        {
            PlayerPrefs.SetInt("money36", dianji.ins.money);
        }

        if (dianji.g == 37)
        {
            PlayerPrefs.SetInt("money37", dianji.ins.money);
        }

        if (dianji.g == 38)
        {
            PlayerPrefs.SetInt("money38", dianji.ins.money);
        }

        if (dianji.g == 39)
        {
            PlayerPrefs.SetInt("money39", dianji.ins.money);
        }

        // Last branch: a dianji.g below 1 or above 40 matches nothing, so the call returns without
        // writing and every existing key keeps its old value.
        if (dianji.g == 40)
        {
            PlayerPrefs.SetInt("money40", dianji.ins.money);
        }


    }

    /// <summary>
    /// Same mapping as money_save but with a "b" suffix; for example, g = 12 writes "money12b". The
    /// two methods never share a key, so saving through one does not change what the other stored.
    /// </summary>
    public void money_save2()
    {
        // Whatever reads these values back must use the same suffixed key. A read of "money12"
        // after money_save2 still returns what money_save last wrote.
        if (dianji.g == 1)
        {
            PlayerPrefs.SetInt("money1b", dianji.ins.money);
        }

        if (dianji.g == 2)
        {
            PlayerPrefs.SetInt("money2b", dianji.ins.money);
        }
        if (dianji.g == 3)
        {
            PlayerPrefs.SetInt("money3b", dianji.ins.money);
        }
        if (dianji.g == 4)
        {
            PlayerPrefs.SetInt("money4b", dianji.ins.money);
        }
        if (dianji.g == 5)
        {
            PlayerPrefs.SetInt("money5b", dianji.ins.money);
        }
        if (dianji.g == 6)
        {
            PlayerPrefs.SetInt("money6b", dianji.ins.money);
        }
        if (dianji.g == 7)
        {
            PlayerPrefs.SetInt("money7b", dianji.ins.money);
        }
        if (dianji.g == 8)
        {
            PlayerPrefs.SetInt("money8b", dianji.ins.money);
        }
        if (dianji.g == 9)
        {
            PlayerPrefs.SetInt("money9b", dianji.ins.money);
        }
        if (dianji.g == 10)
        {
            PlayerPrefs.SetInt("money10b", dianji.ins.money);
        }
        if (dianji.g == 11)
        {
            PlayerPrefs.SetInt("money11b", dianji.ins.money);
        }

        if (dianji.g == 12)
        {
            PlayerPrefs.SetInt("money12b", dianji.ins.money);
        }
        if (dianji.g == 13)
        {
            PlayerPrefs.SetInt("money13b", dianji.ins.money);
        }
        if (dianji.g == 14)
        {
            PlayerPrefs.SetInt("money14b", dianji.ins.money);
        }
        if (dianji.g == 15)
        {
            PlayerPrefs.SetInt("money15b", dianji.ins.money);
        }
        if (dianji.g == 16)
        {
            PlayerPrefs.SetInt("money16b", dianji.ins.money);
        }
        if (dianji.g == 17)
        {
            PlayerPrefs.SetInt("money17b", dianji.ins.money);
        }
        if (dianji.g == 18)
        {
            PlayerPrefs.SetInt("money18b", dianji.ins.money);
        }
        if (dianji.g == 19)
        {
            PlayerPrefs.SetInt("money19b", dianji.ins.money);
        }

        // Every branch reads dianji.ins.money afresh. If another script changes it between a
        // money_save call and a money_save2 call, the two keys for the same dianji.g can hold
        // different amounts.
        if (dianji.g == 20)
        {
            PlayerPrefs.SetInt("money20b", dianji.ins.money);
        }

        if (dianji.g == 21)
        {
            PlayerPrefs.SetInt("money21b", dianji.ins.money);
        }

        if (dianji.g == 22)
        {
            PlayerPrefs.SetInt("money22b", dianji.ins.money);
        }

        if (dianji.g == 23)
        {
            PlayerPrefs.SetInt("money23b", dianji.ins.money);
        }

        if (dianji.g == 24)
        {
            PlayerPrefs.SetInt("money24b", dianji.ins.money);
        }

        if (dianji.g == 25)
        {
            PlayerPrefs.SetInt("money25b", dianji.ins.money);
        }

        if (dianji.g == 26)
        {
            PlayerPrefs.SetInt("money26b", dianji.ins.money);
        }

        if (dianji.g == 27)
        {
            PlayerPrefs.SetInt("money27b", dianji.ins.money);
        }

        if (dianji.g == 28)
        {
            PlayerPrefs.SetInt("money28b", dianji.ins.money);
        }

        if (dianji.g == 29)
        {
            PlayerPrefs.SetInt("money29b", dianji.ins.money);
        }

        if (dianji.g == 30)
        {
            PlayerPrefs.SetInt("money30b", dianji.ins.money);
        }

        if (dianji.g == 31)
        {
            PlayerPrefs.SetInt("money31b", dianji.ins.money);
        }

        if (dianji.g == 32)
        {
            PlayerPrefs.SetInt("money32b", dianji.ins.money);
        }

        if (dianji.g == 33)
        {
            PlayerPrefs.SetInt("money33b", dianji.ins.money);
        }

        if (dianji.g == 34)
        {
            PlayerPrefs.SetInt("money34b", dianji.ins.money);
        }

        if (dianji.g == 35)
        {
            PlayerPrefs.SetInt("money35b", dianji.ins.money);
        }

        if (dianji.g == 36)
        {
            PlayerPrefs.SetInt("money36b", dianji.ins.money);
        }

        if (dianji.g == 37)
        {
            PlayerPrefs.SetInt("money37b", dianji.ins.money);
        }

        if (dianji.g == 38)
        {
            PlayerPrefs.SetInt("money38b", dianji.ins.money);
        }

        if (dianji.g == 39)
        {
            PlayerPrefs.SetInt("money39b", dianji.ins.money);
        }

        // Final branch of the suffixed set; with dianji.g outside 1 to 40, this method also ends
        // without touching PlayerPrefs.
        if (dianji.g == 40)
        {
            PlayerPrefs.SetInt("money40b", dianji.ins.money);
        }



    }
}
