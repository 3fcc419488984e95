/*
 * Plays the "Exit" clip when triggered, then after 3.3 seconds shows the after-scene button and
 * turns off its own object.
 */
using System.Collections;
using UnityEngine;

public class duringExit : MonoBehaviour
{
	public Animation exit;
	public GameObject btn_after;
	
	public void exitInteract()
	{
		exit.Play("Exit");
		StartCoroutine(showAfterButton());
	}

	private IEnumerator showAfterButton()
	{
		yield return new WaitForSeconds(3.3f);
		btn_after.SetActive(true);
		gameObject.SetActive(false);
	}
}
