/*
 * Luggage button handler. It sets isPutLuggage on the player and isPuttingLuggage on the luggage
 * animator, clears isWalk and isClicked, sets showCloseButton's count to 1, and hides this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class putLuggage : MonoBehaviour
{
    public Animator playerAnimator;
    public Animator luggageAnimator;
    public showCloseButton showCloseButtonScript;
    public GameObject btn_closeBin;
    public bool isClicked = false;

    public void luggageAnimation()
    {
        playerAnimator.SetBool("isPutLuggage", true);
        playerAnimator.SetBool("isWalk", false);
        luggageAnimator.SetBool("isPuttingLuggage", true);
        isClicked = false;
        showCloseButtonScript.count = 1;
        gameObject.SetActive(false);
    }
    
}
