/*
 * Bin button handlers that raise openCloseBin's isOpen or isClose flag and swap the visible UI.
 * Opening hides btn_copy, shows the luggage button and sets arrowScript.boolInt to 1. Closing
 * shows the seat locator and hides the instructions. Both hide this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class openBin : MonoBehaviour
{
   public GameObject btn_luggage;
    public GameObject instructions;
    public GameObject seatLocator;
    public openCloseBin binInteraction;
    public GameObject btn_copy;

    public ArrowScript arrowScript;

    public void animOpenBin()
    {
        binInteraction.isOpen = true;
        btn_copy.SetActive(false);
        btn_luggage.SetActive(true);
        arrowScript.boolInt = 1;
        gameObject.SetActive(false);
    }
    public void animCloseBin()
    {
        binInteraction.isClose = true;
        seatLocator.SetActive(true);
        instructions.SetActive(false);
        gameObject.SetActive(false);
    }
}
