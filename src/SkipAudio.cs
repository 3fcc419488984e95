/*
 * Skip buttons for the narration. skipAudio1 and skipAudio1FIL do the same work: they hide the
 * safety card button, show the phone, both instruction panels and both interact buttons, and
 * toggle the beforeAudioSource object off and on. skipAudio4 and skipAudio4FIL toggle that object
 * and set count to 5 on their audio script. Each method then hides its own button.
 */
using UnityEngine;

public class skipAudio : MonoBehaviour
{
    public GameObject beforeAudioSource, btn_OpenSeatbelt, phone, panel_phoneInstructions, panel_seatbeltInstructions, btn_phoneInteract, btn_seatbeltInteract, btn_safetyCard;
    public GameObject flightAttendant, leftArrow, rightArrow;
    public audioChanger audioChangerScript;
    public audioChangerTagalog audioChangerTagalogScript;


    public void skipAudio1(){

        beforeAudioSource.SetActive(false);
        phone.SetActive(true);
        panel_seatbeltInstructions.SetActive(true);
        panel_phoneInstructions.SetActive(true);
        btn_seatbeltInteract.SetActive(true);
        btn_phoneInteract.SetActive(true);
        btn_safetyCard.SetActive(false);
        // Turning the object off and back on in one call resets it, because components on it
        // receive OnDisable and then OnEnable.
        beforeAudioSource.SetActive(true);
        
        this.gameObject.SetActive(false);
    }
     public void skipAudio4(){

        beforeAudioSource.SetActive(false);
        beforeAudioSource.SetActive(true);
        audioChangerScript.count = 5;

        this.gameObject.SetActive(false);
    }

    public void skipAudio1FIL(){

        beforeAudioSource.SetActive(false);
        phone.SetActive(true);
        panel_seatbeltInstructions.SetActive(true);
        panel_phoneInstructions.SetActive(true);
        btn_seatbeltInteract.SetActive(true);
        btn_phoneInteract.SetActive(true);
        btn_safetyCard.SetActive(false);
        beforeAudioSource.SetActive(true);
        
        this.gameObject.SetActive(false);
    }
     public void skipAudio4FIL(){

        beforeAudioSource.SetActive(false);
        beforeAudioSource.SetActive(true);
        audioChangerTagalogScript.count = 5;

        this.gameObject.SetActive(false);
    }

}
