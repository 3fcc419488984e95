/*
 * Closes the panel: hides it and the video player, and shows the text description and name button
 * again.
 */
using UnityEngine;

public class CloseButton : MonoBehaviour
{
    public GameObject panel, nameButton, txt_description, videoPlayer;

    public void closePanel(){
        txt_description.SetActive(true);
        videoPlayer.SetActive(false);
        panel.SetActive(false);
        nameButton.SetActive(true);
    }
}
