using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reveals the mode selector once isShow is set. While isShow is true, Update sets the animator's
/// isShow flag each frame and starts showChoices. After showTime seconds, showChoices switches on
/// the mode buttons, the reference button and airBus. Start fetches the Animator on this object,
/// replacing any inspector value.
/// </summary>
public class openModeSelect : MonoBehaviour
{
    public Animator modeSelectorAnimator;
    public GameObject btn_gallery;
    public GameObject btn_simulation;
    public GameObject btn_simulationFIL;
    public GameObject btn_freeRoam;
    public GameObject btn_reference;

    /// <summary>
    /// Delay in seconds before the buttons appear; as a public field, an inspector value overrides
    /// the 1.5 default.
    /// </summary>
    public float showTime = 1.5f;

    public GameObject airBus;

    public bool isShow;
    // Start is called before the first frame update
    void Start()
    {
        modeSelectorAnimator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if(isShow == true)
        {
            modeSelectorAnimator.SetBool("isShow", true);
            StartCoroutine(showChoices());
        }
    }
    IEnumerator showChoices()
    {
        yield return new WaitForSeconds(showTime);
        btn_gallery.SetActive(true);
        btn_simulation.SetActive(true);
        btn_freeRoam.SetActive(true);
        btn_reference.SetActive(true);
        btn_simulationFIL.SetActive(true);
        airBus.SetActive(true);
    }
}
