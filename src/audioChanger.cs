/*
 * Drives the pre-flight narration as a state machine on count and interactionCount, with
 * voiceCount choosing the female (1) or male (2) clip set. isPlayerSeated and interactionCount are
 * set from outside this class to start the first stages. Each stage in Update plays a clip, moves
 * its counter to a parked value so it runs only once, and starts a coroutine that writes the next
 * stage number after a delay. count walks 3 to 8, with parked values 10 to 15, and ends in takeoff
 * and the open-seatbelt button. Start resets the seatbelt, life-vest and brace PlayerPrefs to
 * their not-done values.
 */
using System.Collections;
using UnityEngine;

public class audioChanger : MonoBehaviour
{
    /// <summary>
    /// Exit arrows, indicator objects and the exit instruction panel, shared by both voices.
    /// </summary>
    [SerializeField] GameObject indicatorOn, indicatorOff, arrowFL, arrowFR, exitInstructions;
    public int voiceCount;

    /// <summary>
    /// Male clips replace stages 1, 2, 3, 6 and 7 only; stages 4 and 5 play audio4 and audio5 for
    /// both voices.
    /// </summary>
    [SerializeField] AudioSource maleAudio1, maleAudio2, maleAudio3, maleAudio6, maleAudio7;
    
    public GameObject btn_OpenSeatbelt;
    public AudioSource audio1, audio2, audio3, audio4, audio5, audio6, audio7, takeOff;
    public GameObject phone, panel_phoneInstructions, panel_seatbeltInstructions, btn_phoneInteract, btn_seatbeltInteract, btn_safetyCard;
    public GameObject btn_skip4, btn_skip1 ,flightAttendant, leftArrow, rightArrow;
    public Animator runway_Animator;
    public bool isPlayerSeated;
    /// <summary>
    /// count holds the current stage, and 10–15 mean a stage is waiting on its coroutine;
    /// interactionCount must reach 2 to start the safety-card stage.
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
        // Any voiceCount other than 1 or 2 runs no stage.
        if (voiceCount == 1)
        {
            if (isPlayerSeated)
            {
                // Cleared before playing, so the intro clip and its timer start only once per
                // seating.
                isPlayerSeated = false;
                audio1.Play();
                StartCoroutine(showInstructions());
            }

            if (interactionCount == 2)
            {
                // 3 parks the counter, and nothing in this class moves it further.
                interactionCount = 3;
                btn_skip1.SetActive(false);
                btn_safetyCard.SetActive(true);
                audio2.Play();
                StartCoroutine(playAudio3());
            }

            if (count == 3)
            {
                // Parking at 10 keeps this block from running again while playAudio4 waits. Trace:
                // 3 becomes 10 this frame, 149 s later playAudio4 writes 4, and the next frame
                // plays audio4 and sets 11.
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
                // Runs 3.3 s after stage 6 starts, when playAudioTakeOff also hides the flight
                // attendant.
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
        
        else if (voiceCount == 2)
        {
            if (isPlayerSeated)
            {
                isPlayerSeated = false;
                maleAudio1.Play();
                StartCoroutine(maleShowInstructions());
            }

            if (interactionCount == 2)
            {
                interactionCount = 3;
                btn_skip1.SetActive(false);
                btn_safetyCard.SetActive(true);
                maleAudio2.Play();
                StartCoroutine(playMaleAudio3());
            }

            if (count == 3)
            {
                count = 10;
                maleAudio3.Play();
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
                maleAudio6.Play();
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
                maleAudio7.Play();
                // Only the male branch switches the indicators back on here; the female branch
                // leaves them as playAudio4 set them.
                indicatorOn.SetActive(true);
                indicatorOff.SetActive(false);
                StartCoroutine(interactSeatbelt());
            }
        }
        
    }

    /// <summary>
    /// The female timing is 40 s after the intro starts and the male version uses 36 s; both reveal
    /// the phone and seatbelt instructions and hide the safety card.
    /// </summary>
    private IEnumerator showInstructions()
    {
        yield return new WaitForSeconds(40f);
        phone.SetActive(true);
        panel_seatbeltInstructions.SetActive(true);
        panel_phoneInstructions.SetActive(true);
        btn_seatbeltInteract.SetActive(true);
        btn_phoneInteract.SetActive(true);
        btn_safetyCard.SetActive(false);
    }
    
    private IEnumerator maleShowInstructions()
    {
        yield return new WaitForSeconds(36f);
        phone.SetActive(true);
        panel_seatbeltInstructions.SetActive(true);
        panel_phoneInstructions.SetActive(true);
        btn_seatbeltInteract.SetActive(true);
        btn_phoneInteract.SetActive(true);
        btn_safetyCard.SetActive(false);
    }
    
    /// <summary>
    /// 4 s here against 5.5 s in playAudio3.
    /// </summary>
    private IEnumerator playMaleAudio3()
    {
        yield return new WaitForSeconds(4f);
        count = 3;
    }
    
    private IEnumerator playAudio3()
    {
        yield return new WaitForSeconds(5.5f);
        count = 3;
    }
    
    /// <summary>
    /// Used by both voices; besides advancing to stage 4, it switches the indicator from on to off.
    /// </summary>
    private IEnumerator playAudio4()
    {
        yield return new WaitForSeconds(149);
        indicatorOn.SetActive(false);
        indicatorOff.SetActive(true);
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
    
    private IEnumerator playAudioTakeOff()
    {
        yield return new WaitForSeconds(3.3f);
        flightAttendant.SetActive(false);
        count = 7;
    }
    
    /// <summary>
    /// Stage 8 starts 19 s after the takeoff stage.
    /// </summary>
    private IEnumerator playAudio7()
    {
        yield return new WaitForSeconds(19f);
        count = 8;
    }
    

    /// <summary>
    /// Starts 107 s after stage 3, inside its 149 s wait for stage 4; the exit instructions then
    /// stay up for 10 s.
    /// </summary>
    private IEnumerator showArrows()
    {
        yield return new WaitForSeconds(107f);
        leftArrow.SetActive(true);
        rightArrow.SetActive(true);
        arrowFL.SetActive(true);
        arrowFR.SetActive(true);
        exitInstructions.SetActive(true);
        StartCoroutine(hideExitInstructions());
    }

    /// <summary>
    /// The open-seatbelt button appears 15 s after the final clip starts.
    /// </summary>
    private IEnumerator interactSeatbelt()
    {
        yield return new WaitForSeconds(15f);
        btn_OpenSeatbelt.SetActive(true);
    }
    
    private IEnumerator hideExitInstructions()
    {
        yield return new WaitForSeconds(10f);
        exitInstructions.SetActive(false);
    }
}
