/*
 * Runs the emergency sequence with the same one-shot launch as the Tagalog controller, but with
 * shorter windows, a brace instruction panel and a stand option. All coroutines start together
 * when voCount becomes 1, so each delay is measured from that frame. At 56 s, if the seatbelt was
 * never fastened, it sets both counters on duringPlayerStand so the stand and exit buttons appear
 * without the open-seatbelt and life-vest steps.
 */
using System.Collections;
using UnityEngine;

public class duringController : MonoBehaviour
{
    public int voCount;
    public Animator animator_Player;
    [SerializeField] GameObject bracePanel;
    public GameObject btn_seatBelt, btn_braceButton, btn_unbraceButton, btn_openSeatbelt, btn_lifeVest, flightAttendant;
    public GameObject btn_stand, btn_exit;
    public duringPlayerStand duringPlayerStandScript;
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
            // Reset so the timers launch once per trigger.
            voCount = 0;
        }
    }
    /// <summary>
    /// Timeline from the trigger: seatbelt 12–18 s, brace with panel 24–34 s, shaking 38 s, unbrace
    /// check 46 s, person swap 52 s, life vest and exit 56 s.
    /// </summary>
    private IEnumerator showSeatbeltButton()
    {
        yield return new WaitForSeconds(12);
        btn_seatBelt.SetActive(true);
    }

    private IEnumerator hideSeatbeltButton()
    {
        yield return new WaitForSeconds(18);
        btn_seatBelt.SetActive(false);
    }

    private IEnumerator showBraceButton()
    {
        yield return new WaitForSeconds(24);
        btn_braceButton.SetActive(true);
        bracePanel.SetActive(true);
    }

    private IEnumerator hideBraceButton()
    {
        yield return new WaitForSeconds(34);
        btn_braceButton.SetActive(false);
        bracePanel.SetActive(false);
    }

    /// <summary>
    /// Runs after the brace window ends at 34 s, so the brace button can no longer change the
    /// stored choice.
    /// </summary>
    private IEnumerator showUnbraceButton()
    {
        yield return new WaitForSeconds(46);
        if (PlayerPrefs.GetString("brace") == "checked")
        {
            btn_unbraceButton.SetActive(true);
        }
    }

    /// <summary>
    /// The open-seatbelt button appears only for a fastened belt, but the person swap happens in
    /// either case.
    /// </summary>
    private IEnumerator showOpenSeatbeltButton()
    {
        yield return new WaitForSeconds(52);

        if (PlayerPrefs.GetString("seatbelt") == "close")
        {
            btn_openSeatbelt.SetActive(true);
        }

        duringPerson.SetActive(false);
        afterPerson.SetActive(true);
    }

    private IEnumerator showLifeVestButton()
    {
        yield return new WaitForSeconds(56);
        btn_lifeVest.SetActive(true);
        btn_exit.SetActive(true);

        // With the belt still "open" there is nothing to unfasten, so both stand counters are set
        // directly and duringPlayerStand shows stand and exit on its next Update.
        if (PlayerPrefs.GetString("seatbelt") == "open")
        {
            duringPlayerStandScript.lifeVestCount = 1;
            duringPlayerStandScript.seatbeltCount = 1;
            btn_stand.SetActive(true);
        }
    }

    /// <summary>
    /// Runs at 38 s, four seconds after the brace window closes. A brace value of "checked" plays
    /// shaking and "unchecked" plays the seated pose, and the water effect clears 5 s later.
    /// </summary>
    private IEnumerator duringShaking()
    {
        yield return new WaitForSeconds(38);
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
