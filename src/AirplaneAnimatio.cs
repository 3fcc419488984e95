/*
 * Sets the Animator bool isLanding on this object once the linked TitleScreenNavigation reports a
 * click, checking every frame.
 */
using UnityEngine;

public class AirplaneAnimatio : MonoBehaviour
{
    public TitleScreenNavigation titleScreenNavigation;
    public Animator anim;
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        if (titleScreenNavigation.isClick)
        {
            anim.SetBool("isLanding", true);
        }
    }
}
