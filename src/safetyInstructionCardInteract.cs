/*
 * Drives the safety card through four Animator bools. showSafetyCard sets isShow and reveals the
 * card buttons after three seconds. hideSafetyCard clears isShow, isNext and isPrevious and sets
 * isHide. nextSafetyCard sets isShow, isNext and isPrevious; previousSafetyCard sets isShow and
 * isPrevious and clears isNext.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class safetyInstructionCardInteract : MonoBehaviour
{
    public Animator animator_safetyCard;
    public GameObject btns_safetyCard;

    public void showSafetyCard()
    {
        animator_safetyCard.SetBool("isShow", true);
        StartCoroutine(enum_ShowSafetyCard());
    }
    public void hideSafetyCard()
    {
        // A coroutine runs only up to its first wait when started, so starting it before the bools
        // below does not change their values this frame.
        StartCoroutine(restartAnimator());
        animator_safetyCard.SetBool("isShow", false);
        animator_safetyCard.SetBool("isPrevious", false);
        animator_safetyCard.SetBool("isNext", false);
        animator_safetyCard.SetBool("isHide", true);
    }
    public void nextSafetyCard()
    {
        animator_safetyCard.SetBool("isShow", true);
        animator_safetyCard.SetBool("isNext", true);
        animator_safetyCard.SetBool("isPrevious", true);
    }
    public void previousSafetyCard()
    {
        animator_safetyCard.SetBool("isShow", true);
        animator_safetyCard.SetBool("isPrevious", true);
        animator_safetyCard.SetBool("isNext", false);

    }
    IEnumerator enum_ShowSafetyCard()
    {
        yield return new WaitForSeconds(3f);
        btns_safetyCard.SetActive(true);

    }
    /// <summary>
    /// Clearing isHide and isShow after the wait leaves all four bools false, unless another
    /// handler ran in the meantime, so the next showSafetyCard starts from that state.
    /// </summary>
    IEnumerator restartAnimator()
    {
        yield return new WaitForSeconds(3f);
        animator_safetyCard.SetBool("isHide", false);
        animator_safetyCard.SetBool("isShow", false);
        btns_safetyCard.SetActive(false);

    }
}
