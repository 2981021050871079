/*
 * Tracks objects tagged "wawa" while they are inside this trigger. Their names, parsed as
 * integers, go into GrapIds and their rigidbodies into rigidbodies. Entries are added on enter and
 * removed on exit.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class CatchWaWa : LuaBehaviour
{
    public List<int> GrapIds = new List<int>();
    public List<Rigidbody> rigidbodies = new List<Rigidbody>();
    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("wawa"))
        {
            // The object's name must be an integer string, or Int32.Parse throws a
            // FormatException. Entering twice adds duplicates, and each exit removes only one of
            // them.
            GrapIds.Add(Int32.Parse(other.name));
            rigidbodies.Add(other.gameObject.GetComponent<Rigidbody>());
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("wawa"))
        {
            int id = Int32.Parse(other.name);
            if (GrapIds.Contains(id))
            {
                GrapIds.Remove(id);
            }
            Rigidbody r = other.gameObject.GetComponent<Rigidbody>();
            if (rigidbodies.Contains(r))
            {
                rigidbodies.Remove(r);
            }
        }
    }
}
