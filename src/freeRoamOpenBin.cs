/*
 * Button handlers that ask freeRoamOpenCloseBin to animate the bin by raising its isOpen or
 * isClose flag. Opening shows the close button at once; closing waits three seconds before showing
 * the open button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class freeRoamOpenBin : MonoBehaviour
{
    public freeRoamOpenCloseBin freeRoamOpenClose;
    public GameObject btnOpen;
    public GameObject btnClose;
    public void animOpenBin()
    {
        freeRoamOpenClose.isOpen = true;
        btnClose.SetActive(true);
        gameObject.SetActive(false);
    }
    public void animCloseBin()
    {
        freeRoamOpenClose.isClose = true;
        StartCoroutine(showOpenBtn());

    }
    IEnumerator showOpenBtn()
    {
        // The coroutine runs on this object, so the object is hidden only after the wait; hiding
        // it earlier would stop the coroutine.
        yield return new WaitForSeconds(3.0f);
        btnOpen.SetActive(true);
        gameObject.SetActive(false);
    }
}
