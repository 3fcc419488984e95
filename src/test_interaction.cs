/*
 * Toggles obj on each interact call, with count_int tracking its state. At 0 it shows obj and
 * moves to 1; at 1 it hides obj and moves back to 0; any other value does nothing.
 */
using UnityEngine;

public class test_interaction : MonoBehaviour
{
    public GameObject obj;
    public int count_int;

    public void interact(){

        if(count_int == 0){
            obj.SetActive(true);
            count_int = 1;
        } else if (count_int == 1){
            obj.SetActive(false);
            count_int = 0;
        }
            
    }
}
