/*
 * Checks limits the game keeps, each through the Play helpers. Some presses must change nothing
 * when a level is locked or coins or gems fall short, and prices must match their buttons.
 * Purchase rewards come only from a direct onPurchaseComplete call. In-level rules cover ovens,
 * plates, orders, toppings, customer counts, patience, the level timer and goose drops. Level
 * tests wait about 2.5 s for the first customer and 7.1 s for meat at default upgrades.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// The rules that play rests on: what is refused, what does not match, and what runs out.
public class RuleTests : Play
{
    [Fact]
    public void ALockedLevelChangesNothing()
    {
        // Only level 1 is reached by default, so pressing level 2 leaves g at 7, shows no fade,
        // plays no sound and stays on the map.
        dianji.g = 7;
        Load(Scenes.Map);
        Do("press 关卡/2 jiaZai", "wait 0.5");
        Assert.Equal(7, dianji.g);
        Assert.False(Shown("guanka/fadeObj"));
        Assert.False(Said("guanka plays anNiuSound"));
        Assert.Equal(Scenes.Map, Host.Scene);
    }

    [Fact]
    public void AnUpgradeShortOfMoneyOffersTheMallAndChargesNothing()
    {
        // This is one coin short of the 200 first step: the mall offer appears, and neither the
        // coins nor tian_cisusave change.
        PlayerPrefs.SetInt("moneysave", 199);
        Load(Scenes.Map);
        Do("press upgrade tianQuanUp");
        Assert.True(Shown("upgrade/inMallCaiDan"));
        Assert.Equal(199, Int("moneysave"));
        Assert.False(PlayerPrefs.HasKey("tian_cisusave"));
    }

    [Fact]
    public void AnExchangeShortOfGemsTurnsToTheRechargeTab()
    {
        // This is one gem short of the 20 the exchange costs: notEnough shows and nothing is
        // saved. After 2 s the store switches to the recharge tab.
        PlayerPrefs.SetInt("ZhuanSisave", 19);
        Load(Scenes.Map);
        Do("press gameManager ActiveStore", "wait 0.1", "press store mofashiExchange1");
        Assert.True(Shown("store/notEnough"));
        Assert.Equal(19, Int("ZhuanSisave"));
        Assert.False(PlayerPrefs.HasKey("moneysave"));
        Do("wait 2");
        Assert.False(Shown("store/notEnough"));
        Assert.True(Shown("store/chongzhi_panel"));
        Assert.False(Shown("store/duihuan_panel"));
    }

    [Fact]
    public void TheSecondOvenAndBoxLevelsChargeWhatTheirButtonsShow()
    {
        // With each counter at 1, both buttons read 1500. kaoLuUp takes 2900 to 1400, so heZiUp is
        // refused and keeps its counter. With exactly 1500 heZiUp succeeds, leaving 0 coins and
        // counter 2.
        PlayerPrefs.SetInt("moneysave", 2900);
        PlayerPrefs.SetInt("ZhuanSisave", 10);
        PlayerPrefs.SetInt("kaoLu_cisusave", 1);
        PlayerPrefs.SetInt("heZi_cisusave", 1);
        Load(Scenes.Map);
        Assert.Equal(("1500", "1500"), (Text("upgrade/kaoLuButtonCoinText"), Text("upgrade/heZiButtonCoinText")));
        Do("press upgrade kaoLuUp");
        Assert.Equal(1400, Int("moneysave"));
        Do("press upgrade heZiUp");
        Assert.True(Shown("upgrade/inMallCaiDan"));
        Assert.Equal(1, Int("heZi_cisusave"));
        PlayerPrefs.SetInt("moneysave", 1500);
        Do("press upgrade heZiUp");
        Assert.Equal((0, 2), (Int("moneysave"), Int("heZi_cisusave")));
    }

    [Fact]
    public void AnExchangeChecksTheGemsTheUpgradesLeft()
    {
        // The two first-step upgrades spend all 1600 coins and 8 of the 25 gems. The 17 left fall
        // short of the 20 the exchange needs.
        PlayerPrefs.SetInt("moneysave", 1600);
        PlayerPrefs.SetInt("ZhuanSisave", 25);
        Load(Scenes.Map);
        Do("press upgrade kaoLuUp", "press upgrade heZiUp", "press gameManager ActiveStore", "wait 0.1", "press store mofashiExchange1");
        Assert.True(Shown("store/notEnough"));
        Assert.Equal((17, 0), (Int("ZhuanSisave"), Int("moneysave")));
    }

    [Fact]
    public void TheCannonsGiftIsSavedWhenGiven()
    {
        // The cannon gift lifts 50 saved coins to 150. A second load shows 150 again rather than
        // adding another 100.
        PlayerPrefs.SetString("引导结束", "引导结束");
        PlayerPrefs.SetInt("moneysave", 50);
        dianji.g = 25;
        Load(Scenes.Level);
        Assert.Equal("150", Text("炮弹/coinsutext"));
        Assert.Equal(150, Int("moneysave"));
        Load(Scenes.Level);
        Assert.Equal("150", Text("炮弹/coinsutext"));
    }

    [Fact]
    public void OnlyATestsOwnCallMakesTheStorePay()
    {
        Load(Scenes.Map);
        Do("press gameManager ActiveStore2", "wait 0.1", "press zuansi3 zhuanQuan_m");
        // Time is stopped first so the test can show that the completed purchase restores
        // timeScale to 1, as well as adding 400 gems and hiding the spinner.
        Time.timeScale = 0;
        Obj("zuansi3").GetComponent<IAPButton>().onPurchaseComplete(new Product("zuansi3"));
        Assert.Equal(400, Int("ZhuanSisave"));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("+400", Text("GetZuanSiObj/zuanSiSuText"));
        Assert.False(Shown("zhuanQuan"));
        Do("wait 1.6");
        Assert.False(Shown("GetZuanSiObj"));
    }

    [Fact]
    public void BreadOrDrinkThatMatchesNoOrderStays()
    {
        OpenLevel(1);
        // Neither the 熟面包 nor the 可乐 matches the 红奶bread order at seat 2, so both stay and no
        // money is paid.
        Do("wait 2.5", "tap meatSpwan", "wait 7.1", "tap 肉(Clone)", "tap 熟面包(Clone)", "tap 可乐(Clone)");
        Assert.Equal(0, Money());
        Assert.True(Shown("熟面包(Clone)") && Shown("可乐(Clone)"));
        Assert.True(Shown("zuowei2/菜单框(Clone)/红奶bread(Clone)"));
    }

    [Fact]
    public void TapsFurtherApartThanADoubleTapKeepTheBurntMeat()
    {
        PlayerPrefs.SetString("引导结束", "引导结束");
        OpenLevel(1);
        // After 17.1 s the meat is scorched. Two taps 0.3 s apart count as too far apart to remove
        // it, so the oven stays full and a new meat tap makes nothing.
        Do("tap meatSpwan", "wait 17.1", "tap scorchedMeat(Clone)", "wait 0.3", "tap scorchedMeat(Clone)");
        Assert.True(Shown("scorchedMeat(Clone)"));
        Do("tap meatSpwan");
        Assert.Null(Obj("肉(Clone)"));
    }

    [Fact]
    public void NoMoreCustomersComeThanTheLevelHas()
    {
        PlayerPrefs.SetString("引导结束", "引导结束");
        // With maxPeoples at 3, the three who arrive by 2.5 s are all there will be. 40 s later
        // all have left and the count shows 0.
        dianji.g = 15;
        dianji.maxPeoples = 3;
        Load(Scenes.Level);
        Do("wait 2.5");
        Assert.Equal(3, Count("顾客(Clone)"));
        Do("wait 40");
        Assert.Equal(3, dianji.ins.peoples);
        Assert.Equal(0, Count("顾客(Clone)"));
        Assert.Equal("0", Text("Main Camera2/peoplestext"));
    }

    [Fact]
    public void PatienceRunsOutAndTheCustomerLeavesUnpaid()
    {
        PlayerPrefs.SetString("引导结束", "引导结束");
        OpenLevel(1);
        // The first customer reaches seat 2 by 2.5 s and shows 着急 and 生气 within 16.2 s more.
        // Within another 0.6 s two customers leave and the count falls from 20 to 18, with no
        // money paid. The 空白 count ends at twice the 菜单框 count.
        Do("wait 2.5");
        Assert.NotNull(Obj("zuowei2/顾客(Clone)"));
        Do("wait 16.2");
        Assert.True(Said("顾客(Clone) animates 着急") && Said("顾客(Clone) animates 生气"));
        Assert.Equal("20", Text("Main Camera2/peoplestext"));
        Do("wait 0.6");
        Assert.Equal(2, Host.Lines.FindAll(l => l == "顾客(Clone) animates 离开").Count);
        Assert.Equal("18", Text("Main Camera2/peoplestext"));
        Assert.Equal(0, Money());
        Assert.Equal(2 * Count("菜单框(Clone)"), Count("空白(Clone)"));
    }

    [Fact]
    public void ATimedLevelThatRunsOutOffersTimeThenFails()
    {
        // The add-time menu is absent at 89.5 s into level 6 and present by 90.1 s, with time
        // paused. Closing it leads to the fail menu, not a win.
        OpenLevel(6);
        Do("wait 89.5");
        Assert.False(Shown("Main Camera2/addTimeCaiDan"));
        Do("wait 0.6");
        Assert.True(Shown("Main Camera2/addTimeCaiDan"));
        Assert.Equal(0, Time.timeScale);
        Assert.False(Shown("Main Camera2/wincaidan"));
        Do("press Main Camera2 guanbi", "wait 1");
        Assert.True(Shown("Main Camera2/sibaiCaiDan"));
    }

    [Fact]
    public void OvenAndPlatesTakeOnlyUnlockedSlotsAndUpgradesPay()
    {
        PlayerPrefs.SetInt("redCoinsave", 14);
        // redCoinsave 14 makes one red bread pay 14. By default only one oven slot takes meat, so
        // the second tap is ignored.
        OpenLevel(1);
        Do("wait 2.5", "tap meatSpwan", "tap meatSpwan");
        Assert.Equal(1, Count("肉(Clone)"));
        Do("wait 7.1", "tap 肉(Clone)", "tap 红奶油", "tap 红奶面包(Clone)");
        Assert.Equal(14, Money());
        PlayerPrefs.SetString("长条颗粒解锁", "长条颗粒解锁");
        // With four oven and plate slots and kaoLuTimesave 4, the fifth meat tap is ignored and
        // the fourth meat sits at 烤炉4. Bread is not ready at 3.8 s but is by 4.1 s, and the fourth
        // lands on 盘子4.
        PlayerPrefs.SetInt("kaoLuZuoCisave", 4);
        PlayerPrefs.SetInt("heZiZuoCisave", 4);
        PlayerPrefs.SetInt("kaoLuTimesave", 4);
        OpenLevel(1);
        Do("tap meatSpwan", "tap meatSpwan", "tap meatSpwan", "tap meatSpwan", "tap meatSpwan", "wait 3.8");
        Assert.Equal(Obj("烤炉4").transform.position, Last("肉(Clone)"));
        Assert.Equal(4, Count("肉(Clone)"));
        Do("tap 肉(Clone)");
        Assert.Equal(0, Count("熟面包(Clone)"));
        Do("wait 0.3", "tap 肉(Clone)", "tap 肉(Clone)", "tap 肉(Clone)", "tap 肉(Clone)");
        Assert.Equal(Obj("盘子4").transform.position, Last("熟面包(Clone)"));
        Assert.Equal(4, Count("熟面包(Clone)"));
    }

    [Fact]
    public void ToppingsGoOnTheirOwnCreams()
    {
        // The creams go red on plate 1 and brown on plate 2. 椰子奶油 tapped before them makes no
        // topped bread, while 长条奶油 and then 椰子奶油 tapped afterwards give each plate its topped
        // bread.
        PlayerPrefs.SetString("长条颗粒解锁", "长条颗粒解锁");
        PlayerPrefs.SetString("棕色奶油解锁", "棕色奶油解锁");
        PlayerPrefs.SetString("椰子颗粒解锁", "椰子颗粒解锁");
        OpenLevel(1);
        Do("tap meatSpwan", "tap meatSpwan", "wait 7.1", "tap 肉(Clone)", "tap 肉(Clone)", "tap 椰子奶油", "tap 红奶油", "tap 棕色奶油");
        Assert.Equal(0, Count("棕色加料面包(Clone)"));
        Do("tap 长条奶油", "tap 椰子奶油");
        Assert.Equal(Obj("盘子1").transform.position, Last("红加料面包(Clone)"));
        Assert.Equal(Obj("盘子2").transform.position, Last("棕色加料面包(Clone)"));
    }

    [Fact]
    public void AShotGooseDropsMoneyOrAGemAndTheNextWaveFollows()
    {
        // With qiangHPsave at 100, three taps remove the whole three-goose wave seen at 7.2 s. The
        // wave drops 120 coins' worth, counting each gem as 40, and another wave arrives within 1
        // s.
        PlayerPrefs.SetInt("qiangHPsave", 100);
        OpenLevel(1);
        Do("wait 7.2");
        GameObject[] wave = Host.Objects.Where(go => go.name == "鸿雁(Clone)").ToArray();
        Assert.Equal(3, wave.Length);
        Do("tap 鸿雁(Clone)", "wait 0.5", "tap 鸿雁(Clone)", "wait 0.5", "tap 鸿雁(Clone)", "wait 0.1");
        Assert.All(wave, goose => Assert.True(goose == null));
        Assert.Equal(120, Money() + 40 * Int("ZhuanSisave"));
        Do("wait 1");
        Assert.NotEqual(0, Count("鸿雁(Clone)"));
    }
}
