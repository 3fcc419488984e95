/*
 * Gallery buttons that open one of six item panels. Each show method sets all six panels, turning
 * on only its own, and then hides this gallery object, so opening a panel also leaves the gallery
 * list. Whichever method runs last, only its chosen panel is left active.
 */
using UnityEngine;

public class GalleryPanel : MonoBehaviour
{
    /// <summary>
    /// The six panels are treated as mutually exclusive. A panel added here must be set false in
    /// every show method and needs its own show method.
    /// </summary>
    public GameObject lifeVestPanel, oxygenMaskPanel, megaphonePanel,fireExtinguisherPanel, medicalKitPanel, seatbeltPanel;
    public void showLifeVestPanel(){
        lifeVestPanel.SetActive(true);
        oxygenMaskPanel.SetActive(false);
        megaphonePanel.SetActive(false);
        fireExtinguisherPanel.SetActive(false);
        medicalKitPanel.SetActive(false);
        seatbeltPanel.SetActive(false);
        // Deactivating this object closes the gallery list. Nothing in this class turns it back
        // on, so something else must do that to return to the gallery.
        this.gameObject.SetActive(false);
    }
    public void showOxygenMaskPanel(){
        lifeVestPanel.SetActive(false);
        oxygenMaskPanel.SetActive(true);
        megaphonePanel.SetActive(false);
        fireExtinguisherPanel.SetActive(false);
        medicalKitPanel.SetActive(false);
        seatbeltPanel.SetActive(false);
        this.gameObject.SetActive(false);
    }
    public void showMegaphonePanel(){
        lifeVestPanel.SetActive(false);
        oxygenMaskPanel.SetActive(false);
        megaphonePanel.SetActive(true);
        fireExtinguisherPanel.SetActive(false);
        medicalKitPanel.SetActive(false);
        seatbeltPanel.SetActive(false);
        this.gameObject.SetActive(false);
    }
    public void showFireExtinguisherPanel(){
        lifeVestPanel.SetActive(false);
        oxygenMaskPanel.SetActive(false);
        megaphonePanel.SetActive(false);
        fireExtinguisherPanel.SetActive(true);
        medicalKitPanel.SetActive(false);
        seatbeltPanel.SetActive(false);
        this.gameObject.SetActive(false);
    }
    public void showMedicalKitPanel(){
        lifeVestPanel.SetActive(false);
        oxygenMaskPanel.SetActive(false);
        megaphonePanel.SetActive(false);
        fireExtinguisherPanel.SetActive(false);
        medicalKitPanel.SetActive(true);
        seatbeltPanel.SetActive(false);
        this.gameObject.SetActive(false);
    }
    public void showSeatbeltPanel(){
        lifeVestPanel.SetActive(false);
        oxygenMaskPanel.SetActive(false);
        megaphonePanel.SetActive(false);
        fireExtinguisherPanel.SetActive(false);
        medicalKitPanel.SetActive(false);
        seatbeltPanel.SetActive(true);
        this.gameObject.SetActive(false);
    }
}
