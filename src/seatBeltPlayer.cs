/*
 * Checks seatbeltInteract.seatBeltCount every frame and shows the animated seat belt once it is 1.
 */
using UnityEngine;

public class seatBeltPlayer : MonoBehaviour
{
    public seatbeltInteract seatBeltInteraction;
    public GameObject seatBelt_anim;
    // Update is called once per frame
    void Update()
    {
        if(seatBeltInteraction.seatBeltCount == 1)
        {
            seatBelt_anim.SetActive(true);
        }
    }
}
