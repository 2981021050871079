/*
 * Switches a bean sprite between alive and dead, and opens or closes a LoadingMouth as that
 * mouth's collider passes through the bean's trigger.
 */
using UnityEngine;

public class LoadingBean : LuaBehaviour
{
    private UISprite sprite;

    // Use this for initialization
    void Awake()
    {
        sprite = GetComponent<UISprite>();
    }

    public void ChangeState(bool alive)
    {
        sprite.spriteName = alive ? "loading_alive" : "loading_dead";
    }
    void OnTriggerEnter(Collider other)
    {
        // Only colliders carrying LoadingMouth react: entering marks the bean eaten and closes the
        // mouth, and exiting reopens it.
        LoadingMouth mouth = other.gameObject.GetComponent<LoadingMouth>();
        if (null != mouth)
        {
            ChangeState(false);
            mouth.ChangeMouth(false);
        }
    }
    void OnTriggerExit(Collider other)
    {
        LoadingMouth mouth = other.gameObject.GetComponent<LoadingMouth>();
        if (null != mouth)
        {
            mouth.ChangeMouth(true);
        }
    }
}
