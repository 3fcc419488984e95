/*
 * Shows one free-roam item at a time, using two counters on a shared showCounter object. Each
 * handler checks the counters in the same order. With both at 0, it shows its item, switches off
 * other item objects and sets both counters to 1. With showCount 1 and countInteract 0, it clears
 * the others and then shows its item. With countInteract 1, it hides every item, including toolbox
 * and oxygenBottle, and resets both counters to 0. So pressing any item while one is shown clears
 * the view, and the next press shows the chosen item.
 */
using UnityEngine;
using UnityEngine.UI;
public class freeRoamItemsInteract : MonoBehaviour
{
    /// <summary>
    /// Each extinguisher, the medkit and the megaphone has a box_ object that is switched on and
    /// off with it; the medkit also has panel_medKit.
    /// </summary>
    public GameObject fireExt;
    public GameObject box_fireExt;

    public GameObject fireExt1;
    public GameObject box_fireExt1;

    public GameObject medKit;
    public GameObject panel_medKit;
    public GameObject box_medKit;
    public GameObject megaphone;
    public GameObject box_megaphone;

    /// <summary>
    /// toolbox and oxygenBottle have no box object; the reset branch of every handler switches both
    /// off.
    /// </summary>
    public GameObject toolbox;
    public GameObject oxygenBottle;
    /// <summary>
    /// All six handlers read and write these same two counters, so what a press does depends on
    /// which handler ran before it.
    /// </summary>
    public showCounter showCounter;
    /// <summary>
    /// Example: starting from (showCount 0, countInteract 0), a press shows fireExt and its box and
    /// leaves (1, 1). A second press on any handler then takes the countInteract 1 branch, hides
    /// everything and returns the counters to (0, 0).
    /// </summary>
    public void showFireExt()
    {
        if ((showCounter.showCount == 0) & (showCounter.countInteract == 0))
        {
            fireExt.SetActive(true);
            box_fireExt.SetActive(true);

            box_fireExt1.SetActive(false);
            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);

            showCounter.showCount = 1;
            showCounter.countInteract = 1;
        }
        else if ((showCounter.showCount == 1)&(showCounter.countInteract == 0))
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);

            showCounter.showCount = 0;
            showCounter.countInteract = 1;

            fireExt.SetActive(true);
            box_fireExt.SetActive(true);
        }
        else if (showCounter.countInteract == 1)
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);
            oxygenBottle.SetActive(false);

            showCounter.countInteract = 0;
            showCounter.showCount = 0;

        }
    }
    /// <summary>
    /// The medkit, its box and panel_medKit are switched on and off together in every branch of
    /// this handler.
    /// </summary>
    public void showMedKit()
    {
        if ((showCounter.showCount == 0)&(showCounter.countInteract == 0))
        {
            box_medKit.SetActive(true);
            medKit.SetActive(true);
            panel_medKit.SetActive(true);

            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            megaphone.SetActive(false);

            showCounter.showCount = 1;
            showCounter.countInteract = 1;
        }
        else if ((showCounter.showCount == 1)&(showCounter.countInteract == 0))
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(false);

            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            megaphone.SetActive(false);

            showCounter.showCount = 0;
            showCounter.countInteract = 1;

            box_medKit.SetActive(true);
            medKit.SetActive(true);
            panel_medKit.SetActive(true);
        }
        else if (showCounter.countInteract == 1)
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);
            oxygenBottle.SetActive(false);

            showCounter.countInteract = 0;
            showCounter.showCount = 0;
        }
    }
    /// <summary>
    /// Same counter flow as the other handlers, with megaphone and box_megaphone as the pair being
    /// shown.
    /// </summary>
    public void showMegaphone()
    {
        if ((showCounter.showCount == 0)&(showCounter.countInteract == 0))
        {
            megaphone.SetActive(true);
            box_megaphone.SetActive(true);

            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(true);
            box_medKit.SetActive(false);
            medKit.SetActive(false);
            panel_medKit.SetActive(false);
            fireExt.SetActive(false);
            box_fireExt1.SetActive(false);

            showCounter.showCount = 1;
            showCounter.countInteract = 1;
        }
        else if ((showCounter.showCount == 1)&(showCounter.countInteract == 0))
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(false);

            fireExt.SetActive(false);
            box_medKit.SetActive(false);
            medKit.SetActive(false);
            panel_medKit.SetActive(true);
            box_fireExt.SetActive(false);

            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            megaphone.SetActive(false);

            showCounter.showCount = 0;
            showCounter.countInteract = 1;

            megaphone.SetActive(true);
            box_megaphone.SetActive(true);
        }
        else if (showCounter.countInteract == 1)
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);
            oxygenBottle.SetActive(false);

            showCounter.countInteract = 0;
            showCounter.showCount = 0;
        }
    }
    /// <summary>
    /// Shows the second extinguisher, fireExt1, together with box_fireExt1, using the same
    /// three-way counter check.
    /// </summary>
    public void showMidFireExt()
    {
        if ((showCounter.showCount == 0)&(showCounter.countInteract == 0))
        {
            fireExt1.SetActive(true);
            box_fireExt1.SetActive(true);

            box_fireExt.SetActive(false);
            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);

            showCounter.showCount = 1;
            showCounter.countInteract = 1;
        }
        else if ((showCounter.showCount == 1)&(showCounter.countInteract == 0))
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);

            showCounter.showCount = 1;
            showCounter.countInteract = 1;

            fireExt1.SetActive(true);
            box_fireExt1.SetActive(true);
        }
        else if (showCounter.countInteract == 1)
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);
            oxygenBottle.SetActive(false);

            showCounter.countInteract = 0;
            showCounter.showCount = 0;
        }
    }
    /// <summary>
    /// The toolbox has no box object, so only toolbox itself is switched on. Its first branch turns
    /// off fireExt and box_fireExt but leaves fireExt1 and oxygenBottle as they were.
    /// </summary>
    public void showToolbox()
    {
        if ((showCounter.showCount == 0)&(showCounter.countInteract == 0))
        {
            toolbox.SetActive(true);

            box_fireExt1.SetActive(false);
            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);

            showCounter.showCount = 1;
            showCounter.countInteract = 1;
        }
        else if ((showCounter.showCount == 1)&(showCounter.countInteract == 0))
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);

            showCounter.showCount = 0;
            showCounter.countInteract = 1;

            toolbox.SetActive(true);
        }
        else if (showCounter.countInteract == 1)
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);
            oxygenBottle.SetActive(false);

            showCounter.countInteract = 0;
            showCounter.showCount = 0;
        }
    }
    /// <summary>
    /// Like showToolbox, but its first branch also turns the toolbox off, so choosing the oxygen
    /// bottle replaces a visible toolbox.
    /// </summary>
    public void showOxygenBottle()
    {
        if ((showCounter.showCount == 0)&(showCounter.countInteract == 0))
        {
            oxygenBottle.SetActive(true);

            box_fireExt1.SetActive(false);
            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            toolbox.SetActive(false);

            showCounter.showCount = 1;
            showCounter.countInteract = 1;
        }
        else if ((showCounter.showCount == 1)&(showCounter.countInteract == 0))
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            box_fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);
            oxygenBottle.SetActive(false);

            showCounter.showCount = 0;
            showCounter.countInteract = 1;

            oxygenBottle.SetActive(true);
        }
        else if (showCounter.countInteract == 1)
        {
            fireExt.SetActive(false);
            box_fireExt.SetActive(false);
            fireExt1.SetActive(false);

            box_medKit.SetActive(false);
            box_megaphone.SetActive(false);
            box_fireExt1.SetActive(false);
            medKit.SetActive(false);
            megaphone.SetActive(false);
            panel_medKit.SetActive(false);
            toolbox.SetActive(false);
            oxygenBottle.SetActive(false);

            showCounter.countInteract = 0;
            showCounter.showCount = 0;
        }
    }
}
