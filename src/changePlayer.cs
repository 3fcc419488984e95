/*
 * Hands control to another player object by disabling the current one and enabling the next.
 */
using UnityEngine;

public class changePlayer : MonoBehaviour
{
    public GameObject currentPlayer;
    public GameObject nextPlayer;

    public void changeThePlayer()
    {
        currentPlayer.SetActive(false);
        nextPlayer.SetActive(true);
    }
}
