/*
 * Picks the next scene from saved PlayerPrefs strings. It loads index 9 only when seatbelt is
 * "open" and both brace and lifevest are "unchecked"; every other combination loads index 7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SimulationToAfter : MonoBehaviour
{
    public void simulationToAfter(){ 

        if(PlayerPrefs.GetString("seatbelt") == "open"){
            if(PlayerPrefs.GetString("brace") == "unchecked"){
                if(PlayerPrefs.GetString("lifevest") == "unchecked"){
                    SceneManager.LoadScene(9);
                } else {
                    SceneManager.LoadScene(7);
                }
            } else {
                SceneManager.LoadScene(7);
            }
        } else {
            SceneManager.LoadScene(7);
        }
        
    }
    
}
