using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FA_Animation : MonoBehaviour
{
    public Animation fa_Animation;
    public bool toPlay;
    void Update()
    {
        // Once toPlay is set, fa_Animation plays 12 seconds later. toPlay is cleared so the wait starts once.
        if(toPlay){
            toPlay = false;
            StartCoroutine(playAnimation());
        }
    }

    IEnumerator playAnimation(){
        yield return new WaitForSeconds(12.0f);
        fa_Animation.Play();
    }
}
