/*
 * Tests the title, menu and reference scripts. Each test builds its scripts on a fresh scene
 * through SceneTest.Add, calls their button handlers directly and advances simulated time with
 * Frame and For. The assertions read object activity, animator booleans, the saved "modeInt"
 * preference and the active scene's build index. Most timed checks test a deadline from both
 * sides: one check falls just before it and one just after.
 */
using System;
using UnityEngine;
using Xunit;

public class TitleTests : SceneTest
{
    /// <summary>
    /// Checks that showChoices hides the title objects at once and sets the animator flag by 1.4 s.
    /// The six choices must stay hidden at 1.4 s and be shown by 1.6 s.
    /// </summary>
    [Fact]
    public void J01_Start()
    {
        var select = Add<openModeSelect>();
        var animator = select.gameObject.AddComponent<Animator>();
        var start = Add<letsGetStarted>();
        start.openModeSelect = select;
        start.title.SetActive(true);
        start.titleDescription.SetActive(true);
        // One frame runs before the handler, so both scripts have had their first frame before
        // showChoices is called.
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

    /// <summary>
    /// Each tuple pairs a handler with the "modeInt" value and build index it must leave behind.
    /// For example, galleryMode stores 1 and opens scene 5.
    /// </summary>
    [Fact]
    public void J02_ModeSelect()
    {
        var select = Add<modeSelect>();
        var quit = false;
        // The quitting event records whether exitGame asks the application to quit. It must stay
        // false through all the scene loads above.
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

    /// <summary>
    /// For a stored mode of 1 to 3, the loading panel must show a partial slider value while still
    /// on scene 0 at 0.09 s. By 0.18 s the slider must be full and the scene whose build index
    /// equals the mode must be loaded.
    /// </summary>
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

    /// <summary>
    /// This test stores no modeInt, and the loading screen must stay hidden on scene 0 for a whole
    /// second.
    /// </summary>
    [Fact]
    public void J03_Loading_NoModeLoadsNothing()
    {
        var loading = Add<LoadingScreen>();
        For(1);
        Assert.True(Hidden(loading.loadingScreenObj));
        Assert.Equal(0, Scene);
    }

    /// <summary>
    /// Both menu scripts follow one pattern. showMenu reveals four buttons and hides the menu
    /// object. closeMenu hides the buttons. The other-menu button stays shown in both states.
    /// </summary>
    [Fact]
    public void J04_Menus()
    {
        var menu = Add<menuScript>();
        var freeRoam = Add<freeRoamMenuScript>();
        (Action show, Action close, GameObject[] buttons, GameObject other, GameObject self)[] menus =
        {
            (menu.showMenu, menu.closeMenu, new[] { menu.btn_freeRoam, menu.btn_simulation, menu.btn_simulationTagalog, menu.btn_exit }, menu.btn_otherMenu, menu.gameObject),
            (freeRoam.showMenu, freeRoam.closeMenu, new[] { freeRoam.btn_gallery, freeRoam.btn_simulation, freeRoam.btn_simulationFil, freeRoam.btn_exit }, freeRoam.btn_otherMenu, freeRoam.gameObject),
        };
        foreach (var (show, close, buttons, other, self) in menus)
        {
            show();
            Assert.True(Shown(buttons) && Shown(other) && Hidden(self));
            // The menu object is turned back on so the later Hidden check proves that closeMenu
            // hid it, rather than showMenu.
            self.SetActive(true);
            close();
            Assert.True(Hidden(buttons) && Shown(other) && Hidden(self));
        }
    }

    [Fact]
    public void J05_References()
    {
        var page = Add<referencesScript>();
        // curText is activated before each call so the later Hidden check shows that the handler
        // turned it off.
        page.curText.SetActive(true);
        page.nextText();
        Assert.True(Hidden(page.curText, page.gameObject) && Shown(page.nxtText, page.btn_next));
        page.curText.SetActive(true);
        page.closeText();
        Assert.True(Hidden(page.curText, page.gameObject));

        var article = Add<showArticle>();
        article.text29.SetActive(true);
        article.btn28.SetActive(true);
        article.showFirstText();
        Assert.True(Hidden(article.text29, article.btn28) && Shown(article.firstText, article.btn_next));
    }

    /// <summary>
    /// Two title screens run on one clock, CloseTitle with AirplaneAnimation and
    /// TitleScreenNavigation with AirplaneAnimatio. Times count from the handlers and include one
    /// 1/32 s frame. The name panels must appear between about 0.43 and 0.63 s, the choices by 1.13
    /// s and the descriptions between 1.13 and 2.63 s.
    /// </summary>
    [Fact]
    public void J06_AircraftTitleScreens()
    {
        var title = Add<CloseTitle>();
        var plane = Add<AirplaneAnimation>();
        var planeAnimator = plane.gameObject.AddComponent<Animator>();
        plane.closeTitle = title;
        title.title.SetActive(true);
        var navigation = Add<TitleScreenNavigation>();
        var landing = Add<AirplaneAnimatio>();
        var landingAnimator = landing.gameObject.AddComponent<Animator>();
        landing.titleScreenNavigation = navigation;
        navigation.panel_last.SetActive(true);
        Frame();
        title.showAirplane();
        navigation.showAirplane();
        Frame();
        Assert.True(planeAnimator.GetBool("isPlay") && landingAnimator.GetBool("isLanding"));
        var names = new[] { navigation.panel_airBusName, navigation.panel_piperSenecaName, navigation.panel_choose };
        var choices = new[] { title.choosePanel, title.airbusButton, title.cessnaButton };
        var descriptions = new[] { plane.airbusDescription, plane.cessnaDescription };
        For(0.4f);
        Assert.True(Hidden(names) && Shown(navigation.panel_last));
        For(0.2f);
        Assert.True(Shown(names) && Hidden(navigation.gameObject, navigation.panel_last));
        Assert.True(Hidden(choices) && Shown(title.title));
        For(0.5f);
        Assert.True(Shown(choices) && Hidden(title.title, title.titleDescription, title.gameObject));
        Assert.True(Hidden(descriptions));
        For(1.5f);
        Assert.True(Shown(descriptions));

        // Each ScenesManager handler must load its build index, 1 to 4 in tuple order.
        var scenes = Add<ScenesManager>();
        (Action load, int scene)[] loads =
        {
            (scenes.loadAirbusGallery, 1), (scenes.loadAirbusSimulation, 2), (scenes.loadCessnaGallery, 3), (scenes.loadCessnaSimulation, 4),
        };
        foreach (var (load, scene) in loads)
        {
            load();
            Assert.Equal(scene, Scene);
        }

        // menu hides the description panel and the screen itself and shows the three phase panels.
        // showDescription only has to show its panel.
        var screen = Add<TitleScreen>();
        screen.descPanel.SetActive(true);
        screen.menu();
        Assert.True(Hidden(screen.gameObject, screen.descPanel) && Shown(screen.prePanel, screen.duringPanel, screen.postPanel));
        var mode = Add<ModeNavigation>();
        mode.showDescription();
        Assert.True(Shown(mode.panelDescription));
    }
}
