/*
 * Exercises the free-roam cabin scripts one behaviour at a time: the item viewer with its counter,
 * the overhead bin's paired open and close buttons, moving the player between locations and
 * lavatory menus, swapping the active player, and a plain toggle. Each test calls the button
 * handlers directly, then checks which objects are active, where the player stands or which clip
 * an Animation reports, running Frame or For first wherever a behaviour waits.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class FreeRoamTests : SceneTest
{
    /// <summary>
    /// Shared by both J26 tests; the constructor adds the viewer and its counter afresh for each
    /// test.
    /// </summary>
    readonly freeRoamItemsInteract items;

    public FreeRoamTests()
    {
        items = Add<freeRoamItemsInteract>();
        items.showCounter = Add<showCounter>();
    }

    /// <summary>
    /// Every object the viewer can reveal, gathered so a test can check that exactly the expected
    /// ones are active.
    /// </summary>
    GameObject[] Items => new[]
    {
        items.fireExt, items.box_fireExt, items.fireExt1, items.box_fireExt1, items.medKit, items.panel_medKit,
        items.box_medKit, items.megaphone, items.box_megaphone, items.toolbox, items.oxygenBottle,
    };

    [Fact]
    public void J26_ItemViewer()
    {
        // A press while nothing is shown reveals that item alone; a press while an item is shown
        // hides everything, so showFireExt is called twice before the extinguisher and its box
        // appear.
        items.showToolbox();
        Assert.Equal(new[] { items.toolbox }, Items.Where(o => o.activeSelf));
        items.showFireExt();
        Assert.True(Hidden(Items));
        items.showFireExt();
        Assert.Equal(new[] { items.fireExt, items.box_fireExt }, Items.Where(o => o.activeSelf));
    }

    [Fact]
    public void J26_ItemViewer_ShowsAloneThenAnyButtonHidesAll()
    {
        (Action show, GameObject[] item)[] buttons =
        {
            (items.showFireExt, new[] { items.fireExt, items.box_fireExt }),
            (items.showMedKit, new[] { items.medKit, items.panel_medKit, items.box_medKit }),
            (items.showMegaphone, new[] { items.megaphone, items.box_megaphone }),
            (items.showMidFireExt, new[] { items.fireExt1, items.box_fireExt1 }),
            (items.showToolbox, new[] { items.toolbox }),
            (items.showOxygenBottle, new[] { items.oxygenBottle }),
        };
        // Each button shows its own item alone and sets both counter values to 1; then, with every
        // item forced visible, pressing the next button hides all of them and zeroes the counter.
        // The modulo wraps the last pass back to the first button, e.g. i = 5 presses showFireExt.
        for (var i = 0; i < buttons.Length; i++)
        {
            buttons[i].show();
            Assert.Equal(buttons[i].item.OrderBy(o => o.name), Items.Where(o => o.activeSelf).OrderBy(o => o.name));
            Assert.Equal((1, 1), (items.showCounter.showCount, items.showCounter.countInteract));
            Array.ForEach(Items, o => o.SetActive(true));
            buttons[(i + 1) % buttons.Length].show();
            Assert.True(Hidden(Items));
            Assert.Equal((0, 0), (items.showCounter.showCount, items.showCounter.countInteract));
        }
    }

    [Fact]
    public void J27_OverheadBin()
    {
        var bin = Add<freeRoamOpenCloseBin>();
        var animation = bin.gameObject.AddComponent<Animation>();
        var open = Add<freeRoamOpenBin>();
        var close = Add<freeRoamOpenBin>();
        open.freeRoamOpenClose = close.freeRoamOpenClose = bin;
        open.btnClose = close.gameObject;
        close.btnOpen = open.gameObject;
        close.gameObject.SetActive(false);
        Frame();
        open.animOpenBin();
        Assert.True(Shown(close.gameObject) && Hidden(open.gameObject));
        Frame();
        // The Open clip is only reported after a frame has run, and by then isOpen reads false.
        Assert.True(animation.IsPlaying("Open") && !bin.isOpen);
        close.animCloseBin();
        Frame();
        Assert.True(animation.IsPlaying("Close") && !bin.isClose);
        // The open button returns between 2.9 and 3.1 s after that frame, and the close button is
        // hidden at that moment.
        For(2.9f);
        Assert.True(Hidden(open.gameObject));
        For(0.2f);
        Assert.True(Shown(open.gameObject) && Hidden(close.gameObject));
    }

    [Fact]
    public void J28_ChangeLocationAndPlayer()
    {
        var move = Add<changeLocation>();
        move.location.transform.position = new Vector3(1, 2, 3);
        // Each move copies the target location's position onto the player; the lavatory moves also
        // swap which of the two menus is visible.
        move.playerChangeLocation();
        Assert.Equal(new Vector3(1, 2, 3), move.player.transform.position);
        move.location.transform.position = new Vector3(4, 5, 6);
        move.realMenu.SetActive(true);
        move.toInsideLavatoryLocation();
        Assert.Equal(new Vector3(4, 5, 6), move.player.transform.position);
        Assert.True(Hidden(move.realMenu) && Shown(move.lavMenu));
        move.location.transform.position = new Vector3(7, 8, 9);
        move.toOutsideLavatoryLocation();
        Assert.Equal(new Vector3(7, 8, 9), move.player.transform.position);
        Assert.True(Shown(move.realMenu) && Hidden(move.lavMenu));

        var change = Add<changePlayer>();
        change.currentPlayer.SetActive(true);
        change.changeThePlayer();
        Assert.True(Hidden(change.currentPlayer) && Shown(change.nextPlayer));
    }

    [Fact]
    public void J29_TestInteraction()
    {
        var toggle = Add<test_interaction>();
        // Each call flips the object's visibility: shown after the first, hidden after the second.
        toggle.interact();
        Assert.True(Shown(toggle.obj));
        toggle.interact();
        Assert.True(Hidden(toggle.obj));
    }
}
