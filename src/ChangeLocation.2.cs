/*
 * Button handler that starts the player's walking animation, shows the next panel and the luggage
 * button, then hides its own object.
 */
using UnityEngine;

public class ChangeLocation : MonoBehaviour
{
    public GameObject player, aisleLocation, nextPanel, luggageButton;
    public Animator playerAnimator;

    public void goingToTheAisle(){
        
        playerAnimator.SetBool("isWalking", true);

        nextPanel.SetActive(true);
        luggageButton.SetActive(true);
        this.gameObject.SetActive(false);   

    }

}
