/*
 * Teleports the player to the target object's world position, then hides this button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class MovingLocation : MonoBehaviour{
    public GameObject player;
    public GameObject positionTomove;

    public void moveTo14thRow(){
        player.transform.position = positionTomove.transform.position;

        this.gameObject.SetActive(false);

    }

}
