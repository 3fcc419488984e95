/*
 * showAirplane raises isClick at once, which AirplaneAnimatio polls to start its landing
 * animation. After showTime seconds it shows the two name panels and the choice panel, and hides
 * this object and the last panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class TitleScreenNavigation : MonoBehaviour
{
    public bool isClick;
    public GameObject panel_last, panel_choose, panel_airBusName, panel_piperSenecaName;
    public float showTime = 0.5f;

    public void showAirplane()
    {
        isClick = true;
        StartCoroutine(showName());
    }

    IEnumerator showName()
    {
        yield return new WaitForSeconds(showTime);
        panel_airBusName.SetActive(true);
        panel_piperSenecaName.SetActive(true);
        panel_choose.SetActive(true);
        this.gameObject.SetActive(false);
        panel_last.SetActive(false);
    }
}
