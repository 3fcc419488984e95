/*
 * Button handlers that play the brace or unbrace animation, store "brace" as checked in
 * PlayerPrefs and turn off their own object; Start resets the key to unchecked.
 */
using UnityEngine;

public class bracePosition : MonoBehaviour
{
   public Animator animator_Player;
  
   void Start()
   {
       PlayerPrefs.SetString("brace","unchecked");
   }
   public void PlayBracePosition()
   {
       animator_Player.SetBool("isBrace", true);
       PlayerPrefs.SetString("brace","checked");
       // Turns off the object holding this script after recording the choice.
       gameObject.SetActive(false);
   }

   public void PlayUnbracePosition()
   {
       animator_Player.SetBool("isUnbrace",true);
       PlayerPrefs.SetString("brace","checked");
       gameObject.SetActive(false);
   }
}
