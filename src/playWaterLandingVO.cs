/*
 * Starts the water landing sequence. Each handler hides the safety card button, sets
 * isSitExplosion and plays the explosion. Three seconds later its coroutine sets voCount to 1 on
 * its during controller, plays the voice-over and hides transitionToDuring. Only the English
 * handler also hides exitInstructions and starts idleShaking.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class playWaterLandingVO : MonoBehaviour
{
    /// <summary>
    /// Private but serialized, so it is assigned in the inspector like the public fields.
    /// </summary>
    [SerializeField] GameObject exitInstructions;
    public Animator playerAnimator;
    
    public GameObject btn_safetyCard;
    public AudioSource ad_waterLandingVO;
    public AudioSource ad_explosion;
    public GameObject transitionToDuring;
    public duringController duringControllerScript;
    public DuringControllerScriptTagalog duringControllerScriptTagalog;
    public void playDuringVO()
    {
        exitInstructions.SetActive(false);
        btn_safetyCard.SetActive(false);
        playerAnimator.SetBool("isSitExplosion", true);
        ad_explosion.Play();
        // Both coroutines start in the same frame with equal three-second waits, so isIdleShaking
        // is set about when the voice-over begins.
        StartCoroutine(idleShaking());
        StartCoroutine(playDuring());
    }
    public void playDuringVOTagalog()
    {
        btn_safetyCard.SetActive(false);
        playerAnimator.SetBool("isSitExplosion", true);
        ad_explosion.Play();
        StartCoroutine(playDuringTagalog());
    }
    IEnumerator playDuring()
    {
        yield return new WaitForSeconds(3f);
        duringControllerScript.voCount = 1;
        ad_waterLandingVO.Play();
        transitionToDuring.SetActive(false);
    }
    IEnumerator playDuringTagalog()
    {
        yield return new WaitForSeconds(3f);
        duringControllerScriptTagalog.voCount = 1;
        ad_waterLandingVO.Play();
        transitionToDuring.SetActive(false);
    }
    IEnumerator idleShaking()
    {
        yield return new WaitForSeconds(3f);
        playerAnimator.SetBool("isIdleShaking", true);
    }
}
