/*
 * Shows a results screen for three safety steps by reading the "seatbelt", "brace" and "lifevest"
 * strings that other scripts store in PlayerPrefs. Each frame it turns on a green-circle or red-X
 * image for each step and records each step as a 0/1 flag. It then turns on the one message object
 * that matches the exact mix of passed and missed steps. The results reflect whatever values are
 * stored in PlayerPrefs at the time it runs.
 */
using UnityEngine;

public class AfterSceneManager : MonoBehaviour
{	/*Green Circle Image*/
    [SerializeField] GameObject circleSeatbelt, circleBrace, circleLifeVest;

    /*Red X Image*/
    [SerializeField] GameObject xSeatbelt, xBrace, xLifeVest;

	/* Passenger All Procedures Follow*/
	[SerializeField] GameObject allProcedures;
	
	/* Follow At least One Procedure*/
	[SerializeField] GameObject noSB, noBrace, noLV, noSBBrace, noSBLV, noBraceLV;

    /// <summary>
    /// Per-step flags: 1 once the stored value shows the step done, 0 once it shows it not done;
    /// they keep their value across frames.
    /// </summary>
    private int i_seatbelt;
    private int i_brace;
    private int i_lifevest;

    void Start()
    {
        i_brace = 0;
        i_seatbelt = 0;
        i_lifevest = 0;
    }

    void Update()
    {
		// Only the combination close/checked/checked enables the all-procedures message, because
		// none of the six mixed-result branches below covers the all-pass case.
		if (PlayerPrefs.GetString("seatbelt")== "close" && PlayerPrefs.GetString("brace") == "checked" && PlayerPrefs.GetString("lifevest") == "checked")
	    {
			allProcedures.SetActive(true);
		}
		    
		/* IF Statements for Correct Procedures followed*/ 
        if (PlayerPrefs.GetString("seatbelt") == "close")
        {
            circleSeatbelt.SetActive(true);
            i_seatbelt = 1;
        }

        if (PlayerPrefs.GetString("brace") == "checked")
        {
            circleBrace.SetActive(true);
            i_brace = 1;
        }

        if (PlayerPrefs.GetString("lifevest") == "checked")
        {
            circleLifeVest.SetActive(true);
            i_lifevest = 1;
        }

		/*IF Statements for Incorrect Procedures Followed*/
        if (PlayerPrefs.GetString("seatbelt") == "open")
        {
            xSeatbelt.SetActive(true);
            i_seatbelt = 0;
        }

        if (PlayerPrefs.GetString("brace") == "unchecked")
        {
            xBrace.SetActive(true);
            i_brace = 0;
        }

        if (PlayerPrefs.GetString("lifevest") == "unchecked")
        {
            xLifeVest.SetActive(true);
            i_lifevest = 0;
        }
		
		/* IF Statements for At least One Procedure Followed */
        if (i_seatbelt == 0 & i_brace == 1 & i_lifevest == 1)
        {
            noSB.SetActive(true);
        }

        //2
        if (i_seatbelt == 1 & i_brace == 0 & i_lifevest == 1)
        {
            noBrace.SetActive(true);
        }

        //3
        if (i_seatbelt == 1 & i_brace == 1 & i_lifevest == 0)
        {
            noLV.SetActive(true);
        }

        //4
        if (i_seatbelt == 0 & i_brace == 0 & i_lifevest == 1)
        {
            noSBBrace.SetActive(true);
        }

        //5
        if (i_seatbelt == 0 & i_brace == 1 & i_lifevest == 0)
        {
            noSBLV.SetActive(true);
        }

        //6
        if (i_seatbelt == 1 & i_brace == 0 & i_lifevest ==0)
        {
            noBraceLV.SetActive(true);
        }
    }
}
