/*
 * Leaves the title screen for the menu: hides this object and the description panel and shows the
 * pre, during and post panels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TitleScreen : MonoBehaviour
{   
    public GameObject descPanel;
    public GameObject prePanel,duringPanel,postPanel;
    public void menu(){
        this.gameObject.SetActive(false);
        descPanel.gameObject.SetActive(false);
        prePanel.gameObject.SetActive(true);
        duringPanel.gameObject.SetActive(true);
        postPanel.gameObject.SetActive(true);
    }
}
