/*
 * Opens the bin and plays the luggage animation, then runs two timed steps. After 4.5 s it closes
 * the bin, hides the instructions and shows the seat button; 3 s later it hides the luggage and
 * this button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LuggageButton : MonoBehaviour
{
    public Animator luggageAnimator, binAnimator;
    public GameObject instructionPanel, seatButton, luggage;

    public void playLuggageAnimation()
    {
        binAnimator.SetBool("isOpen", true);
        luggageAnimator.SetBool("isPuttingLuggage", true);

        StartCoroutine(closingBin());
    }

    IEnumerator closingBin()
    {
        yield return new WaitForSeconds(4.5f);
        binAnimator.SetBool("isClose", true);
        instructionPanel.SetActive(false);
        seatButton.SetActive(true);

        StartCoroutine(disablingLuggage());
    }

    IEnumerator disablingLuggage()
    {
        yield return new WaitForSeconds(3f);
        luggage.SetActive(false);
        this.gameObject.SetActive(false);
    }
}
