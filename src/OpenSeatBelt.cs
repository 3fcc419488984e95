/*
 * Plays the seat belt Open or Close clip through a small counter. The handlers set seatBeltCount
 * to 1 or 3, and Update plays the clip once and moves the counter on to 2 or 0 so the clip does
 * not replay. Every handler hides this object four seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class OpenSeatBelt : MonoBehaviour
{
    public Animation anim_seatBelt;
    public int seatBeltCount;
    public GameObject transitionToDuring;
    

    // Update is called once per frame
    void Update()
    {
        if(seatBeltCount == 1)
        {
            anim_seatBelt.Play("Open");
            seatBeltCount = 2;
        }
        if (seatBeltCount == 3)
        {
            anim_seatBelt.Play("Close");
            seatBeltCount = 0;
        }
    }

    public void openSeatbelt()
    {
        seatBeltCount = 1;
        // Only openSeatbelt activates transitionToDuring. duringOpenSeatbelt plays the same clip
        // without it and saves no "seatbelt" value.
        transitionToDuring.SetActive(true);
        PlayerPrefs.SetString("seatbelt", "open");
        StartCoroutine(hideBtn());
    }
    public void closeSeatbelt()
    {
        PlayerPrefs.SetString("seatbelt", "close");
        seatBeltCount = 3;
        StartCoroutine(hideBtn());
    }
    public void duringOpenSeatbelt()
    {
        seatBeltCount = 1;
        StartCoroutine(hideBtn());
    }
    IEnumerator hideBtn()
    {
        yield return new WaitForSeconds(4.0f);
        gameObject.SetActive(false);
    }
}
