/*
 * Runs the same staged narration as the two-voice controller but with a single clip set and no
 * voice choice. isPlayerSeated starts the intro and interactionCount 2 starts the safety-card
 * clip. count then steps 3 through 8, and each stage is parked at 10–15 while its coroutine waits
 * for the next one. Start resets the three procedure keys in PlayerPrefs to their not-done values.
 */
using System.Collections;
using UnityEngine;

public class audioChangerTagalog : MonoBehaviour
{
    public GameObject btn_OpenSeatbelt;
    public AudioSource audio1, audio2, audio3, audio4, audio5, audio6, audio7, takeOff;
    public GameObject phone, panel_phoneInstructions, panel_seatbeltInstructions, btn_phoneInteract, btn_seatbeltInteract, btn_safetyCard;
    public GameObject btn_skip4, btn_skip1 ,flightAttendant, leftArrow, rightArrow;
    public Animator runway_Animator;
    public bool isPlayerSeated;
    /// <summary>
    /// A count of 3–8 fires a stage on the next frame, while 10–15 mark a stage whose timer is
    /// running.
    /// </summary>
    public int count, interactionCount;

    void Start()
    {
        PlayerPrefs.SetString("seatbelt","open");
        PlayerPrefs.SetString("lifevest","unchecked");
        PlayerPrefs.SetString("brace","unchecked");
    }
    public void Update()
    {
        // Cleared first so the intro runs once per seating.
        if (isPlayerSeated)
        {
            isPlayerSeated = false;
            audio1.Play();
            StartCoroutine(showInstructions());
        }

        if (interactionCount == 2)
        {
            // Parked at 3, and this class never changes it again.
            interactionCount = 3;
            btn_skip1.SetActive(false);
            btn_safetyCard.SetActive(true);
            audio2.Play();
            StartCoroutine(playAudio3());
        }
        
        // Example: playAudio3 writes 3 after 4.5 s; this frame sets 10, plays audio3, and starts
        // both the 107 s arrow timer and the 149 s timer that writes 4.
        if (count == 3)
        {
            count = 10;
            audio3.Play();
            flightAttendant.SetActive(true);
            StartCoroutine(showArrows());
            StartCoroutine(playAudio4());
        }

        if (count == 4)
        {
            count = 11;
            audio4.Play();
            btn_skip4.SetActive(true);
            StartCoroutine(playAudio5());
        }

        if (count == 5)
        {
            count = 12;
            btn_skip4.SetActive(false);
            audio5.Play();
            StartCoroutine(playAudio6());
        }

        if (count == 6)
        {
            count = 13;
            audio6.Play();
            StartCoroutine(playAudioTakeOff());
        }

        if (count == 7)
        {
            count = 14;
            takeOff.Play();
            runway_Animator.SetBool("isTakeOff", true);
            StartCoroutine(playAudio7());
        }

        if (count == 8)
        {
            count = 15;
            audio7.Play();
            StartCoroutine(interactSeatbelt());
        }
    }

    /// <summary>
    /// Waits 52 s after the intro clip starts, against 40 s and 36 s in the two-voice controller.
    /// </summary>
    private IEnumerator showInstructions()
    {
        yield return new WaitForSeconds(52f);
        phone.SetActive(true);
        panel_seatbeltInstructions.SetActive(true);
        panel_phoneInstructions.SetActive(true);
        btn_seatbeltInteract.SetActive(true);
        btn_phoneInteract.SetActive(true);
        btn_safetyCard.SetActive(false);
    }
    
    private IEnumerator playAudio3()
    {
        yield return new WaitForSeconds(4.5f);
        count = 3;
    }
    
    /// <summary>
    /// Unlike the two-voice version, no indicator objects are toggled here.
    /// </summary>
    private IEnumerator playAudio4()
    {
        yield return new WaitForSeconds(149);
        count = 4;
    }
    
    private IEnumerator playAudio5()
    {
        yield return new WaitForSeconds(64f);
        count = 5;
    }
    
    private IEnumerator playAudio6()
    {
        yield return new WaitForSeconds(9f);
        count = 6;
    }
    
    /// <summary>
    /// The flight attendant stays active here; only the stage advances.
    /// </summary>
    private IEnumerator playAudioTakeOff()
    {
        yield return new WaitForSeconds(3.3f);
        count = 7;
    }
    
    /// <summary>
    /// Waits 20 s here against 19 s in the two-voice controller.
    /// </summary>
    private IEnumerator playAudio7()
    {
        yield return new WaitForSeconds(20);
        count = 8;
    }

    /// <summary>
    /// Shows only the two arrow objects, with no exit-instruction panel.
    /// </summary>
    private IEnumerator showArrows()
    {
        yield return new WaitForSeconds(107f);
        leftArrow.SetActive(true);
        rightArrow.SetActive(true);
    }

    private IEnumerator interactSeatbelt()
    {
        yield return new WaitForSeconds(15f);
        btn_OpenSeatbelt.SetActive(true);
    }
}
