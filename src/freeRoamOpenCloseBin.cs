/*
 * Plays the bin's Open or Close clip when another script raises isOpen or isClose. Update checks
 * both flags each frame and clears a flag only once IsPlaying reports its clip running.
 */
using UnityEngine;
using UnityEngine.UI;
public class freeRoamOpenCloseBin : MonoBehaviour
{
    public Animation anim_bin;
    public bool isOpen;
    public bool isClose;
    void Start()
    {
        // Any Animation assigned in the inspector is replaced by the one on this object.
        anim_bin = GetComponent<Animation>();
    }

    // Update is called once per frame
    void Update()
    {
        if (isOpen == true)
        {
            anim_bin.Play("Open");
            if(anim_bin.IsPlaying("Open"))
            {
                isOpen = false;
            }
        }
        if(isClose == true)
        {
            anim_bin.Play("Close");
            if (anim_bin.IsPlaying("Close"))
            {
                isClose = false;
            }
        }
    }
}
