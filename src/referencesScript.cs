/*
 * Pages through the reference texts. nextText swaps the current text for the next one and shows
 * its next button; closeText only hides the current text. Both hide this object.
 */
using UnityEngine;
using UnityEngine.UI;
public class referencesScript : MonoBehaviour
{
    public GameObject curText;
    public GameObject nxtText;


    public GameObject btn_next;
    public void nextText()
    {
        curText.SetActive(false);
        nxtText.SetActive(true);
        btn_next.SetActive(true);
        gameObject.SetActive(false);
    }

    public void closeText()
    {
        curText.SetActive(false);
        gameObject.SetActive(false);
    }
}
