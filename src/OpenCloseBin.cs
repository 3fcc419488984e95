using UnityEngine;

public class openCloseBin : MonoBehaviour

{   
    public Animation anim_bin;
    public bool isOpen, isClose;

    // Start is called before the first frame update
    void Start()
    {
        // Overwrites any Inspector value with the Animation on this object.
        anim_bin = GetComponent<Animation>();
    }

    // Update is called once per frame
    void Update()
    {
        // The flag is cleared only once IsPlaying confirms the clip started, so Play is retried on
        // later frames until it does.
        if (isOpen){
            anim_bin.Play("BinOpen");
            if (anim_bin.IsPlaying("BinOpen")){
                isOpen = false;
            }
        }

        // Same retry rule for closing.
        if (isClose){
            anim_bin.Play("BinClose");
            if (anim_bin.IsPlaying("BinClose")){
                isClose = false;
            }
        }
    }
}
