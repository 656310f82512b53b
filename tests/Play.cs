using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scenes from a fresh start: empty preferences, normal time, and
// the game's statics as a new run has them. No script may fail along the way.
public abstract class Play : IDisposable
{
    static Play() { Scenes.Register(); }

    protected Play()
    {
        Host.Reset();
        gameManager.money = gameManager.zuanshi = 0;
        dianji.passMax = dianji.passMax2 = 1;
        guanka.isJiHuoMall = true;
        Set_Volume.BG_volume = Set_Volume.Button_volume = 1;
    }

    public void Dispose() { Assert.Empty(Host.Errors); }

    protected static void Do(params string[] commands)
    {
        foreach (string c in commands) Program.Run(c);
    }

    protected static void Load(string scene)
    {
        Host.LoadScene(scene);
        Host.Step(Host.Frame);
    }

    // Opens a level through the map's picker, with its number saved as reached.
    protected static void OpenLevel(int n)
    {
        if (n > 1) PlayerPrefs.SetInt("passMax_m2", n);
        Load(Scenes.Map);
        Do("press 关卡/" + n + " jiaZai", "wait 0.3");
        Assert.Equal(Scenes.Level, Host.Scene);
    }

    // Meat into the first oven, cooked, onto the first plate and creamed red.
    protected static void CookRedBread()
    {
        Do("tap meatSpwan", "wait 7.1", "tap 肉(Clone)", "tap 红奶油");
    }

    protected static int Money() { return dianji.ins.money; }
    protected static renwu Seat(int n) { return Obj("zuowei" + n).GetComponent<renwu>(); }
    protected static int Count(string name) { return Host.Objects.Count(go => go.name == name); }
    protected static Vector3 Last(string name) { return Host.Objects.Last(go => go.name == name).transform.position; }
    protected static GameObject Obj(string path) { return Host.Find(path, true); }
    protected static bool Shown(string path) { return Host.Find(path) != null; }
    protected static string Text(string path) { return Obj(path).GetComponent<Text>().text; }
    protected static string Sprite(string path) { return Obj(path).GetComponent<Image>().sprite?.name; }
    protected static int Int(string key) { return PlayerPrefs.GetInt(key); }
    protected static bool Said(string line) { return Host.Lines.Contains(line); }
}
