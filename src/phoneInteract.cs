/*
 * Handles the phone step in both language versions. Each handler adds one to its own audio
 * controller's interactionCount, shows the phone screen, hides the instructions and sets the phone
 * animator's isClick flag. After 18 seconds, phoneDisappear hides the phone and this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class phoneInteract : MonoBehaviour
{
    public audioChangerTagalog audioChangerTagalog;
    public audioChanger audioChanger;
    public GameObject panel_phoneInstructions;
    public GameObject phoneScreen;
    public GameObject phone;
    public Animator phoneAnimator;
    public void phoneInteracted()
    {
        audioChanger.interactionCount++;
        phoneScreen.SetActive(true);
        panel_phoneInstructions.SetActive(false);
        phoneAnimator.SetBool("isClick", true);
        StartCoroutine(phoneDisappear());
    }
    IEnumerator phoneDisappear()
    {
        // Runs on this object, so the object must stay active for the full wait or the phone is
        // never hidden.
        yield return new WaitForSeconds(18.0f);
        phone.SetActive(false);
        gameObject.SetActive(false);
    }
    public void phoneInteractedFIL()
    {
        audioChangerTagalog.interactionCount++;
        phoneScreen.SetActive(true);
        panel_phoneInstructions.SetActive(false);
        phoneAnimator.SetBool("isClick", true);
        StartCoroutine(phoneDisappear());
    }
}
