/*
 * Sets openModeSelect.isShow, which that script's Update turns into the mode selector animation
 * and buttons, then hides the title, its description and this object.
 */
using UnityEngine;
using UnityEngine.UI;
public class letsGetStarted : MonoBehaviour
{
    public GameObject title;
    public GameObject titleDescription;
    public openModeSelect openModeSelect;
    public void showChoices()
    {
        openModeSelect.isShow = true;
        title.SetActive(false);
        titleDescription.SetActive(false);
        gameObject.SetActive(false);
    }
}
