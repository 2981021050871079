/*
 * Holds a named span of the year as day-of-year numbers, which ConstellationManager keys and
 * compares against a requested day.
 */
using UnityEngine;

/// <summary>
/// 星座信息
/// </summary>
public class ConstellationInfo
{
    private string mName;   //!< 星座名称
    private int mBegin; //!< 开始的年的天数
    private int mEnd;   //!< 结束的年的天数

    public ConstellationInfo(string name, int beginMonth, int beginDay, int endMonth, int endDay)
    {
        mName = name;
        System.DateTime now = System.DateTime.Now;
        // Both dates fall in the current year, so in leap years later days shift by one, and
        // February 29 throws in other years.
        System.DateTime beginDateTime = new System.DateTime(now.Year, beginMonth, beginDay);
        System.DateTime endDateTime = new System.DateTime(now.Year, endMonth, endDay);
        mBegin = beginDateTime.DayOfYear;
        mEnd = endDateTime.DayOfYear;
    }

    public string Name
    {
        get { return mName; }
    }

    public int Begin
    {
        get { return mBegin; }
    }
    public int End
    {
        get { return mEnd; }
    }
}
