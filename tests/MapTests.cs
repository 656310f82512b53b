/*
 * Drives the map scene through the shared Play base. Each test seeds PlayerPrefs keys or statics,
 * loads a scene, sends press and wait commands through Do, then reads sprites, texts, saved ints
 * and host log lines back. The tests cover level picking, score badges, experience tiers, both
 * chapters of upgrades, unlock pages, galleries, the gem store and the loading screen. Every test
 * starts from the state the Play constructor sets, so any key not seeded here reads as its
 * default.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class MapTests : Play
{
    [Fact]
    public void AnOpenLevelSetsItsGoalsAndLoads()
    {
        // Level 3 counts as reached, so its lock gets the focus sprite while level 4's lock has no
        // sprite at all.
        PlayerPrefs.SetInt("passMax_m2", 3);
        Load(Scenes.Map);
        Assert.Equal("focus", Sprite("关卡/3/锁"));
        Assert.Null(Sprite("关卡/4/锁"));
        Do("press 关卡/3 jiaZai");
        // Pressing level 3 copies its settings into the statics: g 3, maxPeoples 20, n 5, a
        // mubiaoMoney target of 1100, and 3 for enemySpawn.bb.
        Assert.Equal((3, 20, 5, 1100, 3), (dianji.g, dianji.maxPeoples, dianji.n, dianji.mubiaoMoney, enemySpawn.bb));
        Assert.True(Shown("guanka/fadeObj"));
        Assert.True(Said("guanka plays anNiuSound"));
        // The scene change waits on the fade, and 0.2 s is enough for it to reach the level.
        Do("wait 0.2");
        Assert.Equal(Scenes.Level, Host.Scene);
    }

    [Fact]
    public void BadgesShowTheBandOfEachOpenLevelsScore()
    {
        // With a target of 900, 1000 coins earns focus3 in chapter one. In chapter two, 1250 earns
        // focus2 and 950 earns focus1. Level 3 gets no badge even though money3 is saved, because
        // passMax_m is 3.
        dianji.mubiaoMoney = 900;
        PlayerPrefs.SetInt("passMax_m", 3);
        PlayerPrefs.SetInt("money1", 1000);
        PlayerPrefs.SetInt("money3", 1000);
        PlayerPrefs.SetInt("passMax_m2", 3);
        PlayerPrefs.SetInt("money1b", 1250);
        PlayerPrefs.SetInt("money2b", 950);
        Load(Scenes.Map);
        Assert.Equal("focus3", Sprite("星级/1"));
        Assert.Null(Sprite("星级/3"));
        Assert.Equal("focus2", Sprite("星级2/1"));
        Assert.Equal("focus1", Sprite("星级2/2"));
        Assert.Equal(1, Int("a2_save2"));
        // Raising passMax_m to 13 gives level 12 a badge, and its 350 coins earn focus2.
        PlayerPrefs.SetInt("passMax_m", 13);
        PlayerPrefs.SetInt("money12", 350);
        Load(Scenes.Map);
        Assert.Equal("focus2", Sprite("星级/12"));
    }

    [Fact]
    public void ExperienceRaisesThePlayerLevelAndPaysEachTier()
    {
        // 700 experience lifts the level from 1 to 3. The two tiers together pay 490 coins and 4
        // gems, and each plays upSound once.
        PlayerPrefs.SetInt("jinYanSave", 700);
        PlayerPrefs.SetInt("passMax_m2", 5);
        dianji.g = 6;
        Load(Scenes.Map);
        Assert.Equal(3, Int("lvsave"));
        Assert.Equal("3", Text("level/lvtext"));
        Assert.Equal(490, Int("moneysave"));
        Assert.Equal(4, Int("ZhuanSisave"));
        Assert.Equal(2, Host.Lines.FindAll(l => l == "guanka plays upSound").Count);
        Assert.True(Shown("level/jiangLiObj"));
        // After 2.1 s the reward panel is destroyed, not just hidden.
        Do("wait 2.1");
        Assert.Null(Obj("level/jiangLiObj"));
    }

    [Fact]
    public void ChapterOneUpgradesChargeAndSaveTheirEffect()
    {
        // The five presses below cost 200, 500, 1000, 800 and 3000 coins, leaving 4500. They cost
        // 11 gems in all, leaving 89.
        PlayerPrefs.SetInt("moneysave", 10000);
        PlayerPrefs.SetInt("ZhuanSisave", 100);
        Load(Scenes.Map);
        Do("press upgrade upYeMian");
        Assert.True(Shown("upgrade/upBeiJing"));
        Do("press upgrade tianQuanUp");
        // One press takes tianquanCoinsave to 8, and the next step, priced 500, now also shows a
        // gem cost.
        Assert.Equal(8, Int("tianquanCoinsave"));
        Assert.Equal("500", Text("upgrade/tianButtonCoinText"));
        Assert.True(Shown("upgrade/tianButtonZhuansiObj"));
        Do("press upgrade tianQuanUp", "press upgrade tianQuanUp", "press upgrade kaoLuUp", "press upgrade paodanUp");
        Assert.Equal(11, Int("tianquanCoinsave"));
        // After the third press the tianButton is gone, so that upgrade offers no further step.
        Assert.False(Shown("upgrade/tianButton"));
        Assert.Equal((6, 3, 30), (Int("kaoLuTimesave"), Int("kaoLuZuoCisave"), Int("HPsave")));
        Assert.Equal(10000 - 200 - 500 - 1000 - 800 - 3000, Int("moneysave"));
        Assert.Equal(100 - 2 - 5 - 4, Int("ZhuanSisave"));
        Assert.Equal("4500", Text("upgrade/totalMoneyText"));
        Do("press upgrade fanHuiDiTu");
        Assert.False(Shown("upgrade/upBeiJing"));
        Assert.True(Shown("upgrade/huaDongDiTu"));
    }

    [Fact]
    public void ChapterTwoUpgradesUseTheirOwnKeys()
    {
        PlayerPrefs.SetInt("moneysave", 5000);
        PlayerPrefs.SetInt("ZhuanSisave", 60);
        Load(Scenes.Map);
        // Chapter two writes tian_upsave and pao_upsave, not the chapter-one counters. The two
        // presses cost 2000 coins and all 60 gems.
        Do("press upgrade2 tianQuanUp", "press upgrade2 paodanUp");
        Assert.Equal((1, 13), (Int("tian_upsave"), Int("tianquanCoinsave")));
        Assert.Equal((1, 20), (Int("pao_upsave"), Int("qiangHPsave")));
        Assert.Equal((3000, 0), (Int("moneysave"), Int("ZhuanSisave")));
        Do("press upgrade2 guanbi");
        Assert.False(Shown("upgrade2/guankacaidan"));
        Assert.False(Shown("upgrade2/zheZhaoObj"));
    }

    [Fact]
    public void UnlocksClearTheirLocksAndOpenTheUpgradePageOnce()
    {
        // With both unlock keys saved, shuo2 and shuo6 are hidden while shuo7 stays. The upgrade
        // page and pingfenCandan open without any press.
        PlayerPrefs.SetString("长条颗粒解锁", "长条颗粒解锁");
        PlayerPrefs.SetString("棕色奶油解锁", "棕色奶油解锁");
        Load(Scenes.Map);
        Assert.False(Shown("jieSuoUpgrade/shuo2"));
        Assert.False(Shown("jieSuoUpgrade/shuo6"));
        Assert.True(Shown("jieSuoUpgrade/shuo7"));
        Assert.True(Shown("jieSuoUpgrade/shengjiAnNiu"));
        Assert.True(Shown("upgrade/upBeiJing"));
        Assert.True(Shown("guideUpgrade/pingfenCandan"));
        // A second load with the same keys does not reopen the page, but once 200 coins are saved
        // it opens again.
        Load(Scenes.Map);
        Assert.False(Shown("upgrade/upBeiJing"));
        PlayerPrefs.SetInt("moneysave", 200);
        Load(Scenes.Map);
        Assert.True(Shown("upgrade/upBeiJing"));
    }

    [Fact]
    public void GalleriesShowOnePicture()
    {
        Load(Scenes.Map);
        // Opening one picture hides any other in the same gallery. 图鉴2 uses its own xingXiDaTu2
        // panel, so its picture shows alongside.
        Do("press 图鉴/3 datu");
        Assert.True(Shown("xingXiDaTu/盒子"));
        Assert.False(Shown("xingXiDaTu/甜甜圈大图"));
        Assert.True(Said("guanka plays anNiuSound"));
        Do("press 图鉴/1 datu", "press 图鉴2/3 datu");
        Assert.True(Shown("xingXiDaTu/甜甜圈大图"));
        Assert.False(Shown("xingXiDaTu/盒子"));
        Assert.True(Shown("xingXiDaTu2/奶昔机"));
    }

    [Fact]
    public void TheStoreTradesGemsForCoins()
    {
        PlayerPrefs.SetInt("ZhuanSisave", 25);
        Load(Scenes.Map);
        // ActiveStore opens on the exchange tab, marked by the choice sprite on duihuan.
        Do("press gameManager ActiveStore", "wait 0.1");
        Assert.True(Shown("store/duihuan_panel"));
        Assert.False(Shown("store/chongzhi_panel"));
        Assert.Equal("choice", Sprite("store/duihuan"));
        // mofashiExchange1 trades 20 of the 25 gems for 2000 coins, and the saved value and the
        // coin text update together.
        Do("press store mofashiExchange1");
        Assert.Equal((5, 2000), (Int("ZhuanSisave"), Int("moneysave")));
        Assert.Equal("2000", Text("gameManager/moneytext"));
        Assert.True(Shown("store/getTip1"));
        Do("wait 2");
        Assert.False(Shown("store/getTip1"));
        Do("press store closeStore", "wait 0.2");
        Assert.False(Shown("store"));
        // changezuanshi adds its argument, so 5 + 3 = 8 is both saved and shown.
        Do("press gameManager changezuanshi 3");
        Assert.Equal("8", Text("gameManager/zuanshitext"));
        Assert.Equal(8, Int("ZhuanSisave"));
    }

    [Fact]
    public void AGemButtonShowsTheSpinnerUntilTheStoreAnswers()
    {
        Load(Scenes.Map);
        // The spinner appears on the button press and stays until the store reports back.
        Do("press gameManager ActiveStore2", "wait 0.1", "press zuansi1 zhuanQuan_m");
        Assert.True(Shown("zhuanQuan"));
        Do("press zuansi1 PurchaseProduct");
        // In the test host the purchase comes back unpaid, which hides the spinner without writing
        // any gem key.
        Assert.True(Said("store: zuansi1 not paid"));
        Assert.False(Shown("zhuanQuan"));
        Assert.False(PlayerPrefs.HasKey("ZhuanSisave"));
    }

    [Fact]
    public void LeavingALevelForTheMallOpensTheStoreOnTheMap()
    {
        // goMall returns from level 25 to the map with the store already open.
        OpenLevel(25);
        Do("press 炮弹 goMall", "wait 0.2");
        Assert.Equal(Scenes.Map, Host.Scene);
        Assert.True(Shown("store"));
        Assert.True(guanka.isJiHuoMall);
    }

    [Fact]
    public void TheLoadingScreenFillsWhileTheSceneLoads()
    {
        // 0.03 s into the load, the text and the slider both read 25%, and the map is in place 0.1
        // s later.
        Do("load " + Scenes.Map, "wait 0.03");
        Assert.Equal("Loading:25%", Text("jinDu/jindu"));
        Assert.Equal(0.25f, Obj("jinDu/slider").GetComponent<Slider>().value);
        Do("wait 0.1");
        Assert.Equal(Scenes.Map, Host.Scene);
    }
}
