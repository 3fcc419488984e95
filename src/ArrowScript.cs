/*
 * Hides an animated arrow after it plays. Setting binInt to 1 waits 16.5 seconds before setting
 * the animator's "isSaw" bool, while setting boolInt to 1 sets it at once; in both cases the
 * object is deactivated 2.5 seconds later.
 */
using System.Collections;
using UnityEngine;

public class ArrowScript : MonoBehaviour
{
    public Animator arrowAnimator;
    public int boolInt;
    public int binInt;
    
    void Update()
    {
        if (binInt == 1)
        {
            StartCoroutine(showArrow());
        }
        
        if (boolInt == 1)
        {
            arrowAnimator.SetBool("isSaw", true);
            StartCoroutine(hideArrow());
        }
    }

    private IEnumerator showArrow()
    {
        yield return new WaitForSeconds(16.5f);
        arrowAnimator.SetBool("isSaw", true);
        StartCoroutine(hideArrow());
    }
    
    private IEnumerator hideArrow()
    {
        yield return new WaitForSeconds(2.5f);
        // Deactivating the object stops its Update calls and its running coroutines.
        gameObject.SetActive(false);
    }
    
}
