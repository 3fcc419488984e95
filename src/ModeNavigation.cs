/*
 * Button handler that only shows the description panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ModeNavigation : MonoBehaviour
{
    public GameObject panelDescription;
    public void showDescription()
    {
        panelDescription.SetActive(true);
    }
}
