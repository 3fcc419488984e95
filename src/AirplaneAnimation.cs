/*
 * Waits for the linked CloseTitle's click flag. It then sets the Animator bool isPlay, marks the
 * airplane as in position and starts a coroutine that shows both aircraft description objects 2.5
 * seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AirplaneAnimation : MonoBehaviour
{
    public Animator airplaneAnimator;
    public GameObject airbusDescription, cessnaDescription;

    public bool isAirplaneInPosition;
    public CloseTitle closeTitle;
    void Start()
    {
        airplaneAnimator = GetComponent<Animator>();   
    }
    void Update()
    {
        if(closeTitle.isClick){
            airplaneAnimator.SetBool("isPlay", true);
            isAirplaneInPosition = true;
            StartCoroutine(showDescription());
        }

    }
    IEnumerator showDescription()
    {
        yield return new WaitForSeconds(2.5f);
        airbusDescription.SetActive(true);
        cessnaDescription.SetActive(true);
    }
}
