// Scene "2", a level of chapter 2: the oven, plates and creams on the bottom row, drinks on the
// right, four seats on top, spiders on the left, crows above the plates, geese flying across the
// top and the cannon below. World units: x from -8 to 8, y from -5 to 6.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>
    /// Every object is made with Obj or Host.Prefab and wired by hand or by Fill. Host.LoadScene
    /// runs this method with Awake held back, so the order of the steps here decides only which
    /// fields Fill still finds empty, not which component wakes first. Objects made with active
    /// false stay hidden until a script shows them. Their Update does not run meanwhile, because
    /// Host runs behaviours only when their object is active in the hierarchy.
    /// </summary>
    static void BuildLevel()
    {
        // Camera.main finds the first active Camera, which is this one. The dianji on the same
        // object receives most of the references set below.
        GameObject cam = Obj("Main Camera2");
        cam.AddComponent<Camera>();
        cam.AddComponent<AudioSource>();
        dianji d = cam.AddComponent<dianji>();
        Obj("UIpingbi").AddComponent<UIpingbi>();
        Obj("moneySave").AddComponent<moneySave>();
        Obj("AnalyticsEventTracker").AddComponent<AnalyticsEventTracker>();
        // Fill makes a placeholder for each empty public field of gameManager. Fields whose names
        // contain "Store" or "zheZhao" get inactive children.
        Fill(Obj("gameManager").AddComponent<gameManager>(), "Store", "zheZhao");

        // Prefabs are never updated, hit or shown, only cloned. These three are shared by the
        // spiders, crows, geese and both guides, so one change to them reaches all of those.
        GameObject coin = Host.Prefab("金币"), gem = Host.Prefab("钻石"), hand = Host.Prefab("手指");
        GameObject meatSpwan = Tappable("meatSpwan", -6, -3);
        d.meatWeiZi1 = Obj("烤炉1", -4, -1).transform;
        d.meatWeiZi2 = Obj("烤炉2", -3, -1).transform;
        d.meatWeiZi3 = Obj("烤炉3", -2, -1).transform;
        d.meatWeiZi4 = Obj("烤炉4", -1, -1).transform;
        // Of the four ovens, only ovens 2 to 4 get a SpriteRenderer, so oven 1 is never reported
        // visible or invisible.
        foreach (Transform locked in new[] { d.meatWeiZi2, d.meatWeiZi3, d.meatWeiZi4 }) locked.gameObject.AddComponent<SpriteRenderer>();
        d.panziWeiZi1 = Obj("盘子1", 1, -1).transform;
        d.panziWeiZi2 = Obj("盘子2", 2, -1).transform;
        d.panziWeiZi3 = Obj("盘子3", 3, -1).transform;
        d.panziWeiZi4 = Obj("盘子4", 4, -1).transform;
        GameObject red = Tappable("红奶油", 1, -3);
        // Passing false makes the brown, long and coconut cream inactive, while the red cream at
        // (1, -3) starts active.
        d.BrownWan = Tappable("棕色奶油", 2, -3, false);
        d.canKeLiWan = Tappable("长条奶油", 3, -3, false);
        d.yeziWan = Tappable("椰子奶油", 4, -3, false);

        // The burnt meat is a prefab of its own, so a clone of the meat keeps pointing at it.
        // Host.Clone remaps only references that lie inside the cloned object's own tree.
        GameObject scorched = TappablePrefab("scorchedMeat");
        guideJiao jiao = scorched.AddComponent<guideJiao>();
        jiao.shouZi = hand;
        jiao.suZi = Host.Prefab("双击");
        GameObject meat = TappablePrefab("肉");
        // When dianji clones the meat, Scorched.scorchedMeat is copied because it is public. The
        // private cooking time is not copied and starts again at its initial value in each clone.
        meat.AddComponent<Scorched>().scorchedMeat = scorched;
        meat.AddComponent<guideScorched>();
        d.meat1 = meat;
        d.CookedMeat = TappablePrefab("熟面包");
        d.RedBread = TappablePrefab("红奶面包");
        d.changtiaoBread = TappablePrefab("红加料面包");
        d.BrownBread = TappablePrefab("棕色面包");
        d.YeziBread = TappablePrefab("棕色加料面包");
        // The drinks are prefabs with isShow, placed by dianji at the three spots at x = 6, one
        // unit apart going down.
        d.kele = Shown("可乐");
        d.kele2 = Shown("可乐2");
        d.kele3 = Shown("可乐3");
        d.keleTransform = Obj("可乐位置1", 6, -1).transform;
        d.keleTransform2 = Obj("可乐位置2", 6, -2).transform;
        d.keleTransform3 = Obj("可乐位置3", 6, -3).transform;

        // The guest needs an Animator because renwu sets the triggers "着急", "生气" and "离开" on it.
        // The one ticket prefab is shared by all four seats.
        GameObject guest = Host.Prefab("顾客");
        guest.AddComponent<Animator>();
        GameObject ticket = Ticket();
        GameObject[] seats = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            // The seats sit at x = -3 + 2i, giving -3, -1, 1 and 3 at y = 3. Only indices 1 and 3
            // start active. For example, i = 2 gives x = 1 and an inactive seat, so its renwu
            // seats no one until something activates zuowei3.
            seats[i] = Obj("zuowei" + (i + 1), -3 + 2 * i, 3, null, i != 0 && i != 2);
            // The offsets are 0, so each chair sits at its seat's position as that seat's child.
            Obj("椅子", 0, 0, seats[i].transform);
            renwu r = seats[i].AddComponent<renwu>();
            r.guKePrefab = guest;
            r.caidanPrefab = ticket;
        }
        // dianji gets the two seats that start hidden, and the guide gets the two that start
        // active.
        d.zuoweiObj1 = seats[0];
        d.zuoweiObj3 = seats[2];
        d.lajitong = Obj("lajitong", -6, 0);
        d.lajitong.AddComponent<Animator>();
        d.xinObj = Obj("xinObj");
        d.xinObj.AddComponent<Animator>();
        // Both buy menus start hidden. They are handed to paodan and tangGuo below as the menus
        // those scripts open.
        d.buyTangGuoCaidan = Obj("buyTangGuoCaidan", 0, 0, null, false);
        d.buyPaoDanCaidan = Obj("buyPaoDanCaidan", 0, 0, null, false);
        d.storeobj = Obj("store2", 0, 0, null, false);
        Fill(d.storeobj.AddComponent<store2>());
        d.mubiaoCaidanObj = Obj("mubiaoCaidanObj", 0, 0, null, false);
        Fill(d.mubiaoCaidanObj.AddComponent<mubiaoCaiDan>());

        // The cannon at (0, -4.5) starts inactive, so it cannot be tapped until it is shown.
        GameObject cannon = Tappable("炮弹", 0, -4.5f, false);
        cannon.AddComponent<Animator>();
        paodan pao = cannon.AddComponent<paodan>();
        pao.paodanlizi = Host.Prefab("炮弹粒子");
        pao.goMallCaiDan = d.buyPaoDanCaidan;
        // paodan's paodanCoinsu becomes an inactive child. Its already-set paodanlizi and
        // goMallCaiDan are skipped.
        Fill(pao, "paodanCoinsu");
        d.pao = cannon;
        // Fill runs after the hand-wiring above, so it supplies placeholders only for the dianji
        // fields still empty. The eight listed parts name the ones that start hidden.
        Fill(d, "wincaidan", "sibaiCaiDan", "addPeople", "addTimeCaiDan", "TimerUI", "fadeObj", "inMallCaiDan", "HeZiObj");

        guide g = Obj("guide").AddComponent<guide>();
        g.meatSpwanTransform = meatSpwan.transform;
        g.ovenPositonA = d.meatWeiZi1;
        g.redLiaoTransform = red.transform;
        g.keleTransform = d.keleTransform;
        g.heziweizi1 = d.panziWeiZi1;
        g.zuowei2 = seats[1];
        g.zuowei4 = seats[3];
        g.shouZiPrefab = hand;
        // The guide's references to the meat spawn, oven 1, red cream, first drink spot and first
        // plate come from objects made above. Only its remaining empty fields are filled, and
        // timer2text is hidden.
        Fill(g, "timer2text");

        GameObject candy = Obj("tangGuo");
        candy.AddComponent<AudioSource>();
        tangGuo t = candy.AddComponent<tangGuo>();
        t.goMallCaiDan = d.buyTangGuoCaidan;
        // The candy sits at (7, 4), hidden. guide2 below points at its transform, and its trigger
        // image is one unit lower, at (7, 3).
        t.guo = Obj("糖果", 7, 4, null, false);
        t.zuowei1 = seats[0]; t.zuowei2 = seats[1]; t.zuowei3 = seats[2]; t.zuowei4 = seats[3];
        t.oneguo = Host.Prefab("糖果特效");
        Fill(t);
        Fill(Obj("zhanting").AddComponent<zhanting>(), "zhantingcaidan", "loadObj");

        GameObject spawner = Obj("刷怪");
        spawner.AddComponent<AudioSource>();
        zizuSpwan spiders = spawner.AddComponent<zizuSpwan>();
        // The tap target of a spider is the button child that Spider adds, not the spider itself.
        spiders.zizuObj1 = Spider(1, coin, gem);
        spiders.zizuObj2 = Spider(2, coin, gem);
        spiders.zizuObj3 = Spider(3, coin, gem);
        // The three spider spots are stacked on the left at x = -7, at heights 0, 1.5 and 3.
        spiders.zizuweizi = Obj("蜘蛛位置1", -7, 0).transform;
        spiders.zizuweizi2 = Obj("蜘蛛位置2", -7, 1.5f).transform;
        spiders.zizuweizi3 = Obj("蜘蛛位置3", -7, 3).transform;
        wuyaSpwan crows = spawner.AddComponent<wuyaSpwan>();
        crows.wuyaObj1 = Crow(1, coin, gem);
        crows.wuyaObj2 = Crow(2, coin, gem);
        crows.wuyaObj3 = Crow(3, coin, gem);
        crows.wuyaObj4 = Crow(4, coin, gem);
        // The crow spots at x = 1 to 4 and y = 0 sit one unit above the four plates.
        crows.wuyaweizi = Obj("乌鸦位置1", 1, 0).transform;
        crows.wuyaweizi2 = Obj("乌鸦位置2", 2, 0).transform;
        crows.wuyaweizi3 = Obj("乌鸦位置3", 3, 0).transform;
        crows.wuyaweizi4 = Obj("乌鸦位置4", 4, 0).transform;
        // Only the crow spawner is passed to Fill. The spider spawner keeps just the fields set
        // above.
        Fill(crows);

        guide2 g2 = Obj("guide2").AddComponent<guide2>();
        g2.zizu3weizi = spiders.zizuweizi2;
        g2.shouZi = hand;
        g2.tangguochufa = Tappable("糖果触发透明图片", 7, 3, false);
        g2.tanguoweizi = t.guo.transform;
        g2.dapaoweizi = cannon.transform;
        // dapaoweizikong is a bare object at the origin.
        g2.dapaoweizikong = Obj("dapaoweizikong").transform;

        GameObject goose = TappablePrefab("鸿雁");
        goose.AddComponent<SpriteRenderer>();
        goose.AddComponent<Animator>();
        enemy e = goose.AddComponent<enemy>();
        // The health bar is a child 0.6 above the goose's position, so clones carry their own bar.
        e.slider_m = Obj("血条", 0, 0.6f, goose.transform).AddComponent<Slider>();
        e.coinPrefab = coin;
        e.zhuansiPrefab = gem;
        GameObject geese = Obj("buildManage");
        geese.AddComponent<AudioSource>();
        buildManage b = geese.AddComponent<buildManage>();
        b.baozha = Host.Prefab("爆炸");
        // The geese spawn from the top-left corner (-8, 6). The spawn object starts inactive.
        b.enemySpawnObj = Obj("enemySpawn", -8, 6, null, false);
        enemySpawn spawn = b.enemySpawnObj.AddComponent<enemySpawn>();
        // There are 20 waves, and each sends the same goose prefab at rate 1.
        spawn.waves_m = new wave[20];
        for (int i = 0; i < spawn.waves_m.Length; i++) spawn.waves_m[i] = new wave { enemyPrefab = goose, rate = 1 };
        Fill(b);
        // This relies on Fill(b) above having created paokou as a child object. Before that call
        // the field is empty.
        b.paokou.AddComponent<Animator>();
    }

    // Meat, bread (named as dianji serves it) and geese are tapped in the world.
    static GameObject TappablePrefab(string name)
    {
        // Because the collider is on the prefab, every clone gets its own collider where it is
        // placed.
        GameObject go = Host.Prefab(name);
        go.AddComponent<BoxCollider2D>();
        return go;
    }

    // A drink, spider or crow: isShow tells dianji when it is on screen.
    static GameObject Shown(string name)
    {
        GameObject go = TappablePrefab(name);
        go.AddComponent<SpriteRenderer>();
        go.AddComponent<isShow>();
        return go;
    }

    /// <summary>
    /// The body gets no collider. Taps land on the button child, which sits at the spider's own
    /// position and carries the zizhu that receives the coin and gem prefabs.
    /// </summary>
    static GameObject Spider(int lane, GameObject coin, GameObject gem)
    {
        GameObject spider = Host.Prefab("蜘蛛" + lane);
        spider.AddComponent<SpriteRenderer>();
        spider.AddComponent<isShow>();
        GameObject button = Obj("蜘蛛按钮" + lane, 0, 0, spider.transform);
        button.AddComponent<BoxCollider2D>();
        zizhu z = button.AddComponent<zizhu>();
        z.coinPrefab = coin;
        z.zuanSiPrefab = gem;
        return spider;
    }

    /// <summary>
    /// Like the goose, a crow carries a wuya with a health bar 0.6 above it and the coin and gem
    /// prefabs. It has no collider of its own.
    /// </summary>
    static GameObject Crow(int lane, GameObject coin, GameObject gem)
    {
        GameObject crow = Host.Prefab("乌鸦" + lane);
        crow.AddComponent<SpriteRenderer>();
        crow.AddComponent<isShow>();
        crow.AddComponent<Animator>();
        wuya w = crow.AddComponent<wuya>();
        w.slider_m = Obj("血条", 0, 0.6f, crow.transform).AddComponent<Slider>();
        w.coinPrefab = coin;
        w.zhuansiPrefab = gem;
        return crow;
    }

    // The ticket "菜单框": three dish places, a patience bar, and the dishes it can ask for.
    static GameObject Ticket()
    {
        // The three dish spots are offset -0.5, 0 and 0.5 from the ticket, and the patience bar
        // sits 0.5 above it. The seventh dish prefab is "空白".
        GameObject ticket = Host.Prefab("菜单框");
        caidan c = ticket.AddComponent<caidan>();
        c.CaiPosition1 = Obj("位置1", -0.5f, 0, ticket.transform).transform;
        c.CaiPosition2 = Obj("位置2", 0, 0, ticket.transform).transform;
        c.CaiPosition3 = Obj("位置3", 0.5f, 0, ticket.transform).transform;
        c.slider_m = Obj("耐心", 0, 0.5f, ticket.transform).AddComponent<Slider>();
        c.CaiPrefab1 = Host.Prefab("烤熟bread");
        c.CaiPrefab2 = Host.Prefab("红奶bread");
        c.CaiPrefab3 = Host.Prefab("红加料bread");
        c.CaiPrefab4 = Host.Prefab("棕色奶油bread");
        c.CaiPrefab5 = Host.Prefab("棕色加料bread");
        c.CaiPrefab6 = Host.Prefab("菜单可乐");
        c.CaiPrefab7 = Host.Prefab("空白");
        return ticket;
    }
}
