/*
 * On each enable, resets the sound volume through SoundController and marks Community as the
 * current scene.
 */
using UnityEngine;

using System;
using Common;
using BELROREN;
using Object = UnityEngine.Object;

public class Community : LuaBehaviour
{
    private TrottingHorseLamp trottingHorseLamp;

    private void OnEnable()
    {
        SoundController.Instance.ResetVolume();
        SceneManager.Instance.SetCurrentScene(Scene.Community);
    }
}
