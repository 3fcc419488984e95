/*
 * Swaps the text description for the video player object.
 */
using UnityEngine;

public class VideoPlay : MonoBehaviour
{
    public GameObject videoPlayer, textDescription;
    public void showVideoPlayer(){
        videoPlayer.SetActive(true);
        textDescription.SetActive(false);
    }
}
