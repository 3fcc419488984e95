using System;
using UnityEngine;
using Xunit;

public class TitleTests : SceneTest
{
    [Fact]
    public void J01_Start()
    {
        var select = Add<openModeSelect>();
        var animator = select.gameObject.AddComponent<Animator>();
        var start = Add<letsGetStarted>();
        start.openModeSelect = select;
        start.title.SetActive(true);
        start.titleDescription.SetActive(true);
        Frame();
        start.showChoices();
        Assert.True(Hidden(start.title, start.titleDescription, start.gameObject));
        For(1.4f);
        Assert.True(animator.GetBool("isShow"));
        var choices = new[] { select.btn_gallery, select.btn_simulation, select.btn_simulationFIL, select.btn_freeRoam, select.btn_reference, select.airBus };
        Assert.True(Hidden(choices));
        For(0.2f);
        Assert.True(Shown(choices));
    }

    [Fact]
    public void J02_ModeSelect()
    {
        var select = Add<modeSelect>();
        var quit = false;
        Application.quitting += () => quit = true;
        (Action press, int mode, int scene)[] modes =
        {
            (select.galleryMode, 1, 5), (select.simulationMode, 2, 4), (select.freeRoamMode, 3, 6),
            (select.afterSimulation, 3, 7), (select.tagalogSimulation, 3, 8), (select.titleScreen, 3, 0),
        };
        foreach (var (press, mode, scene) in modes)
        {
            press();
            Assert.Equal((mode, scene), (PlayerPrefs.GetInt("modeInt"), Scene));
        }
        Assert.False(quit);
        select.exitGame();
        Assert.True(quit);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    public void J03_Loading(int mode)
    {
        PlayerPrefs.SetInt("modeInt", mode);
        var loading = Add<LoadingScreen>();
        For(0.09f);
        Assert.True(Shown(loading.loadingScreenObj));
        Assert.InRange(loading.slider.value, 0.1f, 0.89f);
        Assert.Equal(0, Scene);
        For(0.09f);
        Assert.Equal(1f, loading.slider.value);
        Assert.Equal(mode, Scene);
    }

    [Fact]
    public void J03_Loading_NoModeLoadsNothing()
    {
        var loading = Add<LoadingScreen>();
        For(1);
        Assert.True(Hidden(loading.loadingScreenObj));
        Assert.Equal(0, Scene);
    }
}
