/*
 * Loads one of three scenes in the background, chosen by the "modeInt" value in PlayerPrefs, while
 * a slider shows progress. Start reads the value once and starts the matching coroutine: 1 loads
 * build index 1, 2 loads index 2 and 3 loads index 3. Each coroutine shows the loading panel and
 * holds scene activation back. It then copies progress into the slider every frame and releases
 * activation once loading reaches 0.9.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingScreen : MonoBehaviour
{
    public GameObject loadingScreenObj;
    public Slider slider;
    AsyncOperation async;
    public int modeInt;
    // Start is called before the first frame update
    public void Start()
    {
        // GetInt returns 0 when the key was never set. A 0, or any value outside 1 to 3, starts no
        // load and leaves this scene on screen.
        modeInt = PlayerPrefs.GetInt("modeInt");
        if(modeInt == 1)
        {
            StartCoroutine(loadGallery());
        }
        if(modeInt == 2)
        {
            StartCoroutine(loadSimulation());
        }
        if(modeInt == 3)
        {
            StartCoroutine(loadFreeRoam());
        }
        
    }

    IEnumerator loadGallery()
    {
        loadingScreenObj.SetActive(true);
        async = SceneManager.LoadSceneAsync(1);
        // While activation is held back, Unity stops progress at 0.9 and isDone stays false, so
        // the loop below keeps running until activation is allowed.
        async.allowSceneActivation = false;

        while (async.isDone == false)
        {
            slider.value = async.progress;
            // Progress never passes 0.9 before activation, so the slider is set to full here; the
            // following frames finish the switch and end the loop.
            if (async.progress == 0.9f)
            {
                slider.value = 1f;
                async.allowSceneActivation = true;

            }
            yield return null;
        }
    }

    IEnumerator loadSimulation()
    {
        loadingScreenObj.SetActive(true);
        async = SceneManager.LoadSceneAsync(2);
        async.allowSceneActivation = false;

        while (async.isDone == false)
        {
            slider.value = async.progress;
            if (async.progress == 0.9f)
            {
                slider.value = 1f;
                async.allowSceneActivation = true;

            }
            yield return null;
        }
    }

    IEnumerator loadFreeRoam()
    {
        loadingScreenObj.SetActive(true);
        async = SceneManager.LoadSceneAsync(3);
        async.allowSceneActivation = false;

        while (async.isDone == false)
        {
            slider.value = async.progress;
            if (async.progress == 0.9f)
            {
                slider.value = 1f;
                async.allowSceneActivation = true;

            }
            yield return null;
        }
    }
}
