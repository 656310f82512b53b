/*
 * Drives the menu scene, plus the spinner and fade it shares with the map. The tests cover
 * starting the game, saving and reloading both volume sliders, the rating intent, and animation
 * that follows the time scale. Each test uses the Play helpers, so preferences and statics begin
 * fresh.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
    [Fact]
    public void StartLoadsTheMapAfterTheClick()
    {
        Load(Scenes.Menu);
        Do("press start jiaZaiGuanKa");
        Assert.True(Said("start plays AanNiuAudio"));
        Assert.True(Shown("start/loadingObj"));
        // The click sets startShuZhi to 1 at once, but the map only loads after the delay.
        Assert.Equal(1, guanka.startShuZhi);
        Assert.Equal(Scenes.Menu, Host.Scene);
        Do("wait 0.2");
        Assert.Equal(Scenes.Map, Host.Scene);
    }

    [Fact]
    public void VolumeIsSavedAndHeardOnTheNextLoad()
    {
        Load(Scenes.Menu);
        Do("press Set_Volume/slider_bg ChangeVolume 0.3", "press Set_Volume/slider_button ChangeButtonVolume 0.6");
        Assert.Equal(0.3f, Obj("Set_Volume/slider_bg").GetComponent<Slider>().value);
        Assert.Equal(0.3f, PlayerPrefs.GetFloat("BG_volumesave"));
        Assert.Equal(0.6f, PlayerPrefs.GetFloat("Button_volumesave"));
        // The statics are reset so the reload must read 0.3 and 0.6 back from the saved
        // preferences and apply them to both sliders and both audio sources.
        Set_Volume.BG_volume = Set_Volume.Button_volume = 1;
        Load(Scenes.Menu);
        Assert.Equal(0.3f, Obj("Set_Volume/slider_bg").GetComponent<Slider>().value);
        Assert.Equal(0.6f, Obj("Set_Volume/slider_button").GetComponent<Slider>().value);
        Assert.Equal(0.3f, Obj("music").GetComponent<AudioSource>().volume);
        Assert.Equal(0.6f, Obj("sound").GetComponent<AudioSource>().volume);
    }

    [Fact]
    public void RatingOpensTheMarketPageInTheStore()
    {
        Load(Scenes.Menu);
        Do("press pingfen OnRateToHuawei");
        // Single fails if the press starts no activity or more than one.
        string started = Host.Lines.Single(l => l.StartsWith("activity started"));
        Assert.StartsWith("activity started: action=android.intent.action.VIEW data=market://details?id=", started);
        Assert.EndsWith(" package=com.android.vending", started);
    }

    [Fact]
    public void SpinnerTurnsUnlessTimeStandsAndTheFadeDarkens()
    {
        Load(Scenes.Map);
        Do("press gameManager ActiveStore2", "wait 0.1", "press zuansi1 zhuanQuan_m", "wait 1");
        float turned = Obj("zhuanQuan").transform.rotation.eulerAngles.z;
        // After 1 s of normal time the spinner has turned. With timeScale at 0, a further second
        // leaves the angle unchanged.
        Assert.InRange(turned, -330, -270);
        Time.timeScale = 0;
        Do("wait 1");
        Assert.Equal(turned, Obj("zhuanQuan").transform.rotation.eulerAngles.z);
        Time.timeScale = 1;
        Do("press 关卡/1 jiaZai", "wait 0.1");
        // 0.1 s into the level fade, the overlay alpha sits between 0.02 and 0.04.
        Assert.InRange(Obj("guanka/fadeObj").GetComponent<Image>().color.a, 0.02f, 0.04f);
    }
}
