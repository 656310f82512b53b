// The scenes the scripts load, built in code as the engine's editor would lay them out: the main
// menu, the map "guanka", the loading screen and a level "2" (LevelScene.cs). No art: sprites are
// blank and clips have only a name and a length.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// These strings are the keys given to Host.AddScene. LoadScene and LoadLevelAsync must use
    /// exactly these names.
    /// </summary>
    public const string Menu = "menu", Map = "guanka", Level = "2", Loading = "loading";

    /// <summary>
    /// This must run before the first Host.LoadScene. A name that was never registered only gets
    /// reported as a scene that couldn't be loaded.
    /// </summary>
    public static void Register()
    {
        Host.AddScene(Menu, BuildMenu);
        Host.AddScene(Map, BuildMap);
        Host.AddScene(Loading, BuildLoading);
        Host.AddScene(Level, BuildLevel);
    }

    /// <summary>
    /// The x and y values are added to the parent's world position, not set as a local offset. For
    /// example, 位置1 under a ticket at the origin lands at (-0.5, 0). The parent is assigned before
    /// the position, and the active flag last.
    /// </summary>
    static GameObject Obj(string name, float x = 0, float y = 0, Transform parent = null, bool active = true)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent;
        go.transform.position = (parent is null ? Vector3.zero : parent.position) + new Vector3(x, y, 0);
        go.SetActive(active);
        return go;
    }

    // A world object the player can tap.
    static GameObject Tappable(string name, float x, float y, bool active = true)
    {
        GameObject go = Obj(name, x, y, null, active);
        go.AddComponent<BoxCollider2D>();
        return go;
    }

    // Fills every public field that only needs some object of its type and is still empty with a
    // plain one named after the field: objects and UI as children of the component's object,
    // hidden where the field's name holds one of the given parts; clips with a length; blank sprites.
    static void Fill(Component c, params string[] hidden)
    {
        // Only public instance fields are considered. A field that is already set, or marked
        // HideInInspector, is left as it is. Value types, strings and arrays match no branch, so
        // they are never filled.
        foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(c) != null || f.IsDefined(typeof(HideInInspector))) continue;
            Type t = f.FieldType;
            // Each placeholder clip lasts 0.2 seconds, so anything timed by a clip's length runs
            // briefly.
            if (t == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name, length = 0.2f });
            else if (t == typeof(Sprite)) f.SetValue(c, new Sprite { name = f.Name });
            else if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                // The hidden test is a substring match. Passing "Store" hides any field whose name
                // contains Store, not just a field named exactly that.
                GameObject go = Obj(f.Name, 0, 0, c.transform, !hidden.Any(f.Name.Contains));
                // A GameObject field gets the new child, and a Transform field gets that child's
                // own transform. Any other component type is added to the child through
                // reflection, because the type is known only at run time.
                f.SetValue(c, t == typeof(GameObject) ? go : t == typeof(Transform) ? go.transform
                    : typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(go, null));
            }
        }
    }

    static void BuildMenu()
    {
        GameObject startButton = Obj("start");
        startButton.AddComponent<AudioSource>();
        // start's loadingObj is made inactive.
        Fill(startButton.AddComponent<start>(), "loadingObj");
        Fill(Obj("Set_Volume").AddComponent<Set_Volume>());
        // The AudioSource is added first, so music, and sound on the next line, find it on their
        // object.
        Obj("music").AddComponent<AudioSource>().gameObject.AddComponent<music>();
        Obj("sound").AddComponent<AudioSource>().gameObject.AddComponent<sound>();
        Obj("pingfen").AddComponent<pingfen>();
    }

    static void BuildLoading()
    {
        Fill(Obj("jinDu").AddComponent<jinDu>());
    }

    /// <summary>
    /// The map builds 40 level buttons, each with a lock image, and two rows of 40 badges. All the
    /// badges share the same three star sprites.
    /// </summary>
    static void BuildMap()
    {
        GameObject map = Obj("guanka");
        map.AddComponent<AudioSource>();
        guanka g = map.AddComponent<guanka>();
        // fadeObj gets its Image and fadeIn only after Fill has created it, hidden.
        Fill(g, "fadeObj");
        g.fadeObj.AddComponent<Image>();
        g.fadeObj.AddComponent<fadeIn>();

        Sprite focus = new Sprite { name = "focus" };
        Sprite[] stars = { new Sprite { name = "focus1" }, new Sprite { name = "focus2" }, new Sprite { name = "focus3" } };
        Transform levels = Obj("关卡").transform, badges = Obj("星级").transform, badges2 = Obj("星级2").transform;
        for (int i = 1; i <= 40; i++)
        {
            GameObject button = Obj(i.ToString(), 0, 0, levels);
            button.AddComponent<jiazaiScene2>().focus = focus;
            Obj("锁", 0, 0, button.transform).AddComponent<Image>();
            GameObject badge = Obj(i.ToString(), 0, 0, badges);
            badge.AddComponent<Image>();
            manXin m = badge.AddComponent<manXin>();
            m.focus1 = stars[0]; m.focus2 = stars[1]; m.focus3 = stars[2];
            GameObject badge2 = Obj(i.ToString(), 0, 0, badges2);
            badge2.AddComponent<Image>();
            manXin2 m2 = badge2.AddComponent<manXin2>();
            m2.focus1 = stars[0]; m2.focus2 = stars[1]; m2.focus3 = stars[2];
        }
        Fill(Obj("level").AddComponent<level>(), "jiangLiObj");

        // Store is set before Fill, and BuildStore also sets zheZhao, so Fill skips both fields.
        gameManager gm = Obj("gameManager").AddComponent<gameManager>();
        gm.Store = BuildStore(gm);
        Fill(gm, "zheZhao");

        GameObject up = Obj("upgrade");
        up.AddComponent<AudioSource>();
        upgrade u = up.AddComponent<upgrade>();
        Fill(u, "upBeiJing", "xiangXiDaTu", "inMallCaiDan", "ZhuansiObj");
        guideUpgrade gu = Obj("guideUpgrade").AddComponent<guideUpgrade>();
        // These three references exist only because Fill(u) ran first. Moving this line above it
        // would copy empty fields.
        gu.dituBG = u.huaDongDiTu; gu.UpGradeBg = u.upBeiJing; gu.UpDaTu = u.xiangXiDaTu;
        Fill(gu, "pingfenCandan");
        GameObject up2 = Obj("upgrade2");
        up2.AddComponent<AudioSource>();
        Fill(up2.AddComponent<upgrade2>(), "upBeiJing", "xiangXiDaTu", "inMallCaiDan");
        Fill(Obj("jieSuoUpgrade").AddComponent<jieSuoUpgrade>(), "shengjiAnNiu", "pingfenAnNiu");

        // The second picture set skips "盒子", so it holds nine pictures to match the nine beibao2
        // entries, while the first set holds ten for the ten beibao entries.
        string[] pictures = { "甜甜圈大图", "烤炉大图", "盒子", "红色奶油", "长条颗粒", "棕色奶油", "椰子颗粒", "可乐", "奶昔机", "炮弹" };
        GameObject big = Obj("xingXiDaTu"), big2 = Obj("xingXiDaTu2");
        foreach (string p in pictures)
        {
            Obj(p, 0, 0, big.transform, false);
            if (p != "盒子") Obj(p, 0, 0, big2.transform, false);
        }
        Transform gallery = Obj("图鉴").transform, gallery2 = Obj("图鉴2").transform;
        for (int i = 1; i <= 10; i++) Obj(i.ToString(), 0, 0, gallery).AddComponent<beibao>().xingXiDaTu = big;
        for (int i = 1; i <= 9; i++) Obj(i.ToString(), 0, 0, gallery2).AddComponent<beibao2>().xingXiDaTu = big2;
    }

    // The store opens on its exchange or recharge tab; the gem buttons sit on the recharge tab.
    static GameObject BuildStore(gameManager gm)
    {
        // The store starts hidden, and gameManager opens it.
        GameObject shop = Obj("store", 0, 0, null, false);
        shop.AddComponent<AudioSource>();
        shop.AddComponent<Animator>();
        store s = shop.AddComponent<store>();
        Obj("duihuan", 0, 0, shop.transform).AddComponent<Image>();
        Obj("chongzhi", 0, 0, shop.transform).AddComponent<Image>();
        // Fill supplies the panels the store refers to. The gem buttons below are placed under
        // s.chongzhi_panel, so they need this call when store leaves that field empty.
        Fill(s, "notEnough", "panel", "getTip");
        gm.zheZhao = s.zheZhao;
        // The spinner and the gem-received popup are single inactive root objects, shared by all
        // six purchase buttons.
        GameObject spinner = Obj("zhuanQuan", 0, 0, null, false);
        spinner.AddComponent<zhuanQuan>();
        GameObject got = Obj("GetZuanSiObj", 0, 0, null, false);
        Text gotText = Obj("zuanSiSuText", 0, 0, got.transform).AddComponent<Text>();
        for (int i = 1; i <= 6; i++)
        {
            GameObject button = Obj("zuansi" + i, 0, 0, s.chongzhi_panel.transform);
            purchase p = button.AddComponent<purchase>();
            p.zhuanQuan = spinner; p.GetZuanSiObj = got; p.zuanSiSuText = gotText;
            Fill(p, "chongzhiSiBai");
            IAPButton iap = button.AddComponent<IAPButton>();
            // The product ids come out as zuansi1 to zuansi6, taken from the button names.
            iap.productId = button.name;
            iap.onPurchaseComplete = p.OnPurchaseComplete;
            iap.onPurchaseFailed = p.OnPurchaseFailed;
        }
        return shop;
    }
}
