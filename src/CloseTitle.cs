/*
 * Starts the aircraft choice. showAirplane raises isClick at once, which AirplaneAnimation polls.
 * After showTime seconds it hides the title, shows the choice panel and both aircraft buttons, and
 * hides this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CloseTitle : MonoBehaviour
{
    public GameObject title, titleDescription;
    public GameObject choosePanel, airbusButton, cessnaButton;
    public bool isClick;
    public float showTime = 1f;
    public void showAirplane(){
        isClick = true;
        StartCoroutine(showName());
    }

    IEnumerator showName(){
        yield return new WaitForSeconds(showTime);
        title.SetActive(false);
        titleDescription.SetActive(false);  
        choosePanel.SetActive(true);
        airbusButton.SetActive(true);
        cessnaButton.SetActive(true);
        this.gameObject.SetActive(false);
    }
}
