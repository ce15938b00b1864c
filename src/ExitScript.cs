/*
 * Hides each locker whose key slot in KeyScript.keyIds equals 1, and once all four slots are 1 it
 * plays the door opening by setting the Animator's "isOpened" bool. Start must run before
 * OpenLockers so the Animator is cached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ExitScript : MonoBehaviour
{
    Animator animator;

    public GameObject[] locker;

    void Start()
    {
        animator = GetComponent<Animator>();
    }

    void Update()
    {
    }

    public bool OpenLockers()
    {
        Debug.Log("OpenLocker");
        // Key slots 0 to 3 map to locker 0 to 3, so locker needs at least four entries.
        if(KeyScript.keyIds[0] == 1)
        {
            locker[0].SetActive(false);
        }
        if (KeyScript.keyIds[1] == 1)
        {
            locker[1].SetActive(false);
        }
        if (KeyScript.keyIds[2] == 1)
        {
            locker[2].SetActive(false);
        }
        if (KeyScript.keyIds[3] == 1)
        {
            locker[3].SetActive(false);
        }
        if(KeyScript.keyIds[0] == 1 && KeyScript.keyIds[1] == 1 && KeyScript.keyIds[2] == 1 && KeyScript.keyIds[3] == 1)
        {
            StartCoroutine(DoorOpen());
            // Returns true only with all four keys; otherwise false, even if some lockers were
            // hidden.
            return true;
        }
        return false;
    }

    private IEnumerator DoorOpen()
    {
        animator.SetBool("isOpened", true);
        yield return true;
    }

}
