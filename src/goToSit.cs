/*
 * Seats the player after the luggage step. Each handler hides the luggage, clears the isPutLuggage
 * and isWalk animator flags, sets isPlayerSit, shows the safety card and skip button, and then
 * hides this object. The two handlers differ only in which controller gets isPlayerSeated set:
 * audioChanger or audioChangerTagalog.
 */
using UnityEngine;
using UnityEngine.UI;

public class goToSit : MonoBehaviour
{
    public Animator playerAnimator;
    public GameObject luggage;
    public audioChanger audioChanger;
    public audioChangerTagalog audioChangerTagalog;
    public GameObject safetyCard;
    public GameObject btn_skip;
    
    public void playerSit()
    {
        luggage.SetActive(false);
        playerAnimator.SetBool("isPutLuggage", false);
        playerAnimator.SetBool("isWalk", false);
        playerAnimator.SetBool("isPlayerSit", true);
        audioChanger.isPlayerSeated = true;
        safetyCard.SetActive(true);
        btn_skip.SetActive(true);
        gameObject.SetActive(false);
    }
    public void playerSitTagalog()
    {
        luggage.SetActive(false);
        playerAnimator.SetBool("isPutLuggage", false);
        playerAnimator.SetBool("isWalk", false);
        playerAnimator.SetBool("isPlayerSit", true);
        audioChangerTagalog.isPlayerSeated = true;
        safetyCard.SetActive(true);
        btn_skip.SetActive(true);
        gameObject.SetActive(false);
    }
}
