/*
 * Builds the guild badge grid each time the window opens. It gathers the unlocked badges from
 * GuildManager, adds the level-one badge of every category (id / 1000) that has none unlocked as a
 * locked placeholder, sorts them by icon type, and clones one cell per badge from a template. A
 * cell click opens the detail window for that badge. The two server replies, changing the guild
 * icon and opening a badge, update GuildManager's state, refresh the affected cells and broadcast
 * MA_SetIcon. Handlers are registered in OnInit and removed in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using System.IO;
using ProtoBuf;

/// <summary>
/// 联盟联盟徽章预览
/// </summary>
public class GuildIconWindow : UIWindow
{

	/// <summary>
	/// 关闭按钮
	/// </summary>
	private UIButton closeBtn;

	/// <summary>
	/// 联盟徽章信息
	/// </summary>
	private GameObject iconInfoGO;

	/// <summary>
	/// 联盟徽章背包
	/// </summary>
	private UIScrollView iconView;

	/// <summary>
	/// 联盟徽章列表
	/// </summary>
	private List<GuildIconInfo> iconInfoList = new List<GuildIconInfo>();


	/// <summary>
	/// 初始化
	/// </summary>
	protected override void OnInit()
	{

		// Both handlers stay registered for the window's whole life, so replies that arrive while
		// the grid is built still reach it.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
			PacketID.GUILD_PROTOCOL, 
			PacketID2.GUILD_MODIFY_ICON, 
			new HandleMsgCallback(onGuildModifyIconRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
			PacketID.GUILD_PROTOCOL, 
			PacketID2.GUILD_ICON_OPEN, 
			new HandleMsgCallback(onGuildIconOpenRes));
	}

	/// <summary>
	/// 销毁
	/// </summary>
	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
			PacketID.GUILD_PROTOCOL, 
			PacketID2.GUILD_MODIFY_ICON, 
			new HandleMsgCallback(onGuildModifyIconRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
			PacketID.GUILD_PROTOCOL, 
			PacketID2.GUILD_ICON_OPEN, 
			new HandleMsgCallback(onGuildIconOpenRes));
	}

	/// <summary>
	/// 打开窗口事件
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{

		closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

		// This child is the template that is cloned per badge; the cleanup below skips it by
		// identity.
		iconInfoGO = GetChild("Mask/Board/icon_view/GuildIconInfo");
		iconView = GetChildComponent<UIScrollView>("Mask/Board/icon_view");

		//徽章列表
		List<GuildBadge> iconList = new List<GuildBadge>();

		//加入已解锁的徽章
		foreach (int iconBadgeID in GuildManager.Instance.iconList)
		{
			GuildBadge badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(iconBadgeID, true);
			iconList.Add(badge);
		}

		//目前科技解锁的一级徽章
		Dictionary<int, List<GuildBadge>> type1Dic = new Dictionary<int, List<GuildBadge>>();

		//遍历所有徽章
		Dictionary<object,GuildBadge> badges = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnits();
		// Groups every badge by category, computed as id / 1000; for example ids 3001 and 3002
		// both land in the list under key 3.
		foreach(KeyValuePair<object,GuildBadge> pair in badges)
		{
			//如果这个类别已经添加过
			if(type1Dic.ContainsKey(pair.Value.id/1000))
			{
				List<GuildBadge> type1Badge = null;
				type1Dic.TryGetValue(pair.Value.id/1000,out type1Badge);
				type1Badge.Add(pair.Value);
			}
			//首次加入类别
			else
			{
				List<GuildBadge> type1Badge = new List<GuildBadge>();
				type1Badge.Add(pair.Value);
				type1Dic.Add(pair.Value.id/1000,type1Badge);
			}
		}

		//遍历一级徽章分类的字典
		foreach(KeyValuePair<int, List<GuildBadge>> pair in type1Dic)
		{
			int type1ID = pair.Key;
			List<GuildBadge> type1Badge = pair.Value;

			//该类别是否已解锁
			bool isUnlock = false;
			// Every badge in type1Badge shares the same id / 1000, so the first outer pass settles
			// whether any unlocked badge belongs to this category.
			foreach(GuildBadge type1 in type1Badge)
			{
				foreach(GuildBadge badge in iconList)
				{
					//此类别的类别编号相等，说明已解锁
					if(type1.id/1000 == badge.id/1000)
					{
						isUnlock = true;
						break;
					}
				}
				if(isUnlock)
					break;
			}

			//如果未解锁，增加类别一级的，作为未解锁物品的显示
			if(!isUnlock)
			{
				// Placeholder is the first level of the category: for key 3 this loads badge 3001.
				GuildBadge badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(type1ID*1000+1, true);
				iconList.Add(badge);
			}
		}

		//排序一下
		iconList.Sort((GuildBadge a, GuildBadge b) =>
		{
			return GuildManager.getIconType(a.id).CompareTo(GuildManager.getIconType(b.id));
		});

		Transform iconInfoTran = iconInfoGO.transform;

		//清除上次打开时生成的徽章
		for (int i = iconView.transform.childCount - 1; i >= 0; i--)
		{
			Transform child = iconView.transform.GetChild(i);
			if (child.gameObject != iconInfoGO && child.name.StartsWith("icon_"))
			{
				UnityEngine.Object.Destroy(child.gameObject);
			}
		}
		// Reset before rebuilding so click lookup and refreshUse see only the new cells.
		iconInfoList.Clear();

		for (int i = 0; i < iconList.Count; i++)
		{
			GameObject iconInfo = PrefabManager.Instantiate(iconInfoGO, iconView.transform);
			iconInfo.name = "icon_" + i;
			// Four columns spaced 180 apart, rows spaced 236 downward from the template; index 5
			// gives column 1, row 1, so an offset of (+180, -236).
			iconInfo.transform.localPosition = new Vector3(iconInfoTran.localPosition.x + i % 4 * 180,
														   iconInfoTran.localPosition.y - i / 4 * 236,
														   iconInfoTran.localPosition.z);
			iconInfo.SetActive(true);
			GuildIconInfo guildIcon = new GuildIconInfo(iconInfo);
			guildIcon.SetData(iconList[i]);
			// All cells share one handler, which finds the clicked cell through UIButton.current.
			EventDelegate.Add(guildIcon.btn.onClick, onIconInfoClicked);
			iconInfoList.Add(guildIcon);
		}
	}
		
	public void onIconInfoClicked()
	{
		foreach (GuildIconInfo iconInfo in iconInfoList)
		{
			if (iconInfo.btn == UIButton.current)
			{
				UIManager.OpenWindow("GuildIconDetailWindow",iconInfo.GuildBagInfo.id);
				break;
			}
		}
	}

	/// <summary>
	/// 关闭按钮点击
	/// </summary>
	public void onBtnCloseClicked()
	{
		UIManager.CloseWindow(ConfigData.winName);
	}

	/// <summary>
	/// 修改联盟图标回调
	/// </summary>
	/// <param name="ms">Ms.</param>
	private void onGuildModifyIconRes(MemoryStream ms)
	{
		// The stream is rewound before deserializing.
		ms.Position = 0;
		CS_PacketGuildModifyIconRes res = Serializer.Deserialize<CS_PacketGuildModifyIconRes>(ms);
		// On success the new icon is stored, broadcast, reflected in the cells' in-use markers,
		// and the player's own user info is requested again.
		if (Helper.CheckServerErrorCode(res.res))
		{
			GuildManager.Instance.SelfGuildInfoDetail.icon = res.icon;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetIcon,res.icon);

			refreshUse();
			Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
		}	
	}

	/// <summary>
	/// 开启联盟徽章回调
	/// </summary>
	/// <param name="ms">Ms.</param>
	private void onGuildIconOpenRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketGuildIconRes res = Serializer.Deserialize<CS_PacketGuildIconRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			// The current icon is replaced only when the opened badge has the same type, so
			// upgrading the badge line in use moves the guild onto the new level.
			if(GuildManager.getIconType(GuildManager.Instance.SelfGuildInfoDetail.icon) == GuildManager.getIconType(res.guildicon))
			{
				GuildManager.Instance.SelfGuildInfoDetail.icon = res.guildicon;
			}

			//分二种情况，如果级别为1说明该科技刚解锁，添加就行，如果级别>1，说明原来科技已解锁，删去旧的，再添加新的
			if(GuildManager.getIconLevel(res.guildicon) == 1)
			{
				GuildManager.Instance.iconList.Add(res.guildicon);
			}
			else
			{
				// The previous level is taken to be the id one lower; opening 3003 removes 3002
				// from the unlocked list.
				GuildManager.Instance.iconList.Remove(res.guildicon - 1);
				GuildManager.Instance.iconList.Add(res.guildicon);
			}

			for (int i = 0; i < iconInfoList.Count; i++)
			{
				// Only the first cell of the matching type is reloaded, which also swaps a locked
				// placeholder for the real badge.
				if(GuildManager.getIconType(iconInfoList[i].GuildBagInfo.id) == GuildManager.getIconType(res.guildicon))
				{
					GuildBadge iconInfo = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(res.guildicon, true);
					iconInfoList[i].SetData(iconInfo);
					break;
				}
			}

			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetIcon,res.guildicon);

		}
	}

	/// <summary>
	/// 刷新使用状态
	/// </summary>
	private void refreshUse()
	{
		// Compares every cell against the guild's current icon, so exactly the matching cells show
		// the marker.
		for (int i = 0; i < iconInfoList.Count; i++)
		{
			if(iconInfoList[i].GuildBagInfo.id == GuildManager.Instance.SelfGuildInfoDetail.icon)
			{
				iconInfoList[i].setUse(true);
			}else
			{
				iconInfoList[i].setUse(false);
			}
		}
	}
	

}
