/*
 * Tests the water-landing simulation: the voice-over schedule, the brace, life-vest, seatbelt,
 * stand and exit interactions, and the routing to the after scene and its result marks. Scripts
 * pass procedure outcomes through the PlayerPrefs strings "seatbelt", "brace" and "lifevest", so
 * tests set these before creating the scripts that read them. The voice-over tests record when
 * each controller slot is shown and hidden over a minute. They compare this against a schedule
 * that changes with whether the procedures were followed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WaterLandingTests : SceneTest
{
    /// <summary>
    /// Runs a minute of the landing, from the voice-over 3 s after now, and gives for each named
    /// slot of the controller the whole seconds at which it was shown, then hidden, and so on.
    /// </summary>
    static double[][] Watch(Component controller, params string[] slots)
    {
        // Times are measured from 3 s after the call, so a slot shown 15 s after the call records
        // 12.
        var start = Time.time + 3;
        // Each slot gets one list. An even count means the slot is currently taken as hidden and
        // an odd count as shown, so the first entry always marks a showing.
        var changes = slots.Select(_ => new List<double>()).ToArray();
        while (Time.time < start + 60)
        {
            Frame();
            for (var i = 0; i < slots.Length; i++)
            {
                // A time is appended whenever activity disagrees with the list's parity. For
                // example, an empty list with an active slot records the time, and the next entry
                // is recorded only when the slot goes inactive. Math.Round rounds halves to even.
                // A slot already active at the first frame records about -3.
                if (Slot(controller, slots[i]).activeSelf != (changes[i].Count % 2 == 1)) changes[i].Add(Math.Round(Time.time - start));
            }
        }
        return changes.Select(c => c.ToArray()).ToArray();
    }

    /// <summary>
    /// true stores a fastened seatbelt and a completed brace, and false stores "open" and
    /// "unchecked". The "lifevest" key is left untouched.
    /// </summary>
    static void Procedures(bool followed)
    {
        PlayerPrefs.SetString("seatbelt", followed ? "close" : "open");
        PlayerPrefs.SetString("brace", followed ? "checked" : "unchecked");
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void J19_WaterLanding(bool followed)
    {
        Procedures(followed);
        var voiceOver = Add<playWaterLandingVO>();
        // Every source gets a 100 s clip, longer than the 63 s run, so no clip ends inside the
        // watched window.
        Clips(voiceOver, 100);
        var controller = Add<duringController>();
        var stand = Add<duringPlayerStand>();
        voiceOver.duringControllerScript = controller;
        controller.duringPlayerStandScript = stand;
        // The stand script is given the controller's own buttons, so both scripts act on the same
        // stand and exit objects.
        stand.btn_stand = controller.btn_stand;
        stand.btn_exit = controller.btn_exit;
        // These two are activated first so the final Hidden check proves that the sequence turned
        // them off.
        controller.flightAttendant.SetActive(true);
        Slot(controller, "duringPerson").SetActive(true);
        Frame();
        voiceOver.playDuringVO();
        Assert.True(voiceOver.playerAnimator.GetBool("isSitExplosion"));
        Assert.Equal(new[] { "ad_explosion" }, Playing(voiceOver));
        var shown = Watch(controller, "btn_seatBelt", "btn_braceButton", "bracePanel", "waterFX", "btn_unbraceButton", "btn_openSeatbelt", "afterPerson", "btn_lifeVest", "btn_exit", "btn_stand");
        double[] none = { };
        // Rows follow the slot order passed to Watch. Two values mean shown then hidden, one value
        // means still shown at the end, and none means never shown. For example, the brace button
        // and panel are up from 24 to 34 s. The unbrace and open-seatbelt buttons appear only when
        // followed, while btn_stand appears only when not followed.
        Assert.Equal(new[]
        {
            new double[] { 12, 18 }, new double[] { 24, 34 }, new double[] { 24, 34 }, new double[] { 38, 43 },
            followed ? new double[] { 46 } : none, followed ? new double[] { 52 } : none, new double[] { 52 },
            new double[] { 56 }, new double[] { 56 }, followed ? none : new double[] { 56 },
        }, shown);
        // Following the procedures leaves isShaking set on the player animator, and not following
        // them sets isSitNoSeatbelt instead.
        Assert.Equal(followed, controller.animator_Player.GetBool("isShaking"));
        Assert.Equal(!followed, controller.animator_Player.GetBool("isSitNoSeatbelt"));
        Assert.True(voiceOver.playerAnimator.GetBool("isIdleShaking") && Hidden(controller.flightAttendant, Slot(controller, "duringPerson")));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void J20_WaterLandingTagalog(bool followed)
    {
        Procedures(followed);
        var voiceOver = Add<playWaterLandingVO>();
        Clips(voiceOver, 100);
        var controller = Add<DuringControllerScriptTagalog>();
        voiceOver.duringControllerScriptTagalog = controller;
        Frame();
        voiceOver.playDuringVOTagalog();
        Assert.Equal(new[] { "ad_explosion" }, Playing(voiceOver));
        var shown = Watch(controller, "btn_seatBelt", "btn_braceButton", "waterFX", "btn_unbraceButton", "btn_openSeatbelt", "afterPerson", "btn_lifeVest", "btn_exit");
        double[] none = { };
        // The Tagalog schedule differs from the English one. The seatbelt button shows from 12 to
        // 24 s, the brace button from 31 to 37 s and the water effect from 41 to 46 s. The unbrace
        // button appears at 46 s only when followed, and the open-seatbelt button appears at 56 s
        // only when followed.
        Assert.Equal(new[]
        {
            new double[] { 12, 24 }, new double[] { 31, 37 }, new double[] { 41, 46 }, followed ? new double[] { 46 } : none,
            followed ? new double[] { 56 } : none, new double[] { 56 }, new double[] { 56 }, new double[] { 56 },
        }, shown);
        Assert.Equal(followed, controller.animator_Player.GetBool("isShaking"));
        Assert.Equal(!followed, controller.animator_Player.GetBool("isSitNoSeatbelt"));
    }

    [Fact]
    public void J21_BracePosition()
    {
        var brace = Add<bracePosition>();
        var unbrace = Add<bracePosition>();
        // The second instance stays inactive through the first frame and is reactivated only for
        // the unbrace step.
        unbrace.gameObject.SetActive(false);
        Frame();
        // After one frame the brace key reads "unchecked". PlayBracePosition changes it to
        // "checked", and the unbrace call must leave it so.
        Assert.Equal("unchecked", PlayerPrefs.GetString("brace"));
        brace.PlayBracePosition();
        Assert.True(brace.animator_Player.GetBool("isBrace") && Hidden(brace.gameObject));
        Assert.Equal("checked", PlayerPrefs.GetString("brace"));
        unbrace.gameObject.SetActive(true);
        Frame();
        unbrace.PlayUnbracePosition();
        Assert.True(unbrace.animator_Player.GetBool("isUnbrace") && Hidden(unbrace.gameObject));
        Assert.Equal("checked", PlayerPrefs.GetString("brace"));
    }

    [Fact]
    public void J22_LifeVest()
    {
        var stand = Add<duringPlayerStand>();
        var open = Add<duringOpenLifeVest>();
        var vest = Add<duringLifeVest>();
        vest.duringPlayerStandScript = stand;
        vest.duringOpenLifeVestScript = open;
        vest.openLifeVest = open.gameObject;
        open.gameObject.SetActive(false);
        // The open-vest object starts hidden and animateLV starts shown, so each later check sees
        // a real change.
        open.animateLV.SetActive(true);
        Frame();
        vest.playCloseLifeVest();
        Assert.Equal("checked", PlayerPrefs.GetString("lifevest"));
        Assert.True(vest.anim_closeLifeVest.GetBool("isClose") && Shown(vest.closeLifeVest));
        // The open-vest object must appear between 4.9 and 5.1 s after playCloseLifeVest, hiding
        // the closed vest. playerLV replaces animateLV between 7.9 and 8.1 s.
        For(4.9f);
        Assert.True(Hidden(open.gameObject));
        For(0.2f);
        Assert.True(Shown(open.gameObject) && Hidden(vest.closeLifeVest, vest.gameObject));
        For(2.8f);
        Assert.True(open.anim_lifeVest.GetBool("isOpen") && Hidden(open.playerLV));
        For(0.2f);
        Assert.True(Shown(open.playerLV) && Hidden(open.animateLV));
        Assert.True(Hidden(stand.btn_stand, stand.btn_exit));
        // The stand buttons stay hidden until seatbeltCount is 1. They show one frame after it is
        // set, so the stand script checks the count on its frame update.
        stand.seatbeltCount = 1;
        Frame();
        Assert.True(Shown(stand.btn_stand, stand.btn_exit));
    }

    [Fact]
    public void J23_OpenSeatbeltStandAndExit()
    {
        var stand = Add<duringPlayerStand>();
        var open = Add<duringOpenSeatbelt>();
        var standUp = Add<duringStand>();
        var exit = Add<duringExit>();
        // One duringPlayerStand is shared, so the count raised by the seatbelt step is the one
        // that enables the stand buttons.
        open.duringPlayerStandScript = standUp.duringPlayerStandScript = stand;
        // Each step's button field is the next script's object, so finishing one step must reveal
        // the next.
        open.btn_stand = standUp.gameObject;
        standUp.btn_exit = exit.gameObject;
        standUp.gameObject.SetActive(false);
        exit.gameObject.SetActive(false);
        standUp.btn_lifeVest.SetActive(true);
        Frame();
        open.openSeatbelt();
        Assert.True(open.anim_seatbelt.IsPlaying("Open") && Shown(standUp.gameObject));
        // seatbeltCount must stay 0 at 3.9 s and become 1 by 4.1 s, when the open-seatbelt object
        // hides.
        For(3.9f);
        Assert.Equal(0, stand.seatbeltCount);
        For(0.2f);
        Assert.True(stand.seatbeltCount == 1 && Hidden(open.gameObject));
        standUp.playerStand();
        Assert.True(standUp.anim_player.GetBool("isStand") && Shown(exit.gameObject) && Hidden(standUp.btn_lifeVest, standUp.gameObject));
        Frame();
        Assert.True(Shown(stand.btn_stand, stand.btn_exit));
        exit.exitInteract();
        Assert.True(exit.exit.IsPlaying("Exit"));
        // btn_after must appear between 3.2 and 3.4 s after exitInteract, as the exit object
        // hides.
        For(3.2f);
        Assert.True(Hidden(exit.btn_after));
        For(0.2f);
        Assert.True(Shown(exit.btn_after) && Hidden(exit.gameObject));
    }

    [Fact]
    public void J24_SimulationToAfter()
    {
        // In these cases, skipping all three procedures loads build index 9, while following any
        // one of them loads 7.
        var after = Add<SimulationToAfter>();
        (string seatbelt, string brace, string lifevest, int scene)[] branches =
        {
            ("open", "unchecked", "unchecked", 9), ("open", "unchecked", "checked", 7),
            ("open", "checked", "unchecked", 7), ("close", "unchecked", "unchecked", 7),
        };
        foreach (var (seatbelt, brace, lifevest, scene) in branches)
        {
            PlayerPrefs.SetString("seatbelt", seatbelt);
            PlayerPrefs.SetString("brace", brace);
            PlayerPrefs.SetString("lifevest", lifevest);
            after.simulationToAfter();
            Assert.Equal(scene, Scene);
        }
    }

    [Theory]
    [InlineData("close", "checked", "checked", "circleSeatbelt circleBrace circleLifeVest", "allProcedures")]
    [InlineData("open", "unchecked", "unchecked", "xSeatbelt xBrace xLifeVest", "")]
    [InlineData("open", "checked", "checked", "xSeatbelt circleBrace circleLifeVest", "noSB")]
    [InlineData("close", "unchecked", "checked", "circleSeatbelt xBrace circleLifeVest", "noBrace")]
    [InlineData("close", "checked", "unchecked", "circleSeatbelt circleBrace xLifeVest", "noLV")]
    [InlineData("open", "unchecked", "checked", "xSeatbelt xBrace circleLifeVest", "noSBBrace")]
    [InlineData("open", "checked", "unchecked", "xSeatbelt circleBrace xLifeVest", "noSBLV")]
    [InlineData("close", "unchecked", "unchecked", "circleSeatbelt xBrace xLifeVest", "noBraceLV")]
    public void J25_Results(string seatbelt, string brace, string lifevest, string marks, string panel)
    {
        PlayerPrefs.SetString("seatbelt", seatbelt);
        PlayerPrefs.SetString("brace", brace);
        PlayerPrefs.SetString("lifevest", lifevest);
        var results = Add<AfterSceneManager>();
        Frame();
        // This helper joins the names of active slots in the listed order with spaces. Each
        // expected string therefore fixes the order too, and an empty string means no slot is
        // shown.
        string ShownOf(params string[] slots) => string.Join(" ", slots.Where(s => Slot(results, s).activeSelf));
        // Each procedure shows a circle when followed and an x when skipped. At most one summary
        // panel shows, and none shows when all three are skipped.
        Assert.Equal(marks, ShownOf("circleSeatbelt", "xSeatbelt", "circleBrace", "xBrace", "circleLifeVest", "xLifeVest"));
        Assert.Equal(panel, ShownOf("allProcedures", "noSB", "noBrace", "noLV", "noSBBrace", "noSBLV", "noBraceLV"));
    }
}
