/*
 * Opens one of three detail panels over the menu. Each method shows its own panel, hides the other
 * two, and hides the before, during and post entries and the exit and title-screen buttons.
 * Menu.showMenu makes the reverse set of calls.
 */
using UnityEngine;

public class Description : MonoBehaviour
{
    /// <summary>
    /// Only one of these three panels is meant to be visible at a time, so each open method sets
    /// all three.
    /// </summary>
    public GameObject lifeVestPanel, oxygenMaskPanel, seatBeltPanel;
    public GameObject before, during, post, btnExit, btnTitleScreen;

    public void lifeVestPanelOpen()
    {
        lifeVestPanel.SetActive(true);
        oxygenMaskPanel.SetActive(false);
        seatBeltPanel.SetActive(false);
        before.SetActive(false);
        during.SetActive(false);
        post.SetActive(false);
        btnExit.SetActive(false);
        btnTitleScreen.SetActive(false);
    }
    public void oxygenPanelOpen()
    {
        oxygenMaskPanel.SetActive(true);
        lifeVestPanel.SetActive(false);
        seatBeltPanel.SetActive(false);
        before.SetActive(false);
        during.SetActive(false);
        post.SetActive(false);
        btnExit.SetActive(false);
        btnTitleScreen.SetActive(false);
    }
    public void seatBeltPanelOpen()
    {
        seatBeltPanel.SetActive(true);
        oxygenMaskPanel.SetActive(false);
        lifeVestPanel.SetActive(false);
        before.SetActive(false);
        during.SetActive(false);
        post.SetActive(false);
        btnExit.SetActive(false);
        btnTitleScreen.SetActive(false);
    }   

}
