/*
 * Keeps one lazily created table, reached through Instance, from scene name to an array of times
 * parsed from a '|'-separated string, filled by AddAnimation and read by GetAnimationTime.
 */
using System;
using System.Collections.Generic;

public class CameraAnimationManager
{
    Dictionary<string, float[]> mAnimations = new Dictionary<string, float[]>();

    public static string FilePath = "Motion/cam/";
    static CameraAnimationManager mInstance;

    private CameraAnimationManager()
    {
    }

    public static CameraAnimationManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new CameraAnimationManager();
            }
            return mInstance;
        }
    }

	public void AddAnimation(string sceneName, string time)
	{
        // Empty pieces are dropped, so "0.5||1.25|" yields two times, 0.5 and 1.25.
        string[] array = time.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        float[] times = new float[array.Length];
        for (int i = 0; i < array.Length; i++)
        {
            // Uses the invariant culture's number format. A malformed entry throws before anything
            // is stored.
            times[i] = float.Parse(array[i], System.Globalization.CultureInfo.InvariantCulture);
        }
        // Dictionary.Add throws ArgumentException if the scene name is already present.
        mAnimations.Add(sceneName, times);
	}

    public float[] GetAnimationTime(string scene)
    {
        // Returns the stored array itself, or null for an unknown scene.
        return mAnimations.ContainsKey(scene) ? mAnimations[scene] : null;
    }
}
