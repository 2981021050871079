/*
 * Label-and-button board that stores a display name, an associated building object and an action
 * string through SetName, and exposes the building.
 */
using UnityEngine;
using BELROREN;

public class NameBoard : LuaBehaviour
{
    public UILabel label;
    public UIButton button;

    private string mAction;
    private GameObject mBuilding;

    private void Awake()
    {
        EventDelegate.Add(button.onClick, OnClicked);
    }

    /// <summary>
    /// Overwrites all three values on each call.
    /// </summary>
    public void SetName(string name, GameObject building, string action)
    {
        mAction = action;
        label.text = name;
        mBuilding = building;
    }

    private void OnClicked()
    {
    }

    public GameObject Building
    {
        get
        {
            return mBuilding;
        }
    }
}
