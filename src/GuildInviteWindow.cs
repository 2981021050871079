/*
 * Lets the player pick users without a guild and send each one a guild invitation. A friends tab
 * uses the friend list filtered when the window opens, and a players tab asks the server for a
 * user list that onUserListRes filters; both tabs draw into one pool of GuildInviteInfo rows
 * reused by index. Row clicks report through OnSelectPlayer into selectedUsers, which keeps
 * selections across tab switches and redraws. The confirm button reads the selected rows, checks
 * the guild's member cap and sends one invite request per user; a successful reply removes those
 * users from the candidates and redraws the active tab.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using System.IO;
using ProtoBuf;

/// <summary>
/// 联盟邀请窗口
/// </summary>
public class GuildInviteWindow : UIWindow
{
	/// <summary>
	/// 关闭按钮
	/// </summary>
	private UIButton closeBtn;

	/// <summary>
	/// ITEM_GO
	/// </summary>
	private GameObject itemGO;

	/// <summary>
	/// ITEM_GRID
	/// </summary>
	private UIGrid itemGrid;

	/// <summary>
	/// ITEM_VIEW
	/// </summary>
	private UIScrollView itemView;

	/// <summary>
	/// 顶部按钮列表
	/// </summary>
	private UIToggle[] topBtnsTog = new UIToggle[2];

	/// <summary>
	/// 确认按钮
	/// </summary>
	private UIButton ensureBtn;

	/// <summary>
	/// 取消按钮
	/// </summary>
	private UIButton cancelBtn;

	/// <summary>
	/// 联盟 item列表
	/// </summary>
	private List<GuildInviteInfo> itemInfoList = new List<GuildInviteInfo>();

	/// <summary>
	/// 候选者列表
	/// </summary>
	private List<UserListInfo> candidates = new List<UserListInfo>();

	/// <summary>
	/// 目标user
	/// </summary>
	private List<int> targetUsers = new List<int>();

	/// <summary>
	/// The friends.
	/// </summary>
	private List<FriendInfo> friends = new List<FriendInfo>();

	/// <summary>
	/// 当前选择
	/// </summary>
	private List<int> selectedUsers = new List<int>();

	/// <summary>
	/// The join guild level.
	/// </summary>
	private int joinGuildLevel;

	/// <summary>
	/// 初始化
	/// </summary>
	protected override void OnInit()
	{        
		// Registered for the window's life so user-list and invite replies are handled whenever
		// they arrive.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
			PacketID.GAME_PROTOCOL, 
			PacketID2.GAME_USER_LIST, 
			new HandleMsgCallback(onUserListRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
			PacketID.GUILD_PROTOCOL, 
			PacketID2.GUILD_INVITE, 
			new HandleMsgCallback(onGuildInviteRes));
	}

	/// <summary>
	/// 销毁
	/// </summary>
	protected override void OnDestroy()
	{        
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
			PacketID.GAME_PROTOCOL, 
			PacketID2.GAME_USER_LIST, 
			new HandleMsgCallback(onUserListRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
			PacketID.GUILD_PROTOCOL, 
			PacketID2.GUILD_INVITE, 
			new HandleMsgCallback(onGuildInviteRes));
	}

	/// <summary>
	/// 打开窗口事件
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

		ensureBtn = GetChildComponent<UIButton>("Mask/Board/Bottom/btn_ensure");
		EventDelegate.Add(ensureBtn.onClick, onBtnEnsureClicked);
		cancelBtn = GetChildComponent<UIButton>("Mask/Board/Bottom/btn_cancel");
		EventDelegate.Add(cancelBtn.onClick, onBtnCloseClicked);

		// Both toggles share onTogChanged, which checks which one is now on.
		topBtnsTog[0] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Friend_Tog");
		EventDelegate.Add(topBtnsTog[0].onChange, onTogChanged);
		topBtnsTog[1] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Player_Tog");
		EventDelegate.Add(topBtnsTog[1].onChange, onTogChanged);

		itemGO = GetChild("Mask/Board/candidate_list/Grid/GuildInviteInfo");
		itemGrid = GetChildComponent<UIGrid>("Mask/Board/candidate_list/Grid");
		itemView = GetChildComponent<UIScrollView>("Mask/Board/candidate_list");

		// The window starts on the players tab.
		topBtnsTog[1].value = true;

		//加入联盟最低等级
		int level = Helper.GetGlobalConfig("JOIN_GUILD_LEVEL");
		// Kept in a field because both the friends filter here and onUserListRes apply the same
		// minimum level.
		joinGuildLevel = level;

		// 刷新玩家好友列表
		friends = SocialSystemMgr.Ins.FriendList;
		// Keeps friends who have no guild (guildid 0), are online and meet the minimum level;
		// FindAll returns a new list, so SocialSystemMgr's own list is left unchanged.
		friends = friends.FindAll(info => info.guildid == 0 
			&& info.status != USER_STATUS.USER_STATUS_OFFLINE 
			&& info.level >= joinGuildLevel);
	}

	/// <summary>
	/// 关闭按钮点击
	/// </summary>
	private void onBtnCloseClicked()
	{
		UIManager.CloseWindow(ConfigData.winName);
	}

	/// <summary>
	/// 确认按钮点击
	/// </summary>
	private void onBtnEnsureClicked()
	{
		targetUsers.Clear();
		// This works by index because the candidates list and itemInfoList are assumed to line up.
		// On the friends tab, row selections are read up to friends.Count.
		int count = topBtnsTog[0].value ? friends.Count : candidates.Count;
		for (int i = 0; i < count; i++)
		{
			// Reads the selection state stored on each row, not selectedUsers.
			if (itemInfoList[i].getSelectStatus())
			{
				if (topBtnsTog[0].value)
				{
					targetUsers.Add(itemInfoList[i].ID);
				}
				else
				{
					targetUsers.Add(itemInfoList[i].ID);
				}
			}
		}

		// Rejects the whole batch when it would exceed the cap: with 48 members, a cap of 50 and 3
		// selected, 51 > 50, so a tip is shown and nothing is sent.
		if(GuildManager.Instance.SelfGuildInfoDetail.curuser + targetUsers.Count > GuildManager.Instance.SelfGuildInfoDetail.maxuser)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2346), 0.5f, null);
			return;
		}
			

		//发送邀请
		foreach (int user in targetUsers)
		{
			// One request is sent per target user.
			CS_PacketGuildInviteReq CS_info = new CS_PacketGuildInviteReq();
			CS_info.id1 = PacketID.GUILD_PROTOCOL;
			CS_info.id2 = PacketID2.GUILD_INVITE;
			CS_info.targetsn = user;
			Singleton<Client>.Instance._tcpClient.Channel.Send(CS_info);
		}

		// This tip appears as soon as the requests are sent, before any reply.
		TopUI.Instance.ShowTip(Helper.GetLanguage(3039), 0.5f, null);	
	}

	/// <summary>
	/// 顶部按钮事件
	/// </summary>
	private void onTogChanged()
	{
		if (topBtnsTog[0].value)
		{
			showFriends();
		}
		else if (topBtnsTog[1].value)
		{
			// The players tab draws nothing here; rows are shown once onUserListRes receives the
			// server's list.
			Singleton<GameNetHandler>.Instance.GetUserListReq();
		}
	}

	/// <summary>
	/// 显示好友列表
	/// </summary>
	private void showFriends()
	{
		for (int i = 0; i < friends.Count; i++)
		{
			// A row is created only when the pool is too short; the name "friend_" or "player_" is
			// fixed at creation, so reused rows keep whichever name they got first.
			if (i >= itemInfoList.Count)
			{
				GameObject itemInfo = PrefabManager.Instantiate(itemGO, itemGrid.transform);
				itemInfo.name = "friend_" + i;
				itemInfo.SetActive(true);
				GuildInviteInfo info = new GuildInviteInfo(itemInfo);
				itemInfoList.Add(info);
			}
			else
			{
				itemInfoList[i].gameObject.SetActive(true);
			}
			// 设置数据
			itemInfoList[i].SetData(0, friends[i], selectedUsers.Contains(friends[i].usersn), OnSelectPlayer);
		}


		// Rows beyond the current count are hidden rather than destroyed so they can be reused.
		for (int i = friends.Count; i < itemInfoList.Count; i++)
		{
			itemInfoList[i].gameObject.SetActive(false);
		}

		// The grid and scroll view are reset after the visible row count changes.
		itemGrid.Reposition();
		itemView.ResetPosition();
	}

	/// <summary>
	/// 显示列表
	/// </summary>
	private void showCandidates()
	{
		for (int i = 0; i < candidates.Count; i++)
		{
			if (i >= itemInfoList.Count)
			{
				GameObject itemInfo = PrefabManager.Instantiate(itemGO, itemGrid.transform);
				itemInfo.name = "player_" + i;
				itemInfo.SetActive(true);
				GuildInviteInfo info = new GuildInviteInfo(itemInfo);
				itemInfoList.Add(info);
			}
			else
			{
				itemInfoList[i].gameObject.SetActive(true);
			}
			//设置数据
			itemInfoList[i].SetData(1, candidates[i], selectedUsers.Contains(candidates[i].usersn), OnSelectPlayer);
		}

		for (int i = candidates.Count; i < itemInfoList.Count; i++)
		{
			itemInfoList[i].gameObject.SetActive(false);
		}

		itemGrid.Reposition();
		itemView.ResetPosition();	
	}

	/// <summary>
	/// 点击item回调
	/// </summary>
	/// <param name="id">Identifier.</param>
	/// <param name="select">If set to <c>true</c> select.</param>
	private void OnSelectPlayer(int id, bool select)
	{
		// Adds and removes only when the state actually changes, so selectedUsers never holds
		// duplicates.
		if (select && !selectedUsers.Contains(id))
		{
			selectedUsers.Add(id);
		}
		else if (!select && selectedUsers.Contains(id))
		{
			selectedUsers.Remove(id);
		}
	}

	//====================================================
	// network callback
	//====================================================
	#region network callback
	/// <summary>
	/// 玩家列表回调
	/// </summary>
	/// <param name="ms">Ms.</param>
	private void onUserListRes(MemoryStream ms)
	{
		CS_PacketUserlistRes res = Serializer.Deserialize<CS_PacketUserlistRes>(ms);
		List<UserListInfo> infos = res.userinfo;
		// With a null or empty list, candidates ends up empty but the rows are not redrawn.
		candidates.Clear();
		if (infos != null && infos.Count > 0)
		{
			for (int i = 0; i < infos.Count; ++i)
			{
				// Players are kept only with no guild and at least the join level; unlike friends,
				// online status is not checked.
				if (infos[i].guildid == 0 && infos[i].level >= joinGuildLevel)
				{
					candidates.Add(infos[i]);
				}
			}
			showCandidates();
		}
	}

	/// <summary>
	/// 邀请回调
	/// </summary>
	/// <param name="ms">Ms.</param>
	private void onGuildInviteRes(MemoryStream ms)
	{
		CS_PacketGuildInviteRes res = Serializer.Deserialize<CS_PacketGuildInviteRes>(ms);
		if (res.res == ret_error_code.SUCCESS)
		{
			// Removes every user just invited from candidates, then redraws whichever tab is
			// active.
			foreach (int sn in targetUsers)
			{
				UserListInfo info = candidates.Find(item => item.usersn == sn);
				candidates.Remove(info);
			}
			if (topBtnsTog[0].value)
			{
				showFriends();
			}
			else
			{
				showCandidates();
			}
		}
		else
		{
			// Any other result code is only logged.
			Debugger.LogError(res.res);
		}
	}

	#endregion

}
