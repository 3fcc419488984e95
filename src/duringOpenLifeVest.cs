/*
 * Plays the vest-opening animation once duringLifeVest sets lifeVestInteractCount to 1, then after
 * 3 seconds shows the worn vest and hides the animated one.
 */
using System.Collections;
using UnityEngine;

public class duringOpenLifeVest : MonoBehaviour
{

    public int lifeVestInteractCount;
    public Animator anim_lifeVest;
    public GameObject playerLV, animateLV;

    void Update()
    {
        if (lifeVestInteractCount == 1)
        {
            anim_lifeVest.SetBool("isOpen", true);
            StartCoroutine(showPlayerLV());
        }
    }
    
    private IEnumerator showPlayerLV()
    {
        yield return new WaitForSeconds(3f);
        playerLV.SetActive(true);
        animateLV.SetActive(false);
    }
}
