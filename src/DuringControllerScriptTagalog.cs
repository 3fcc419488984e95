/*
 * Runs a timed in-flight emergency sequence once voCount is set to 1. Update starts every
 * coroutine in the same frame and resets voCount, so all delays count from that moment. The
 * coroutines show and hide the seatbelt and brace buttons and play the shaking or seated animation
 * with a water effect. They then swap the during-scene person for the after-scene one and offer
 * the unbrace, open-seatbelt, life-vest and exit buttons. Several steps branch on the "brace" and
 * "seatbelt" PlayerPrefs values, so the outcome depends on what the player chose earlier.
 */
using System.Collections;
using UnityEngine;

public class DuringControllerScriptTagalog : MonoBehaviour
{
    public int voCount;
    public Animator animator_Player;
    public GameObject btn_seatBelt,btn_braceButton ,btn_unbraceButton, btn_openSeatbelt, btn_lifeVest, flightAttendant, btn_exit;
    [SerializeField] GameObject duringPerson, afterPerson, waterFX;
    
    
    private void Update()
    {
        if (voCount == 1)
        {
            flightAttendant.SetActive(false);
            StartCoroutine(showSeatbeltButton());
            StartCoroutine(hideSeatbeltButton());
            StartCoroutine(showBraceButton());
            StartCoroutine(hideBraceButton());
            StartCoroutine(showUnbraceButton());
            StartCoroutine(showOpenSeatbeltButton());
            StartCoroutine(showLifeVestButton());
            StartCoroutine(duringShaking());
            // Resetting to 0 makes the launch run once; setting voCount to 1 again would start a
            // second, overlapping set of timers.
            voCount = 0;
        }
    }
    /// <summary>
    /// Shown at 12 s and hidden at 24 s by hideSeatbeltButton, which gives a 12-second window to
    /// fasten the belt.
    /// </summary>
    private IEnumerator showSeatbeltButton()
    {
        yield return new WaitForSeconds(12);
        btn_seatBelt.SetActive(true);
    }

    private IEnumerator hideSeatbeltButton()
    {
        yield return new WaitForSeconds(24);
        btn_seatBelt.SetActive(false);
    }

    /// <summary>
    /// The brace window runs from 31 s to 37 s.
    /// </summary>
    private IEnumerator showBraceButton()
    {
        yield return new WaitForSeconds(31);
        btn_braceButton.SetActive(true);
    }

    private IEnumerator hideBraceButton()
    {
        yield return new WaitForSeconds(37);
        btn_braceButton.SetActive(false);
    }

    private IEnumerator showUnbraceButton()
    {
        yield return new WaitForSeconds(46);
        // This check runs at 46 s, after the brace window has closed at 37 s.
        if (PlayerPrefs.GetString("brace") == "checked")
        {
            btn_unbraceButton.SetActive(true);
        }
    }

    private IEnumerator showOpenSeatbeltButton()
    {
        yield return new WaitForSeconds(56);

        if (PlayerPrefs.GetString("seatbelt") == "close")
        {
            btn_openSeatbelt.SetActive(true);
        }

        // The person swap happens at 56 s whatever the seatbelt state is.
        duringPerson.SetActive(false);
        afterPerson.SetActive(true);
    }

    /// <summary>
    /// Shares the 56-second mark with showOpenSeatbeltButton.
    /// </summary>
    private IEnumerator showLifeVestButton()
    {
        yield return new WaitForSeconds(56);
        btn_lifeVest.SetActive(true);
        btn_exit.SetActive(true);
    }

    /// <summary>
    /// Runs at 41 s, four seconds after the brace window closes, and the water effect lasts 5 s
    /// through hideWaterFX. A brace value other than "checked" or "unchecked" sets neither animator
    /// bool.
    /// </summary>
    private IEnumerator duringShaking()
    {
        yield return new WaitForSeconds(41);
        waterFX.SetActive(true);
        
        if (PlayerPrefs.GetString("brace") == "checked")
        {
            animator_Player.SetBool("isShaking", true);
        }

        if (PlayerPrefs.GetString("brace") == "unchecked")
        {
            animator_Player.SetBool("isSitNoSeatbelt", true);
        }
        
        StartCoroutine(hideWaterFX());
    }

    private IEnumerator hideWaterFX()
    {
        yield return new WaitForSeconds(5);
        waterFX.SetActive(false);
    }
}
