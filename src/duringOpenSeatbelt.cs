/*
 * Unfastens the seatbelt on click: plays the "Open" clip and shows the stand button. After 4
 * seconds it sets seatbeltCount on duringPlayerStand and turns off its own object.
 */
using System.Collections;
using UnityEngine;

public class duringOpenSeatbelt : MonoBehaviour
{
    public GameObject btn_stand;
    public duringPlayerStand duringPlayerStandScript;
    public Animation anim_seatbelt;
    
    public void openSeatbelt()
    {
        anim_seatbelt.Play("Open");
        btn_stand.SetActive(true);
        StartCoroutine(hideBtn());
    }

    private IEnumerator hideBtn()
    {
        yield return new WaitForSeconds(4f);
        // Together with lifeVestCount, this lets duringPlayerStand show the stand and exit
        // buttons.
        duringPlayerStandScript.seatbeltCount = 1;
        gameObject.SetActive(false);
    }
}
