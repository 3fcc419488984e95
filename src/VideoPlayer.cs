/*
 * Only activates the life vest video object; nothing here hides it.
 */
using UnityEngine;

public class VideoPlayer : MonoBehaviour
{
    public GameObject lifeVestVideo;
    public void showLifeVestVideo(){
        lifeVestVideo.SetActive(true);
    }
}
