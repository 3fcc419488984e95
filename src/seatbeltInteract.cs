/*
 * Seat belt handlers for the English and Tagalog versions. Each adds one to its own audio
 * controller's interactionCount, sets seatBeltCount to 1, hides the instructions and the static
 * belt, and hides this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class seatbeltInteract : MonoBehaviour
{
    public GameObject panel_seatbeltInstructions;
    public audioChanger audioChanger;
    public audioChangerTagalog audioChangerTagalog;
    public GameObject seatBelt_noAnim;
    /// <summary>
    /// seatBeltPlayer polls this value; nothing here resets it, so it keeps reading 1 after this
    /// object is hidden.
    /// </summary>
    public int seatBeltCount;
    public void sealbeltInteraction()
    {
        audioChanger.interactionCount++;
        seatBeltCount = 1;
        panel_seatbeltInstructions.SetActive(false);
        seatBelt_noAnim.SetActive(false);
        gameObject.SetActive(false);
    }
    public void sealbeltInteractionFIL()
    {
        audioChangerTagalog.interactionCount++;
        seatBeltCount = 1;
        panel_seatbeltInstructions.SetActive(false);
        seatBelt_noAnim.SetActive(false);
        gameObject.SetActive(false);
    }
}
