using System.Linq;
using System.Collections.Generic;

/// <summary>
/// 星座管理器
/// </summary>
public class ConstellationManager
{
    private SortedList<int, ConstellationInfo> mConstellations;

    private static ConstellationManager mInstance;
    public static ConstellationManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ConstellationManager();
            }
            return mInstance;
        }
    }

    private ConstellationManager()
    {
        mConstellations = new SortedList<int, ConstellationInfo>();
    }

    /// <summary>
    /// 添加星座
    /// </summary>
    /// <param name="constellation"></param>
    public void AddContellation(ConstellationInfo constellation)
    {
        // Begin is the key, so two signs with the same start day throw on Add.
        mConstellations.Add(constellation.Begin, constellation);
    }

    /// <summary>
    /// 根据年内天数获取星座名称
    /// </summary>
    /// <param name="dayOfYear"></param>
    public string GetConstellation(int dayOfYear)
    {
        // Picks the last sign in Begin order that matches; a sign whose End is before its Begin
        // wraps past the year end and matches on either side of it.
        return mConstellations.Values.Last(constellation => constellation.Begin <= constellation.End
            ? (constellation.Begin <= dayOfYear && !(constellation.End < dayOfYear))
            : (constellation.Begin <= dayOfYear || !(constellation.End < dayOfYear))).Name;
    }
}
