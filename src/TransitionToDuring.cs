using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Start and Update are empty, so attaching this component changes no behaviour.
/// </summary>
public class transitionToDuring : MonoBehaviour
{   
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
