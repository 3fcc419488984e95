/*
 * Waits until lifeVestCount and seatbeltCount are both 1, then shows the stand and exit buttons
 * and clears both counters.
 */
using UnityEngine;

public class duringPlayerStand : MonoBehaviour
{
    public GameObject btn_stand, btn_exit;
    public int lifeVestCount, seatbeltCount;

    void Update()
    {
        if (lifeVestCount == 1 & seatbeltCount == 1)
        {
            // Cleared so this runs once, and setting both counters to 1 again repeats it.
            lifeVestCount = 0;
            seatbeltCount = 0;
            btn_stand.SetActive(true);
            btn_exit.SetActive(true);
        }
    }
}
