/*
 * Holds one static four-slot table shared by all code, where Program sets each held key id to 1.
 */
using UnityEngine;

public class KeyScript : MonoBehaviour
{
    public static int[] keyIds = new int[4];
}
