/*
 * While count, set from outside, equals 1, waits 7.2 seconds, then shows the close button and
 * hides this object, which also stops its Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class showCloseButton : MonoBehaviour
{
    public GameObject btn_closeButton;
    public int count;

    // Update is called once per frame
    public void Update()
    {
        if(count == 1){
            StartCoroutine(showButton());
        }
    }

    IEnumerator showButton(){
        
        yield return new WaitForSeconds(7.2f);
        btn_closeButton.SetActive(true);
        this.gameObject.SetActive(false);
        
    }
}
