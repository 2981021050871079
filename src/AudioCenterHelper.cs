/*
 * Forwards sound calls through Unity's Android Java bridge to a single Java AudioCenter object,
 * which the static initializers build once from the current Unity activity. The load methods
 * return the int ids that playSound and unloadSound take.
 */
using UnityEngine;

public class AudioCenterHelper {

    static public AndroidJavaClass unityActivityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    static public AndroidJavaObject activityObj = unityActivityClass.GetStatic<AndroidJavaObject>("currentActivity");

    /// <summary>
    /// Static fields initialize in textual order, so activityObj already holds the activity when
    /// this object is built.
    /// </summary>
    static AndroidJavaObject soundObj = new AndroidJavaObject("com.zxd.androidu3dsoundfix.AudioCenter", new object[] { 5, activityObj });

    static public void playSound(int soundId, float volume)
    {
        soundObj.Call("playSound", new object[] { soundId, volume });
    }

    static public int loadSound(string soundName)
    {
        return soundObj.Call<int>("loadSound", new object[] { soundName });
    }

    static public int loadAssetSound(string soundName)
    {
        return soundObj.Call<int>("loadAssetSound", new object[] { soundName });
    }


    static public void unloadSound(int soundId)
    {
        soundObj.Call("unloadSound", new object[] { soundId });
    }
	
}
