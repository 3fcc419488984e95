/*
 * Opens and closes a single description panel by toggling its active state.
 */
using UnityEngine;

public class ShowDescriptionGallery : MonoBehaviour
{
    public GameObject panelDescription;

    public void showPanelDescription(){
        panelDescription.SetActive(true);
    }
    public void closePanelDescription(){
        panelDescription.SetActive(false);
    }
}
