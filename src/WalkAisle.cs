/*
 * Aisle button: hides the seatbelt object, starts the isWalk animation, sets the arrow script's
 * binInt to 1 and hides itself. Start and Update do nothing.
 */
using UnityEngine;

public class walkAisle : MonoBehaviour
{
    public GameObject aisleLocation, seatbelt; 

    public Animator playerAnimator;

    public ArrowScript arrowScript;

    public void Start()
    {
        
    }
    // Update is called once per frame
    public void Update()
    {
        
    }

    public void walkToAisle()
    {
        
        seatbelt.SetActive(false);
        playerAnimator.SetBool("isWalk", true);
        arrowScript.binInt = 1;
        this.gameObject.SetActive(false);

    }

}
