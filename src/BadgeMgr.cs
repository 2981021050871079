/// <summary>
/// Keeps the player's badge state in one lazily created shared instance and answers the badge
/// screens' queries against it. At construction, InitData groups every badge from the configuration
/// table by its pos field into badgePreviewDic, which stays for the instance's lifetime. The
/// owned-badge ids, their in-use flags, the finished task ids and the task progress entries are
/// assigned from outside through the properties, and ClearData resets them to null. Those lists
/// must be set before any query that reads them, and the owned-id list and in-use flag list are
/// read as parallel lists sharing the same index.
/// </summary>
public class BadgeMgr
{
	/// <summary>
	/// Created on the first read of Ins and never replaced afterwards; ClearData does not reset it.
	/// </summary>
	private static BadgeMgr ins;

	//徽章总数据
	private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> badgePreviewDic = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>>();

	private System.Collections.Generic.List<BELROREN.QuestProcessInfo> badgeTaskProgressLst;

	private System.Collections.Generic.List<int> hasFinishBadgeIdLst;

	private System.Collections.Generic.List<int> hasFinishBadgeTaskIdLst;

	/// <summary>
	/// Parallel to hasFinishBadgeIdLst: the flag at index i belongs to the badge id at index i
	/// there.
	/// </summary>
	private System.Collections.Generic.List<bool> badgeInUseLst;
	
	/// <summary>
	/// Only stored and returned here; nothing in this class reads it.
	/// </summary>
	private int openTaskReturnType;

	public BadgeMgr()
	{
		this.InitData();
	}

	public static BadgeMgr Ins
	{
		get
		{
			if (ins == null)
			{
				ins = new BadgeMgr();
			}
			return ins;
		}
	}

	public int OpenTaskReturnType
	{
		get
		{
			return openTaskReturnType;
		}
		set
		{
			openTaskReturnType = value;
		}
	}

	public System.Collections.Generic.List<bool> BadgeInUseLst
	{
		get
		{
			return badgeInUseLst;
		}
		set
		{
			badgeInUseLst = value;
		}
	}

	public System.Collections.Generic.List<int> HasFinishBadgeIdLst
	{
		get
		{
			return hasFinishBadgeIdLst;
		}
		set
		{
			hasFinishBadgeIdLst = value;
		}
	}

	public System.Collections.Generic.List<int> HasFinishBadgeTaskIdLst
	{
		get
		{
			return hasFinishBadgeTaskIdLst;
		}
		set
		{
			hasFinishBadgeTaskIdLst = value;
		}
	}

	public System.Collections.Generic.List<BELROREN.QuestProcessInfo> BadgeTaskProgressLst
	{
		get
		{
			return badgeTaskProgressLst;
		}
		set
		{
			badgeTaskProgressLst = value;
		}
	}

	public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> BadgePreviewDic
	{
		get
		{
			return badgePreviewDic;
		}
	}

	/**
	 * 清除相关数据
	 */
	public void ClearData()
	{
		// badgePreviewDic is kept, because it comes from the static configuration and not from
		// player state.
		this.HasFinishBadgeIdLst = null;
		this.BadgeInUseLst = null;
		this.BadgeTaskProgressLst = null;
		this.HasFinishBadgeTaskIdLst = null;
	}

	private void InitData()
	{
		//总徽章数据
		foreach (BELROREN.BadgeInfo badgeInfo in Singleton<DataManager>.Instance._BadgeDatas.GetUnits().Values)
		{
			int pos = badgeInfo.pos;
			// Creates each pos group on first sight, so every key holds at least one badge and the
			// [0] lookups by pos are valid for any existing key.
			if (!this.badgePreviewDic.ContainsKey(pos))
			{
				System.Collections.Generic.List<BELROREN.BadgeInfo> lst = new System.Collections.Generic.List<BELROREN.BadgeInfo>();
				this.badgePreviewDic.Add(pos,lst);
			}
			this.badgePreviewDic[pos].Add(badgeInfo);
		}
	}

	/**
	 * 根据pos获得本类所拥有徽章数量
	 */
	public int FinishCountByPosition(int pos)
	{
		// Counts owned ids that belong to the pos group; the inner break stops at the first match
		// per owned id, so a duplicated owned id is counted once per occurrence. Example: owned
		// [5, 7, 9] with group ids {5, 9} gives 2. A pos with no group throws
		// KeyNotFoundException.
		int count = 0;
		System.Collections.Generic.List<BELROREN.BadgeInfo> lst = badgePreviewDic[pos];
		for (int i = 0; i < hasFinishBadgeIdLst.Count; i++)
		{
			for (int j = 0; j < lst.Count; j++)
			{
				if (hasFinishBadgeIdLst[i] == lst[j].badgeid)
				{
					count++;
					break;
				}
			}
		}
		return count;
	}

	/**
	 * 根据pos获得本类第一个徽章信息
	 */
	public BELROREN.BadgeInfo GetBadgeInfoByPos(int pos)
	{
		return badgePreviewDic[pos][0];
	}

	/**
	 * 根据pos获得本类的任务列表
	 */
	public System.Collections.Generic.List<BELROREN.QuestInfo> GetBadgeQuestLstByPos(int pos)
	{
		System.Collections.Generic.List<BELROREN.QuestInfo> questInfoLst = new System.Collections.Generic.List<BELROREN.QuestInfo>();
		foreach (BELROREN.QuestInfo questInfo in Singleton<DataManager>.Instance._questDatas.GetUnits().Values)
		{
			// The quest table is matched to a badge category by comparing its isdaily field with
			// pos.
			if (questInfo.isdaily == pos)
			{
				questInfoLst.Add(questInfo);
			}
		}
		return questInfoLst;
	}

	/**
	 * 根据pos获得本类的名字
	 */
	public string GetBadgeNameByPos(int pos)
	{
		return badgePreviewDic[pos][0].type;
	}

	/**
	 * 根据Id获得本类的任务
	 */
	public BELROREN.QuestProcessInfo GetQuestProgressInfoById(int id)
	{
		// Returns the first progress entry with a matching id, or null when none exists.
		BELROREN.QuestProcessInfo questProgressInfo = null;
		for (int i = 0; i < badgeTaskProgressLst.Count; i++)
		{
			if (badgeTaskProgressLst[i].id == id)
			{
				questProgressInfo = badgeTaskProgressLst[i];
				break;
			}
		}
		return questProgressInfo;
	}

	/**
	 * 根据pos获得是否显示红点
	 */
	public bool CheckShowRedDotByPos(int pos)
	{
		bool isShowRedDot = false;
		System.Collections.Generic.List<BELROREN.QuestInfo> lst = GetBadgeQuestLstByPos(pos);
		for (int i = 0; i < lst.Count; i++)
		{
			BELROREN.QuestProcessInfo questProgressInfo = GetQuestProgressInfoById(lst[i].id);
			bool hasFinish = HasFinishBadgeTaskIdLst.Contains(lst[i].id);
			// A dot shows when the quest's reward isn't yet taken and progress has reached val1.
			// Example: val1 10, process 12, id not in the finished list gives true.
			if (hasFinish == false && questProgressInfo != null && questProgressInfo.process >= lst[i].val1)
			{
				isShowRedDot = true;
				break;
			}
		}	
		return isShowRedDot;
	}

	/**
	 * 检查徽章是否使用
	 */
	public bool CheckBadgeIsInUse(int badgeId)
	{
		bool inUse = false;
		if (hasFinishBadgeIdLst.Contains(badgeId))
		{
			// Looks up the flag at the badge's index in the owned list; unowned badges report
			// false.
			inUse = badgeInUseLst[hasFinishBadgeIdLst.IndexOf(badgeId)];
		}
		else
		{
			inUse = false;
		}
		return inUse;
	}

	/**
	 * 检查是否拥有徽章
	 */
	public bool CheckIfOwneBadge(int badgeId)
	{
		return hasFinishBadgeIdLst.Contains(badgeId);
	}

	/**
	 * 根据徽章id在总表中获得
	 */
	public BELROREN.BadgeInfo GetBadgeInfoById(int badgeId)
	{
		BELROREN.BadgeInfo badgeInfo = null;
		foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> kv in BadgePreviewDic)
		{
			for (int i = 0; i < kv.Value.Count; i++)
			{
				if (kv.Value[i].badgeid == badgeId)
				{
					badgeInfo = kv.Value[i];
					// This break leaves only the inner loop, so later groups are still scanned and
					// a later match would replace this one.
					break;
				}
			}
		}
		return badgeInfo;
	}

	/**
	 * 根据拥有的id获得信息
	 */
	public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> GetBadgeLstByOwneIds(System.Collections.Generic.List<int> badgeIdLst = null)
	{
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> dic = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>>();
		for (int i = 0; i < badgeIdLst.Count; i++)
		{
			// Each id must exist in the configuration table, since badgeInfo.pos is read without a
			// null check.
			BELROREN.BadgeInfo badgeInfo = GetBadgeInfoById(badgeIdLst[i]);
			if (!dic.ContainsKey(badgeInfo.pos))
			{
				System.Collections.Generic.List<BELROREN.BadgeInfo> lst = new System.Collections.Generic.List<BELROREN.BadgeInfo>();
				dic.Add(badgeInfo.pos, lst);
			}
			dic[badgeInfo.pos].Add(badgeInfo);
		}
		return dic;
	}

	public void SetUseFlagById(int badgeId, bool inUse)
	{
		// Id 0 is ignored; any other id must be in the owned list, or IndexOf returns -1 and the
		// write throws.
		if (badgeId != 0)
		{
			BadgeInUseLst[hasFinishBadgeIdLst.IndexOf(badgeId)] = inUse;
		}
	}
}
