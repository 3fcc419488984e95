/*
 * Teleports the player to the location object's position, and two variants also swap between the
 * main and lavatory menus so only the one for the new place is active. Each instance has a single
 * destination, so each direction needs its own instance.
 */
using UnityEngine;

public class changeLocation : MonoBehaviour
{
    public GameObject player, location;
    public GameObject realMenu, lavMenu;
    
    public void playerChangeLocation()
    {
        // Only the position is copied; the rotation stays as it was.
        player.transform.position = location.transform.position;
    }
    
    public void toInsideLavatoryLocation()
    {
        player.transform.position = location.transform.position;
        realMenu.SetActive(false);
        lavMenu.SetActive(true);
    }
    
    public void toOutsideLavatoryLocation()
    {
        player.transform.position = location.transform.position;
        realMenu.SetActive(true);
        lavMenu.SetActive(false);
    }
}
