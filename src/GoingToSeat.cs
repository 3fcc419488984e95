/*
 * Seating button: sets the player's isSitting and the faAnimator's isWalking, starts
 * AudioChanger's clip chain and FA_Animation's 12-second wait, then hides itself.
 */
using UnityEngine;

public class GoingToSeat : MonoBehaviour
{
    public Animator playerAnimator, faAnimator;
    public GameObject player;

    public AudioChanger audioChanger;

    public FA_Animation faAnimation;
    
    public void changeSeat() {
        playerAnimator.SetBool("isSitting", true);
        this.audioChanger.isPlayerSeated = true;
        faAnimator.SetBool("isWalking", true);
        faAnimation.toPlay = true;
        this.gameObject.SetActive(false);
    }
}
