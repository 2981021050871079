/*
 * Provides one lazily created BlendManager that maps each BlendMode to a BlendModeData record of
 * fifteen float values. Callers reach it through Instance, which builds it on first access, and
 * read a record with GetBlendData. BlendModeData values can be read anywhere but set only inside
 * the struct, so a default BlendModeData has every value at zero.
 */
using System.Collections.Generic;

public class BlendManager
{
    Dictionary<BlendMode, BlendModeData> mData = new Dictionary<BlendMode, BlendModeData>();

    static BlendManager mInstance;

    private BlendManager()
    {
    }

    public static BlendManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BlendManager();
            }
            return mInstance;
        }
    }

    public void Initialize()
    {
    }

    /// <summary>
    /// Uses the dictionary indexer, so a mode with no entry throws KeyNotFoundException rather than
    /// returning a default.
    /// </summary>
    public BlendModeData GetBlendData(BlendMode mode)
    {
        return mData[mode];
    }
}

public struct BlendModeData
{
    public float Room
    {
        get;
        private set;
    }

    public float RoomLF
    {
        get;
        private set;
    }

    public float Reverb
    {
        get;
        private set;
    }

    public float RoomHF
    {
        get;
        private set;
    }

    public float Density
    {
        get;
        private set;
    }

    public float DryLevel
    {
        get;
        private set;
    }

    public float DecayTime
    {
        get;
        private set;
    }

    public float Diffusion
    {
        get;
        private set;
    }

    public float Reflactions
    {
        get;
        private set;
    }

    public float ReverbDelay
    {
        get;
        private set;
    }

    public float HFReference
    {
        get;
        private set;
    }

    public float LFReference
    {
        get;
        private set;
    }

    public float DecayHFRatio
    {
        get;
        private set;
    }

    public float ReflactionsDelay
    {
        get;
        private set;
    }

    public float RoomRollofFactor
    {
        get;
        private set;
    }
}
