/*
 * Holds two public counters, showCount and countInteract, with no logic of its own.
 */
using UnityEngine;

public class showCounter : MonoBehaviour
{
    public int showCount;
    public int countInteract;
}
