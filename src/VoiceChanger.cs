/*
 * Voice choice buttons: changeMaleVoice stores 2 and the other method stores 1 in voiceCount on
 * the audioChanger script. Each then shows the aisle button and hides the choice panel.
 */
using UnityEngine;

public class VoiceChanger : MonoBehaviour
{
    [SerializeField]
    private GameObject btn_aisle, panel;

    public audioChanger audioChangerScript;

    public void changeMaleVoice(){
        audioChangerScript.voiceCount = 2;
        btn_aisle.SetActive(true);
        panel.SetActive(false);
    }
    public void changeFealeVoice(){
        audioChangerScript.voiceCount = 1;
        btn_aisle.SetActive(true);
        panel.SetActive(false);
    }
}
