/*
 * Builds a door with four lockers, marks the key ids given as arguments as held, and prints
 * OpenLockers' result and each locker's active flag.
 */
using System;
using UnityEngine;

GameObject door = new GameObject();
door.AddComponent<Animator>();
ExitScript exit = door.AddComponent<ExitScript>();
exit.locker = new GameObject[4];
for (int i = 0; i < 4; i++)
{
    exit.locker[i] = new GameObject();
}
foreach (string key in args)
{
    // Each argument must be an integer from 0 to 3, or this line throws.
    KeyScript.keyIds[int.Parse(key)] = 1;
}
Console.WriteLine("Door opened: " + exit.OpenLockers() + ", lockers shown: " + string.Join(" ", Array.ConvertAll(exit.locker, l => l.activeSelf)));
