/*
 * Follows the pre-flight scene roughly in order: voice choice, walking the aisle and stowing
 * luggage, sitting down, the English and Tagalog narrations, the safety card, the seatbelt, and
 * the older cabin's walk-through. The narration tests are timelines: once the player is seated,
 * For advances game time by set amounts and each assertion checks the playing clip and the visible
 * objects at that moment, so the running sum of For arguments marks when each narration step
 * happens. Most timed checks come in pairs a fraction of a second apart, bracketing the moment a
 * delayed object appears or disappears.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PreFlightTests : SceneTest
{
    [Fact]
    public void J10_VoiceChanger()
    {
        var voice = Add<VoiceChanger>();
        voice.audioChangerScript = Add<audioChanger>();
        // The panel is turned on first so the test can see changeMaleVoice hide it.
        Slot(voice, "panel").SetActive(true);
        voice.changeMaleVoice();
        // voiceCount 2 marks the male voice and 1 the female one; the narration tests below use
        // these same values.
        Assert.Equal(2, voice.audioChangerScript.voiceCount);
        Assert.True(Shown(Slot(voice, "btn_aisle")) && Hidden(Slot(voice, "panel")));
        voice.changeFealeVoice();
        Assert.Equal(1, voice.audioChangerScript.voiceCount);
    }

    [Fact]
    public void J11_WalkAndOpenBin()
    {
        var walkArrow = Add<ArrowScript>();
        var walk = Add<walkAisle>();
        walk.arrowScript = walkArrow;
        walk.seatbelt.SetActive(true);
        var binArrow = Add<ArrowScript>();
        var bin = Add<openCloseBin>();
        var animation = bin.gameObject.AddComponent<Animation>();
        var open = Add<openBin>();
        open.binInteraction = bin;
        open.arrowScript = binArrow;
        open.btn_copy.SetActive(true);
        // One frame runs before any handler is pressed; the BinOpen clip is only checked after the
        // next frame.
        Frame();
        walk.walkToAisle();
        open.animOpenBin();
        Assert.True(walk.playerAnimator.GetBool("isWalk") && Hidden(walk.seatbelt, walk.gameObject));
        Assert.True(Shown(open.btn_luggage) && Hidden(open.btn_copy, open.gameObject));
        Frame();
        Assert.True(animation.IsPlaying("BinOpen") && !bin.isOpen && binArrow.arrowAnimator.GetBool("isSaw"));
        // The bin arrow is still shown 2.4 s after that frame and hidden by 2.6 s.
        For(2.4f);
        Assert.True(Shown(binArrow.gameObject));
        For(0.2f);
        Assert.True(Hidden(binArrow.gameObject));
        // The walk arrow is shown 18.9 s after the same frame and hidden 0.2 s later, with isSaw
        // set on its own animator.
        For(16.3f);
        Assert.True(Shown(walkArrow.gameObject));
        For(0.2f);
        Assert.True(Hidden(walkArrow.gameObject) && walkArrow.arrowAnimator.GetBool("isSaw"));
    }

    [Fact]
    public void J12_StowLuggageAndCloseBin()
    {
        var show = Add<showCloseButton>();
        var put = Add<putLuggage>();
        put.showCloseButtonScript = show;
        var bin = Add<openCloseBin>();
        var animation = bin.gameObject.AddComponent<Animation>();
        var close = Add<openBin>();
        close.binInteraction = bin;
        close.instructions.SetActive(true);
        Frame();
        put.luggageAnimation();
        Assert.True(put.playerAnimator.GetBool("isPutLuggage") && put.luggageAnimator.GetBool("isPuttingLuggage") && Hidden(put.gameObject));
        // The close button is still hidden 7.1 s after the luggage animation starts and shown by
        // 7.3 s, when showCloseButton hides itself.
        For(7.1f);
        Assert.True(Hidden(show.btn_closeButton));
        For(0.2f);
        Assert.True(Shown(show.btn_closeButton) && Hidden(show.gameObject));
        // Closing reveals the seat locator and hides the instructions at once; the BinClose clip
        // is only reported after a frame, with isClose already false.
        close.animCloseBin();
        Assert.True(Shown(close.seatLocator) && Hidden(close.instructions, close.gameObject));
        Frame();
        Assert.True(animation.IsPlaying("BinClose") && !bin.isClose);
    }

    [Fact]
    public void J13_GoToSit()
    {
        var english = Add<audioChanger>();
        english.voiceCount = 1;
        var tagalog = Add<audioChangerTagalog>();
        // Clips of 10 s mean audio1 is still playing when checked one frame after sitting.
        Clips(english, 10);
        Clips(tagalog, 10);
        var sit = Add<goToSit>();
        var sitTagalog = Add<goToSit>();
        sit.audioChanger = english;
        sitTagalog.audioChangerTagalog = tagalog;
        sit.luggage.SetActive(true);
        Frame();
        // The second sitter is wired only to the Tagalog narration and uses its own handler; it is
        // checked only for the animator flag.
        sit.playerSit();
        sitTagalog.playerSitTagalog();
        Assert.True(sit.playerAnimator.GetBool("isPlayerSit") && Hidden(sit.luggage, sit.gameObject) && Shown(sit.safetyCard, sit.btn_skip));
        Assert.True(sitTagalog.playerAnimator.GetBool("isPlayerSit"));
        Frame();
        Assert.Equal(new[] { "audio1" }, Playing(english));
        Assert.Equal(new[] { "audio1" }, Playing(tagalog));
    }

    /// <summary>
    /// The narration with its phone and seatbelt buttons, which it reveals; clips last 1 s.
    /// </summary>
    static audioChanger English(int voice, out phoneInteract phone, out seatbeltInteract belt)
    {
        var narration = Add<audioChanger>();
        narration.voiceCount = voice;
        Clips(narration, 1);
        phone = Add<phoneInteract>();
        belt = Add<seatbeltInteract>();
        phone.audioChanger = belt.audioChanger = narration;
        phone.phone = narration.phone;
        phone.panel_phoneInstructions = narration.panel_phoneInstructions;
        belt.panel_seatbeltInstructions = narration.panel_seatbeltInstructions;
        narration.btn_phoneInteract = phone.gameObject;
        narration.btn_seatbeltInteract = belt.gameObject;
        // Both buttons start hidden so that only the narration can reveal them.
        phone.gameObject.SetActive(false);
        belt.gameObject.SetActive(false);
        // The frame runs before isPlayerSeated is set; each caller's timeline counts from the
        // moment the player is seated.
        Frame();
        narration.isPlayerSeated = true;
        return narration;
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void J14_EnglishNarration(int voice)
    {
        // voice 2 picks the male clip names and the male timings below; 1 picks the female ones.
        var male = voice == 2;
        var narration = English(voice, out var phone, out var belt);
        var seatBelt = Add<seatBeltPlayer>();
        seatBelt.seatBeltInteraction = belt;
        var clips = male
            ? new[] { "maleAudio1", "maleAudio2", "maleAudio3", "audio4", "audio5", "maleAudio6", "takeOff", "maleAudio7" }
            : new[] { "audio1", "audio2", "audio3", "audio4", "audio5", "audio6", "takeOff", "audio7" };
        For(0.5f);
        Assert.Equal(new[] { clips[0] }, Playing(narration));
        // The phone and both instruction panels appear between 35.5 and 36.5 s after seating for
        // the male voice, between 39.5 and 40.5 s for the female one.
        For(male ? 35 : 39);
        Assert.True(Hidden(narration.phone));
        For(1);
        Assert.True(Shown(narration.phone, narration.panel_phoneInstructions, narration.panel_seatbeltInstructions, phone.gameObject, belt.gameObject));
        Assert.True(Hidden(narration.btn_safetyCard));
        // Tapping the phone alone leaves the narration silent; the second clip starts only once
        // the seatbelt is done as well.
        phone.phoneInteracted();
        For(0.5f);
        Assert.Empty(Playing(narration));
        belt.sealbeltInteraction();
        For(0.5f);
        Assert.Equal(new[] { clips[1] }, Playing(narration));
        // Finishing both tasks also shows the safety card button, the seatbelt animation object
        // and the phone screen, and hides the first skip button.
        Assert.True(Shown(narration.btn_safetyCard, seatBelt.seatBelt_anim, phone.phoneScreen) && Hidden(narration.btn_skip1));
        For(male ? 4 : 5.5f);
        Assert.Equal(new[] { clips[2] }, Playing(narration));
        Assert.True(Shown(narration.flightAttendant, phone.phone));
        // Fetched once before the 107 s wait so the same object is checked when it is shown and
        // again 10 s later when hidden.
        var exitInstructions = Slot(narration, "exitInstructions");
        For(107);
        Assert.True(Shown(narration.leftArrow, narration.rightArrow, Slot(narration, "arrowFL"), Slot(narration, "arrowFR"), exitInstructions));
        Assert.True(Hidden(phone.phone, phone.gameObject));
        For(10);
        Assert.True(Hidden(exitInstructions));
        // From here: clip 4 after 32 s more, clip 5 after 64, clip 6 after 9, take-off after 3.3
        // with isTakeOff set and the attendant hidden, then clip 7 after 19.
        For(32);
        Assert.Equal(new[] { clips[3] }, Playing(narration));
        Assert.True(Shown(narration.btn_skip4, Slot(narration, "indicatorOff")) && Hidden(Slot(narration, "indicatorOn")));
        For(64);
        Assert.Equal(new[] { clips[4] }, Playing(narration));
        Assert.True(Hidden(narration.btn_skip4));
        For(9);
        Assert.Equal(new[] { clips[5] }, Playing(narration));
        For(3.3f);
        Assert.Equal(new[] { clips[6] }, Playing(narration));
        Assert.True(narration.runway_Animator.GetBool("isTakeOff") && Hidden(narration.flightAttendant));
        For(19);
        Assert.Equal(new[] { clips[7] }, Playing(narration));
        // The on indicator is active at this point only for the male voice.
        Assert.Equal(male, Slot(narration, "indicatorOn").activeSelf);
        For(14);
        // The open-seatbelt button appears between 14 and 15 s after clip 7 is checked.
        Assert.True(Hidden(narration.btn_OpenSeatbelt));
        For(1);
        Assert.True(Shown(narration.btn_OpenSeatbelt));
    }

    [Fact]
    public void J14_EnglishNarration_SilentUntilAVoiceIsChosen()
    {
        // voiceCount 0 is neither voice; 60 s with no clip and no phone show the narration waits
        // for a choice.
        var narration = English(0, out _, out _);
        For(60);
        Assert.Empty(Playing(narration));
        Assert.True(Hidden(narration.phone));
    }

    [Fact]
    public void J14_EnglishNarration_SkipsDropThePendingStep()
    {
        var narration = English(1, out var phone, out var belt);
        var skip1 = Add<skipAudio>();
        var skip4 = Add<skipAudio>();
        // Both skip buttons point at the narration's object, only skip4 gets the narration script,
        // and skip1 gets the phone, panels and buttons it reveals.
        skip1.beforeAudioSource = skip4.beforeAudioSource = narration.gameObject;
        skip4.audioChangerScript = narration;
        skip1.phone = narration.phone;
        skip1.panel_phoneInstructions = phone.panel_phoneInstructions;
        skip1.panel_seatbeltInstructions = belt.panel_seatbeltInstructions;
        skip1.btn_phoneInteract = phone.gameObject;
        skip1.btn_seatbeltInteract = belt.gameObject;
        skip1.btn_safetyCard = narration.btn_safetyCard;
        narration.btn_skip4 = skip4.gameObject;
        For(1);
        // Skipping 1 s in jumps straight to the phone and seatbelt prompt, with the safety card
        // button still hidden and the skip button gone.
        skip1.skipAudio1();
        Assert.True(Shown(narration.phone, phone.panel_phoneInstructions, belt.panel_seatbeltInstructions, phone.gameObject, belt.gameObject));
        Assert.True(Hidden(narration.btn_safetyCard, skip1.gameObject));
        phone.phoneInteracted();
        belt.sealbeltInteraction();
        // With both tasks done at once, audio4 is playing 155 s later, the instruction panels are
        // gone and the safety card button is shown.
        For(5.5f + 149 + 0.5f);
        Assert.Equal(new[] { "audio4" }, Playing(narration));
        Assert.True(Hidden(phone.panel_phoneInstructions, belt.panel_seatbeltInstructions) && Shown(narration.btn_safetyCard));
        // skipAudio4 starts audio5 and hides its own button; 64 s on, audio5 is no longer playing.
        skip4.skipAudio4();
        For(0.5f);
        Assert.Contains("audio5", Playing(narration));
        Assert.True(Hidden(skip4.gameObject));
        For(64);
        Assert.DoesNotContain("audio5", Playing(narration));
    }

    [Fact]
    public void J15_TagalogNarration()
    {
        var narration = Add<audioChangerTagalog>();
        Clips(narration, 1);
        var phone = Add<phoneInteract>();
        var belt = Add<seatbeltInteract>();
        var skip1 = Add<skipAudio>();
        var skip4 = Add<skipAudio>();
        // The same interaction and skip scripts serve the Tagalog narration through their Tagalog
        // fields and FIL handlers.
        phone.audioChangerTagalog = belt.audioChangerTagalog = skip4.audioChangerTagalogScript = narration;
        skip1.beforeAudioSource = skip4.beforeAudioSource = narration.gameObject;
        skip1.phone = phone.phone = narration.phone;
        skip1.panel_phoneInstructions = phone.panel_phoneInstructions = narration.panel_phoneInstructions;
        skip1.panel_seatbeltInstructions = belt.panel_seatbeltInstructions = narration.panel_seatbeltInstructions;
        skip1.btn_safetyCard = narration.btn_safetyCard;
        skip1.btn_phoneInteract = phone.gameObject;
        skip1.btn_seatbeltInteract = belt.gameObject;
        narration.btn_skip4 = skip4.gameObject;
        // As in English, one frame runs before seating starts the timeline.
        Frame();
        narration.isPlayerSeated = true;
        For(0.5f);
        Assert.Equal(new[] { "audio1" }, Playing(narration));
        skip1.skipAudio1FIL();
        Assert.True(Shown(narration.phone, narration.panel_phoneInstructions, narration.panel_seatbeltInstructions) && Hidden(narration.btn_safetyCard));
        phone.phoneInteractedFIL();
        belt.sealbeltInteractionFIL();
        For(0.5f);
        Assert.Equal(new[] { "audio2" }, Playing(narration));
        // Tagalog timings differ: audio3 after 5 s, arrows 107 s later, audio4 after 42 more,
        // audio7 20 s after take-off and the button 15 s after that.
        For(4.5f);
        Assert.Equal(new[] { "audio3" }, Playing(narration));
        For(107);
        Assert.True(Shown(narration.leftArrow, narration.rightArrow));
        For(42);
        Assert.Equal(new[] { "audio4" }, Playing(narration));
        Assert.True(Hidden(narration.panel_phoneInstructions, narration.panel_seatbeltInstructions) && Shown(narration.btn_safetyCard, skip4.gameObject));
        skip4.skipAudio4FIL();
        For(0.5f);
        Assert.Contains("audio5", Playing(narration));
        For(9);
        Assert.Equal(new[] { "audio6" }, Playing(narration));
        For(3.3f);
        Assert.Equal(new[] { "takeOff" }, Playing(narration));
        Assert.True(narration.runway_Animator.GetBool("isTakeOff"));
        For(20);
        Assert.Equal(new[] { "audio7" }, Playing(narration));
        For(15);
        Assert.True(Shown(narration.btn_OpenSeatbelt));
        // Since skipAudio4FIL: 0.5 + 9 + 3.3 + 20 + 15 + 16.2 = 64, so audio5 is checked 64 s
        // after the skip, as in the English skip test.
        For(64 - 9.5f - 3.3f - 20 - 15);
        Assert.DoesNotContain("audio5", Playing(narration));
    }

    [Fact]
    public void J16_SafetyCard()
    {
        var card = Add<safetyInstructionCardInteract>();
        var animator = card.animator_safetyCard;
        // The card's buttons stay hidden 2.9 s after it is shown and appear by 3.1 s.
        Frame();
        card.showSafetyCard();
        Assert.True(animator.GetBool("isShow"));
        For(2.9f);
        Assert.True(Hidden(card.btns_safetyCard));
        For(0.2f);
        Assert.True(Shown(card.btns_safetyCard));
        // next sets both isNext and isPrevious; previous clears isNext only; hide sets isHide and
        // clears isShow and isPrevious.
        card.nextSafetyCard();
        Assert.True(animator.GetBool("isShow") && animator.GetBool("isNext") && animator.GetBool("isPrevious"));
        card.previousSafetyCard();
        Assert.True(animator.GetBool("isPrevious") && !animator.GetBool("isNext"));
        card.hideSafetyCard();
        Assert.True(animator.GetBool("isHide") && !animator.GetBool("isShow") && !animator.GetBool("isPrevious"));
        // After hiding, the buttons and isHide last 2.9 s and are both gone by 3.1 s.
        For(2.9f);
        Assert.True(animator.GetBool("isHide") && Shown(card.btns_safetyCard));
        For(0.2f);
        Assert.True(!animator.GetBool("isHide") && Hidden(card.btns_safetyCard));
    }

    [Fact]
    public void J17_OpenSeatBelt()
    {
        var belt = Add<OpenSeatBelt>();
        Frame();
        belt.openSeatbelt();
        // openSeatbelt stores "open" under the seatbelt key immediately; the Open clip is only
        // reported after a frame.
        Assert.True(PlayerPrefs.GetString("seatbelt") == "open" && Shown(belt.transitionToDuring));
        Frame();
        Assert.True(belt.anim_seatBelt.IsPlaying("Open"));
        belt.closeSeatbelt();
        Assert.Equal("close", PlayerPrefs.GetString("seatbelt"));
        Frame();
        Assert.True(belt.anim_seatBelt.IsPlaying("Close"));
        // The Close clip keeps playing, and the button stays until between 3.8 and 4.0 s after
        // that frame.
        For(3.8f);
        Assert.True(belt.anim_seatBelt.IsPlaying("Close") && Shown(belt.gameObject));
        For(0.2f);
        Assert.True(Hidden(belt.gameObject));

        // The second component shares the stored preferences; duringOpenSeatbelt plays Open and
        // hides the transition button but leaves the stored "close" from the first part unchanged.
        var during = Add<OpenSeatBelt>();
        Frame();
        during.duringOpenSeatbelt();
        Frame();
        Assert.True(during.anim_seatBelt.IsPlaying("Open") && Hidden(during.transitionToDuring));
        Assert.Equal("close", PlayerPrefs.GetString("seatbelt"));
    }

    [Fact]
    public void J18_OlderCabinWalkThrough()
    {
        var aisle = Add<ChangeLocation>();
        aisle.goingToTheAisle();
        Assert.True(aisle.playerAnimator.GetBool("isWalking") && Shown(aisle.nextPanel, aisle.luggageButton) && Hidden(aisle.gameObject));

        var luggage = Add<LuggageButton>();
        luggage.instructionPanel.SetActive(true);
        luggage.luggage.SetActive(true);
        Frame();
        luggage.playLuggageAnimation();
        Assert.True(luggage.binAnimator.GetBool("isOpen") && luggage.luggageAnimator.GetBool("isPuttingLuggage"));
        // Between 4.4 and 4.6 s after the luggage animation: isClose set, seat button and luggage
        // shown, instruction panel hidden; 3 s later the luggage and the button are hidden.
        For(4.4f);
        Assert.True(!luggage.binAnimator.GetBool("isClose") && Hidden(luggage.seatButton));
        For(0.2f);
        Assert.True(luggage.binAnimator.GetBool("isClose") && Shown(luggage.seatButton, luggage.luggage) && Hidden(luggage.instructionPanel));
        For(3);
        Assert.True(Hidden(luggage.luggage, luggage.gameObject));

        var narration = Add<AudioChanger>();
        // Clips last 2 s here, which sets the gaps checked after the loop.
        Clips(narration, 2);
        var attendant = Add<FA_Animation>();
        var seat = Add<GoingToSeat>();
        seat.audioChanger = narration;
        seat.faAnimation = attendant;
        Frame();
        seat.changeSeat();
        Assert.True(seat.playerAnimator.GetBool("isSitting") && seat.faAnimator.GetBool("isWalking") && Hidden(seat.gameObject));
        var order = new List<string>();
        var begun = new List<float>();
        var start = Time.time;
        // For 25 s the loop records each clip when it changes and the time it was first seen,
        // checks that no two clips play together, and checks the attendant's animation stays idle
        // for the first 12 s.
        while (Time.time < start + 25)
        {
            Frame();
            var playing = Playing(narration);
            Assert.True(playing.Length <= 1);
            if (playing.Length == 1 && (order.Count == 0 || order[^1] != playing[0])) { order.Add(playing[0]); begun.Add(Time.time); }
            if (Time.time < start + 12) Assert.False(attendant.fa_Animation.isPlaying);
        }
        Assert.True(attendant.fa_Animation.isPlaying && !attendant.toPlay);
        Assert.Equal(new[] { "audio1", "audio2", "audio3", "audio4", "audio5", "audio6" }, order);
        // Zip pairs each start with the one before it, so six starts give five gaps, each from 2
        // to 2.1 s: a 2 s clip plus at most a short delay before the next begins.
        Assert.All(begun.Skip(1).Zip(begun, (next, last) => next - last), gap => Assert.InRange(gap, 2, 2.1f));

        var move = Add<MovingLocation>();
        move.positionTomove.transform.position = new Vector3(1, 2, 3);
        // The player takes the target's position and the button hides itself.
        move.moveTo14thRow();
        Assert.Equal(new Vector3(1, 2, 3), move.player.transform.position);
        Assert.True(Hidden(move.gameObject));
    }
}
