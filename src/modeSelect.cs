/*
 * Loads scenes by build index. The three mode handlers first store 1, 2 or 3 under "modeInt",
 * which LoadingScreen reads back to choose its scene. The other handlers load a fixed scene
 * without changing that value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class modeSelect : MonoBehaviour
{
    public void galleryMode()
    {
        PlayerPrefs.SetInt("modeInt", 1);
        // The stored mode and the loaded index differ: mode 1 loads index 5 here, while
        // LoadingScreen maps mode 1 to index 1.
        SceneManager.LoadScene(5);
    }
    public void simulationMode()
    {
        PlayerPrefs.SetInt("modeInt", 2);
        SceneManager.LoadScene(4);
    }
    public void freeRoamMode()
    {
        PlayerPrefs.SetInt("modeInt", 3);
        SceneManager.LoadScene(6);
    }
    public void afterSimulation()
    {
        SceneManager.LoadScene(7);
    }
    public void tagalogSimulation()
    {
        SceneManager.LoadScene(8);
    }
    public void titleScreen()
    {
        SceneManager.LoadScene(0);
    }
    public void exitGame()
    {
        Application.Quit();
    }
}
