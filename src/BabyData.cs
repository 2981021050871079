/*
 * Holds one baby's state as public fields, plus an mParts array with one int for each BabyPart
 * slot below BabyPart.Max. The constructors build it empty, from a gender, from a
 * BELROREN.BabyInfo (optionally with a parts list) or as a copy of another BabyData. Every
 * constructor except the parameterless one sets each mParts slot, using 0 where no source value
 * exists, and that one leaves the slots at the int default of 0. UpdateData later refreshes the
 * scalar fields from a newer BabyInfo but keeps the parts. The static GetBabyPart maps an item
 * small-type number to the part slot it dresses.
 */
using System.Collections.Generic;
using UnityEngine;
public class BabyData
{
    public int id               ;   //宝宝id
    public int coupleid         ;   //匹配宝宝id
    public string name          ;   //宝宝名
    public int usersn           ;   //用户编号
    public BELROREN.GENDER gender     ;   //性别
    public int evol             ;   //进化阶段
    public int level            ;   //宝宝等级
    public int exp              ;   //宝宝经验
    
    //饥饿度
    public int feed             ;   //宝宝饥饿值

    //快乐度
    public int happy            ;   //宝宝快乐值
  
    //动作
    public int activity         ;   //宝宝活跃度

    public bool firstname       ;   //是否使用第一个宝宝名称

    /// <summary>
    /// Each instance gets its own array sized by BabyPart.Max, so a copy fills separate storage.
    /// The Lua setter can later replace it with an array of another length.
    /// </summary>
    public int[] mParts = new int[(int)BabyPart.Max];
    public BabyData()
	{
	}
	public BabyData(BELROREN.GENDER newGender)
	{
		gender = newGender;
		// Only gender is taken from the argument. Every other field keeps its default, and the
		// loop sets each part slot to 0.
		for(int i = 0; i < (int)BabyPart.Max; ++i)
		{
			mParts[i] = 0;
		}
	}
    public BabyData(BELROREN.BabyInfo newData)
    {
        // A null newData leaves id, name and the other scalars at their defaults, but the loop
        // below still sets every part to 0.
        if (null != newData)
        {
            this.id             = newData.mBabyId;
            this.coupleid       = newData.mCoupleId;
            this.name           = newData.mBabyName;
            this.firstname      = newData.mFirstName;
            this.usersn         = newData.mUserNum;
            this.gender         = newData.mGender;
            this.evol           = newData.mGrowIndex;
            this.level          = newData.mGrowLv;
            this.exp            = newData.mGrowExp;
            this.feed           = newData.mFeedValue;
            this.happy          = newData.mFunValue;
            this.activity       = newData.mActivityValue;
        }
		for(int i = 0; i < (int)BabyPart.Max; ++i)
		{
			mParts[i] = 0;
		}
    }
	public BabyData(BELROREN.BabyInfo newData, List<int> partsData)
	{
		if (null != newData)
		{
			this.id             = newData.mBabyId;
			this.coupleid       = newData.mCoupleId;
			this.name           = newData.mBabyName;
			this.firstname      = newData.mFirstName;
			this.usersn         = newData.mUserNum;
			this.gender         = newData.mGender;
			this.evol           = newData.mGrowIndex;
			this.level          = newData.mGrowLv;
			this.exp            = newData.mGrowExp;
			this.feed           = newData.mFeedValue;
			this.happy          = newData.mFunValue;
			this.activity       = newData.mActivityValue;
		}
		for(int i = 0; i < (int)BabyPart.Max; ++i)
		{
			// partsData is read by position. With two entries, slots 0 and 1 take them and every
			// later slot is 0. Entries at or past BabyPart.Max are ignored, and a null list gives
			// all zeros.
			if(null != partsData && i < partsData.Count)
			{
				mParts[i] = partsData[i];
			}
			else
			{
				mParts[i] = 0;
			}
		}
	}
	public BabyData(BabyData copy)
	{
		if (null != copy)
		{
			this.id             = copy.id;
			this.coupleid       = copy.coupleid;
			this.name           = copy.name;
			this.firstname      = copy.firstname;
			this.usersn         = copy.usersn;
			this.gender         = copy.gender;
			this.evol           = copy.evol;
			this.level          = copy.level;
			this.exp            = copy.exp;
			this.feed           = copy.feed;
			this.happy          = copy.happy;
			this.activity       = copy.activity;
		}
		for(int i = 0; i < (int)BabyPart.Max; ++i)
		{
			// This copies element by element into this instance's own array, so later changes to
			// copy.mParts do not show here. A null copy, or a source array shorter than
			// BabyPart.Max, leaves the missing slots at 0.
			if(null != copy && null != copy.mParts && i < copy.mParts.Length)
			{
				mParts[i] = copy.mParts[i];
			}
			else
			{
				mParts[i] = 0;
			}
		}
	}
    /// <summary>
    /// newData must be non-null. firstname and mParts are left as they were; feed, happy and activity come from the names
    /// BabyManager keeps up to date from the feed and play answers.
    /// </summary>
    public void UpdateData(BELROREN.BabyInfo newData)
    {
        // The constructors read mFeedValue, mFunValue and mActivityValue, but these three come
        // from the separate feed, happy and activity members of BabyInfo.
        this.feed       = newData.feed;
        this.happy      = newData.happy;
        this.activity   = newData.activity;
        this.id         = newData.mBabyId;
        this.coupleid   = newData.mCoupleId;
        this.name       = newData.mBabyName;
        this.usersn     = newData.mUserNum;
        this.gender     = newData.mGender;
        this.evol       = newData.mGrowIndex;
        this.level      = newData.mGrowLv;
        this.exp        = newData.mGrowExp;
	}

	/// <summary>The dress site of a baby item's small type (the SMALLTYPE_BABY_ sites); DummyData for any other.</summary>
	public static BabyPart GetBabyPart(int idx)
	{
		// idx is cast to SMALLTYPE without a range check. A value that matches none of the four
		// cases keeps this starting value.
		BabyPart part = BabyPart.DummyData;
		switch ((BELROREN.SMALLTYPE)idx)
		{
			case BELROREN.SMALLTYPE.SMALLTYPE_BABY_HEAD: part = BabyPart.Hair; break;
			case BELROREN.SMALLTYPE.SMALLTYPE_BABY_FACE: part = BabyPart.Face; break;
			case BELROREN.SMALLTYPE.SMALLTYPE_BABY_BODY: part = BabyPart.Body; break;
			case BELROREN.SMALLTYPE.SMALLTYPE_BABY_WING: part = BabyPart.Wing; break;
		}
		return part;
	}
}
