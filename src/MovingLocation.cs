using UnityEngine;
using UnityEngine.SceneManagement;
public class MovingLocation : MonoBehaviour{
    public GameObject player;
    public GameObject positionTomove;

    /// <summary>
    /// Copies the target's world position to the player, then hides this button so the move happens
    /// once.
    /// </summary>
    public void moveTo14thRow(){
        player.transform.position =  new Vector3(
                positionTomove.transform.position.x,positionTomove.transform.position.y, positionTomove.transform.position.z);

        this.gameObject.SetActive(false);

    }

}
