/*
 * Holds an array of 40 GameObject slots; Start and Update are empty.
 */
using UnityEngine;

public class LotteryRoutine : LuaBehaviour
{
    public GameObject[] Routine = new GameObject[40];

    void Start()
    {
        
    }

    void Update()
    {
       
    }
}
