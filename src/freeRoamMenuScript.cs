/*
 * Opens and closes the free-roam menu. showMenu switches on all five menu buttons; closeMenu
 * switches off the first four. Both then hide the object holding this script.
 */
using UnityEngine;
using UnityEngine.UI;
public class freeRoamMenuScript : MonoBehaviour
{
    public GameObject btn_gallery;
    public GameObject btn_simulation;
    public GameObject btn_exit;
    public GameObject btn_simulationFil;
    public GameObject btn_otherMenu;
    public void showMenu()
    {
        btn_gallery.SetActive(true);
        btn_simulation.SetActive(true);
        btn_exit.SetActive(true);
        btn_simulationFil.SetActive(true);
        btn_otherMenu.SetActive(true);
        gameObject.SetActive(false);
    }
    public void closeMenu()
    {
        btn_gallery.SetActive(false);
        btn_simulation.SetActive(false);
        btn_exit.SetActive(false);
        btn_simulationFil.SetActive(false);
        // btn_otherMenu is set active in both methods, so it stays visible after the menu closes.
        btn_otherMenu.SetActive(true);
        gameObject.SetActive(false);
    }
}
