/*
 * Opens and closes the main menu. showMenu switches on the free roam, simulation, Tagalog
 * simulation, exit and other-menu buttons; closeMenu switches off the first four. Both hide this
 * object.
 */
using UnityEngine;
using UnityEngine.UI;
public class menuScript : MonoBehaviour
{
    public GameObject btn_freeRoam;
    public GameObject btn_simulation;
    public GameObject btn_simulationTagalog;
    public GameObject btn_exit;
    public GameObject btn_otherMenu;
    public void showMenu()
    {
        btn_freeRoam.SetActive(true);
        btn_simulation.SetActive(true);
        btn_simulationTagalog.SetActive(true);
        btn_exit.SetActive(true);
        btn_otherMenu.SetActive(true);
        gameObject.SetActive(false);
    }
    public void closeMenu()
    {
        btn_freeRoam.SetActive(false);
        btn_simulation.SetActive(false);
        btn_simulationTagalog.SetActive(false);
        btn_exit.SetActive(false);
        // btn_otherMenu is set active in both methods, so it stays on after closing.
        btn_otherMenu.SetActive(true);
        gameObject.SetActive(false);
    }
}
