/*
 * Returns to the menu: shows the before, during and post entries and the exit and title-screen
 * buttons, and hides the three detail panels that Description opens.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{
    public GameObject lifeVestPanel, oxygenMaskPanel, seatBeltPanel;
    public GameObject before, during, post, btnExit, btnTitleScreen;
    public void showMenu(){
        before.SetActive(true);
        during.SetActive(true);
        post.SetActive(true);
        btnExit.SetActive(true);
        btnTitleScreen.SetActive(true);
        
        lifeVestPanel.SetActive(false);
        oxygenMaskPanel.SetActive(false);
        seatBeltPanel.SetActive(false);        
    }
}
