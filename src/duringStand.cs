/*
 * Handles the stand button: plays the stand animation, shows exit, hides the life-vest button,
 * sets both duringPlayerStand counters to 1 and turns off its own object.
 */
using UnityEngine;

public class duringStand : MonoBehaviour
{
   public Animator anim_player;
   public GameObject btn_exit;
   public duringPlayerStand duringPlayerStandScript;
   public GameObject btn_lifeVest;

   public void playerStand()
   {
      anim_player.SetBool("isStand", true);
      btn_exit.SetActive(true);
      duringPlayerStandScript.lifeVestCount = 1;
      duringPlayerStandScript.seatbeltCount = 1;
      btn_lifeVest.SetActive(false);
      gameObject.SetActive(false);
   }
}
