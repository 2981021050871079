/*
 * Switches its own UISprite between the sprites named "open" and "close" when ChangeMouth is
 * called.
 */
using UnityEngine;

public class LoadingMouth : LuaBehaviour
{
    private UISprite sprite;

    // Use this for initialization
    void Awake()
    {
        sprite = GetComponent<UISprite>();

    }

    public void ChangeMouth(bool open)
    {
        sprite.spriteName = open == false ? "close" : "open";
    }
}
