/*
 * Handles putting on the life vest: the click marks "lifevest" as checked, shows and animates the
 * closed vest, and after 5 seconds swaps it for the open vest. Setting lifeVestInteractCount
 * starts the opening animation in duringOpenLifeVest, and lifeVestCount is half of what
 * duringPlayerStand needs to show the stand and exit buttons.
 */
using System.Collections;
using UnityEngine;

public class duringLifeVest : MonoBehaviour
{
    public Animator anim_closeLifeVest;
    public duringOpenLifeVest duringOpenLifeVestScript;
    public duringPlayerStand duringPlayerStandScript;
    public GameObject closeLifeVest, openLifeVest;

    void Start()
    {
        PlayerPrefs.SetString("lifevest","unchecked");
    }

    public void playCloseLifeVest()
    {
        // Stored at click time, before the 5-second animation delay.
        PlayerPrefs.SetString("lifevest","checked");
        closeLifeVest.SetActive(true);
        anim_closeLifeVest.SetBool("isClose", true);
        StartCoroutine(nextAnim());
    }

    private IEnumerator nextAnim()
    {
        yield return new WaitForSeconds(5f);
        openLifeVest.SetActive(true);
        duringPlayerStandScript.lifeVestCount = 1;
        duringOpenLifeVestScript.lifeVestInteractCount = 1;
        closeLifeVest.SetActive(false);
        gameObject.SetActive(false);
    }
  
}
