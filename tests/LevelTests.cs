/*
 * Plays levels through the Play base class's helpers: each test opens or loads a level, drives it
 * with taps, presses and waits through Do, and checks scene objects, UI texts, saved preferences
 * and lines the host reports. Paired waits fall just before and just after a timed event, so each
 * pair of checks pins when it happens. Some tests seed preferences or static fields before
 * loading, to skip the tutorial or reach an ending quickly.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Play
{
    [Fact]
    public void BreadIsBakedCreamedAndServedToTheCustomer()
    {
        OpenLevel(1);
        Assert.Equal("900", Text("mubiaoCaidanObj/mubiaoMoneyText"));
        Do("wait 2.5");
        Assert.True(Shown("zuowei2/菜单框(Clone)/红奶bread(Clone)"));
        Do("tap meatSpwan");
        GameObject meat = Obj("肉(Clone)");
        Assert.Equal(Obj("烤炉1").transform.position, meat.transform.position);
        // Cooking finishes between 6.8 and 7.1 seconds after the meat lands on the oven.
        Do("wait 6.8");
        Assert.NotEqual("Cooked", meat.tag);
        Do("wait 0.3");
        Assert.Equal("Cooked", meat.tag);
        Do("tap 肉(Clone)");
        Assert.Equal(Obj("盘子1").transform.position, Obj("熟面包(Clone)").transform.position);
        Do("tap 红奶油", "tap 红奶面包(Clone)");
        // One red bread pays 10 toward the 900 target, so the bar reads 10/900 and the slider
        // holds the same ratio.
        Assert.Equal("10/900", Text("Main Camera2/moneytext"));
        Assert.Equal(10f / 900, Obj("Main Camera2/slider_m").GetComponent<Slider>().value);
        Do("wait 0.1");
        // Within 0.1 seconds of being served, the customer leaves its seat and the people counter
        // drops to 19.
        Assert.Null(Obj("zuowei2/顾客(Clone)"));
        Assert.Equal("19", Text("Main Camera2/peoplestext"));
    }

    [Fact]
    public void BurntMeatIsThrownAwayWithADoubleTap()
    {
        // This is the value the tutorial stores when it ends, so the level starts with the
        // tutorial already finished.
        PlayerPrefs.SetString("引导结束", "引导结束");
        OpenLevel(1);
        // At 17.1 seconds the meat has burnt and been replaced on the oven.
        Do("tap meatSpwan", "wait 17.1");
        Assert.Null(Obj("肉(Clone)"));
        Assert.Equal(Obj("烤炉1").transform.position, Obj("scorchedMeat(Clone)").transform.position);
        Assert.True(Shown("手指(Clone)"));
        // Money is set to 5 and ends at 2, so throwing the burnt meat away costs 3.
        dianji.ins.money = 5;
        Do("tap scorchedMeat(Clone)", "tap scorchedMeat(Clone)");
        Assert.Null(Obj("scorchedMeat(Clone)"));
        Assert.Null(Obj("手指(Clone)"));
        Assert.Equal(2, Money());
        Assert.True(Said("lajitong animates yao"));
        Assert.Equal("删除焦面包引导", PlayerPrefs.GetString("删除焦面包引导"));
        // The burnt meat no longer blocks the oven, so new meat lands there again.
        Do("tap meatSpwan");
        Assert.Equal(Obj("烤炉1").transform.position, Obj("肉(Clone)").transform.position);
    }

    [Fact]
    public void DrinksAreServedAndRefilled()
    {
        PlayerPrefs.SetInt("jiCisave", 3);
        OpenLevel(1);
        Assert.True(Shown("可乐2(Clone)") && Shown("可乐3(Clone)"));
        Do("wait 2.5");
        CookRedBread();
        Do("tap 红奶面包(Clone)", "wait 2.5");
        Assert.True(Shown("zuowei2/菜单框(Clone)/菜单可乐(Clone)"));
        Do("tap 可乐(Clone)");
        // 16 is 10 for the bread plus 6 for the drink.
        Assert.Equal(16, Money());
        // The empty drink spot is refilled between 10.8 and 11.3 seconds after serving.
        Do("wait 10.8");
        Assert.False(Shown("可乐(Clone)"));
        Do("wait 0.5");
        Assert.True(Shown("可乐(Clone)"));
        Assert.True(Said("xinObj animates 滴血"));
    }

    [Fact]
    public void ACustomerLevelIsWonWhenEveryoneIsServed()
    {
        PlayerPrefs.SetInt("passMax_m2", 2);
        // These statics are set before Load so the level holds a single customer with a target of
        // 10, reachable with one red bread.
        dianji.g = 2;
        dianji.maxPeoples = 1;
        dianji.mubiaoMoney = 10;
        Load(Scenes.Level);
        Do("wait 2.5");
        CookRedBread();
        Do("tap 红奶面包(Clone)", "wait 0.2");
        // Serving pays 100, 10 and 10 into the three saves and raises passMax_m2 from 2 to 3.
        Assert.Equal((100, 10, 10, 3), (Int("jinYanSave"), Int("moneysave"), Int("money2b"), Int("passMax_m2")));
        Assert.True(PlayerPrefs.HasKey("长条颗粒解锁"));
        // The win menu appears between 0.2 and 2.2 seconds after the last serve.
        Assert.False(Shown("Main Camera2/wincaidan"));
        Do("wait 2");
        Assert.True(Shown("Main Camera2/wincaidan"));
        Assert.Equal(0, Time.timeScale);
        Do("press Main Camera2 winAgain", "wait 0.1");
        Assert.Equal(Scenes.Map, Host.Scene);
    }

    [Fact]
    public void ShortOfTheTargetMoreCustomersAreOfferedThenTheLevelFails()
    {
        dianji.g = 1;
        dianji.maxPeoples = 1;
        // A target of 100 cannot be met by one bread worth 10, so the level runs short.
        dianji.mubiaoMoney = 100;
        Load(Scenes.Level);
        Do("wait 2.5");
        CookRedBread();
        Do("tap 红奶面包(Clone)", "wait 2.8");
        // The offer of more customers appears between 2.8 and 3.2 seconds after serving.
        Assert.False(Shown("Main Camera2/addPeople"));
        Do("wait 0.4");
        Assert.True(Shown("Main Camera2/addPeople"));
        Assert.Equal(("×20", "+2"), (Text("Main Camera2/zhuanSiXiaoHaotext"), Text("Main Camera2/wenzitext")));
        // Declining the offer leads to the failure menu within a second, with time stopped.
        Do("press Main Camera2 guanbi", "wait 1");
        Assert.True(Shown("Main Camera2/sibaiCaiDan"));
        Assert.Equal(0, Time.timeScale);
        Do("press Main Camera2 returnGuanka", "wait 0.1");
        Assert.Equal(Scenes.Map, Host.Scene);
    }

    [Fact]
    public void ATimedLevelIsWonWhenTheClockEndsAtTheTarget()
    {
        OpenLevel(6);
        Assert.True(Shown("Main Camera2/TimerUI"));
        Assert.Equal("89", Text("Main Camera2/timertext"));
        float left = dianji.timer;
        Do("press Main Camera2 anNiuSOund");
        // The press costs exactly one frame of the timer, so the clock keeps running through it.
        Assert.Equal(left - Host.Frame, dianji.timer, 3);
        // With the target at 0, running out the 90-second clock wins, and 7 is stored after
        // opening level 6.
        dianji.mubiaoMoney = 0;
        Do("wait 90");
        Assert.True(Shown("Main Camera2/wincaidan"));
        Assert.Equal(7, Int("passMax_m2"));
    }

    [Fact]
    public void CandyRestoresEveryCustomersPatience()
    {
        PlayerPrefs.SetString("引导结束", "引导结束");
        OpenLevel(15);
        Assert.True(Shown("糖果"));
        Do("wait 7");
        // After 7 seconds the first seat's patience has fallen into 11..13.
        Assert.InRange(Seat(1).waitCaiTime_m, 11, 13);
        Do("press tangGuo tangGuoAanniu");
        Assert.Equal(2, Int("guocisusave"));
        Assert.Equal("×2", Text("tangGuo/guocisutext"));
        // One candy raises all four seats back to about 17, and the menu's own timer to 17 as
        // well.
        for (int n = 1; n <= 4; n++) Assert.InRange(Seat(n).waitCaiTime_m, 16.9f, 17);
        Assert.Equal(17, Obj("zuowei3/菜单框(Clone)").GetComponent<caidan>().timer, 1);
        Assert.Equal(4, Host.Lines.FindAll(l => l == "顾客(Clone) animates 高兴").Count);
        PlayerPrefs.SetInt("guocisusave", 0);
        PlayerPrefs.SetInt("ZhuanSisave", 100);
        // With no candy left and 100 gems, the press spends 90 gems (100 to 10) and sets the candy
        // count to 10.
        Do("press tangGuo tangGuoAanniu");
        Assert.Equal((10, 10), (Int("ZhuanSisave"), Int("guocisusave")));
        PlayerPrefs.SetInt("guocisusave", 0);
        // With no candy and only 10 gems left, the press opens the candy shop and stops time
        // instead.
        Do("press tangGuo tangGuoAanniu");
        Assert.True(Shown("buyTangGuoCaidan"));
        Assert.Equal(0, Time.timeScale);
        Do("press tangGuo goMALLClose");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("buyTangGuoCaidan"));
    }

    [Fact]
    public void SpidersPayCoinsAndEveryTwentiethAGem()
    {
        PlayerPrefs.SetString("引导结束", "引导结束");
        OpenLevel(10);
        int coins = Int("moneysave");
        Do("wait 10.7");
        // Spiders appear between 10.7 and 11.1 seconds.
        Assert.False(Shown("蜘蛛1(Clone)"));
        Do("wait 0.4");
        Assert.True(Shown("蜘蛛1(Clone)") && Shown("蜘蛛2(Clone)") && Shown("蜘蛛3(Clone)"));
        Do("tap 蜘蛛1(Clone)/蜘蛛按钮1");
        // A spider pays 5 coins and adds 1 to the count.
        Assert.Equal((coins + 5, 1), (Int("moneysave"), Int("zizususave")));
        Assert.Null(Obj("蜘蛛1(Clone)"));
        // With the count at 19, the next spider is the twentieth: it pays a gem and the count goes
        // back to 0.
        PlayerPrefs.SetInt("zizususave", 19);
        int gems = Int("ZhuanSisave");
        Do("tap 蜘蛛2(Clone)/蜘蛛按钮2");
        Assert.Equal((gems + 1, 0), (Int("ZhuanSisave"), Int("zizususave")));
        // A tapped spider comes back within 11 seconds.
        Do("wait 11");
        Assert.True(Shown("蜘蛛1(Clone)"));
    }

    [Fact]
    public void TheCannonShootsCrowsForACoinAShot()
    {
        PlayerPrefs.SetString("引导结束", "引导结束");
        PlayerPrefs.SetInt("HPsave", 60);
        OpenLevel(25);
        Assert.True(Shown("炮弹"));
        Do("tap meatSpwan", "wait 7.1", "tap 肉(Clone)", "wait 13");
        GameObject crow = Obj("乌鸦1(Clone)");
        int coins = Int("moneysave"), gems = Int("ZhuanSisave");
        Do("tap 炮弹");
        // One shot takes the crow from 60 to 40 hp and costs one coin.
        Assert.Equal(40, crow.GetComponent<wuya>().hp);
        Assert.Equal(coins - 1, Int("moneysave"));
        Do("wait 0.2", "tap 炮弹", "wait 0.1");
        Assert.Null(Obj("乌鸦1(Clone)"));
        // The kill is worth 20 coins, with each gem gained counting as 20, so a reward in either
        // form passes.
        Assert.Equal(coins - 2 + 20, Int("moneysave") + 20 * (Int("ZhuanSisave") - gems));
        Do("wait 19");
        // The next crow comes between 19 and 20.2 seconds after the kill.
        Assert.Null(Obj("乌鸦1(Clone)"));
        Do("wait 1.2");
        Assert.True(Shown("乌鸦1(Clone)"));
        PlayerPrefs.SetInt("moneysave", 1);
        // With a single coin left, the tap opens the cannonball shop and stops time.
        Do("tap 炮弹");
        Assert.True(Shown("buyPaoDanCaidan"));
        Assert.Equal(0, Time.timeScale);
        Do("press 炮弹 goMALLClose");
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void GeeseAreShotForTheDefaultDamageHalfASecondApart()
    {
        OpenLevel(1);
        Do("wait 4.9");
        // The goose appears between 4.9 and 5.1 seconds.
        Assert.Null(Obj("鸿雁(Clone)"));
        Do("wait 0.2");
        enemy goose = Obj("鸿雁(Clone)").GetComponent<enemy>();
        // Two taps in the same instant land only one 10-point hit, so hp is 90 and the slider
        // reads 0.9 of 100.
        Do("tap 鸿雁(Clone)", "tap 鸿雁(Clone)");
        Assert.Equal(90, goose.hp);
        Assert.Equal(0.9f, goose.slider_m.value);
        // After half a second another tap hits again, taking hp to 80.
        Do("wait 0.5", "tap 鸿雁(Clone)");
        Assert.Equal(80, goose.hp);
        Assert.True(Said("buildManage plays paosuond"));
    }

    [Fact]
    public void TheLevelsMallShowsTheGemsAndClosingResumesTime()
    {
        OpenLevel(1);
        PlayerPrefs.SetInt("ZhuanSisave", 7);
        Time.timeScale = 0;
        // Time is stopped first so the check shows that closing the store sets it back to 1.
        Do("press Main Camera2 Mallopen");
        Assert.Equal("7", Text("store2/zhuanSiText"));
        Assert.True(Shown("store2/ZheZao"));
        Do("press store2 storeClose");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("store2"));
    }

    [Fact]
    public void ClearedLevelsAreCountedByChapter()
    {
        OpenLevel(1);
        Do("press AnalyticsEventTracker guakaTongJi", "press AnalyticsEventTracker guakaTongJi2");
        Assert.True(Said("analytics 通关数 guankaSu=1"));
        Assert.True(Said("analytics 第2章通关数 guankaSu2=1"));
    }

    [Fact]
    public void PauseStopsTimeUntilPlayGoesOnOrBackToTheMap()
    {
        OpenLevel(1);
        Do("press zhanting pause");
        Assert.True(Shown("zhanting/zhantingcaidan"));
        Assert.Equal(0, Time.timeScale);
        Do("press zhanting jixu");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("zhanting/zhantingcaidan"));
        // Console output is captured during the press so the test can assert that no "has no
        // method" line was printed; it is restored before any assertion runs.
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        Do("press zhanting fanhui", "wait 0.1");
        Console.SetOut(console);
        Assert.Equal(Scenes.Map, Host.Scene);
        Assert.DoesNotContain("has no method", output.ToString());
    }

    [Fact]
    public void TheTutorialPointsTheWayAndKeepsTheFirstCustomerWaiting()
    {
        OpenLevel(1);
        // The fourth seat stays hidden until the tutorial ends.
        Assert.False(Shown("zuowei4"));
        Assert.Equal(Obj("meatSpwan").transform.position, Obj("手指(Clone)").transform.position);
        Do("wait 2.5", "tap meatSpwan");
        Assert.True(Shown("guide/timer2text"));
        // During the tutorial 30 seconds pass without the meat burning, though it burns by 17.1
        // seconds otherwise, and the finger moves to the oven.
        Do("wait 30");
        Assert.Equal(Obj("烤炉1").transform.position, Obj("手指(Clone)").transform.position);
        Assert.Null(Obj("scorchedMeat(Clone)"));
        // The second customer's patience is held at about 17 while the tutorial runs.
        Assert.InRange(Seat(2).waitCaiTime_m, 16.9f, 17.1f);
        Do("tap 肉(Clone)");
        Assert.Equal(Obj("红奶油").transform.position, Obj("手指(Clone)").transform.position);
        Do("tap 红奶油", "tap 红奶面包(Clone)", "wait 3.5");
        // After serving, the finger points to the drink spot, and serving the drink ends the
        // tutorial and opens the fourth seat.
        Assert.Equal(Obj("可乐位置1").transform.position, Obj("手指(Clone)").transform.position);
        Do("tap 可乐(Clone)");
        Assert.Equal("引导结束", PlayerPrefs.GetString("引导结束"));
        Assert.True(Shown("zuowei4"));
    }

    [Fact]
    public void SecondGuidePointsAtSpiderAndCandyOnce()
    {
        PlayerPrefs.SetString("引导结束", "引导结束");
        OpenLevel(15);
        Do("wait 5");
        Assert.True(Shown("糖果触发透明图片"));
        // Tapping the candy trigger stores its guide as ended, reports the tap and hides the
        // trigger.
        Do("tap 糖果触发透明图片");
        Assert.Equal("糖果引导结束", PlayerPrefs.GetString("糖果引导结束"));
        Assert.True(Said("糖果触发透明图片"));
        Assert.False(Shown("糖果触发透明图片"));
        Do("wait 6.5");
        // The finger points one unit below the second spider's spot, and tapping that spider ends
        // the spider guide and removes the finger.
        Assert.Equal(Obj("蜘蛛位置2").transform.position + new Vector3(0, -1, 0), Obj("手指(Clone)").transform.position);
        Do("tap 蜘蛛2(Clone)/蜘蛛按钮2", "wait 1");
        Assert.Equal("蜘蛛引导结束", PlayerPrefs.GetString("蜘蛛引导结束"));
        Assert.Null(Obj("手指(Clone)"));
    }
}
