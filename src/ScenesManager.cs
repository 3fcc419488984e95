/*
 * Button handlers that each load a fixed scene by its build-settings index, 1 to 4, replacing the
 * current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScenesManager : MonoBehaviour
{
    public void loadAirbusGallery(){
        SceneManager.LoadScene(1);
    }

    public void loadAirbusSimulation(){
        SceneManager.LoadScene(2);
    }

    public void loadCessnaGallery(){
        SceneManager.LoadScene(3);
    }

    public void loadCessnaSimulation(){
        SceneManager.LoadScene(4);
    }
}
