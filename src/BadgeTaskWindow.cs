/*
 * Shows the quests tied to one badge position as pooled rows, each with a title, a description,
 * progress, a claim, go-to or done state, and an animated badge icon. OnInit registers handlers
 * for the quest-info and reward-claim responses and for a local badge refresh message, and
 * OnDestroy removes the same three. OnOpen chooses the position, looks up the elements and the
 * quest list, then asks the server for progress. The info response stores progress and finished
 * ids in BadgeMgr and redraws every row from them. A successful claim only triggers a new info
 * request, so rows change only after the server answers.
 */
#pragma warning disable 108
using System.Collections.Generic;
using System.Linq;
using System;
using System.IO;
using XLua;
using ProtoBuf;
using Common;
using BELROREN;
using UnityEngine;

/// <summary>
///徽章任务界面
/// </summary>
public class BadgeTaskWindow : UIWindow
{

	#region UI Variables

	GameObject btnClose;
	GameObject oriGo;
	UILabel labTitle;
	UIGrid grid;
	/// <summary>
	/// Set on open from the first argument or from BadgeMgr, and used to pick both the quest list
	/// and the title.
	/// </summary>
	private int badgePos;

	#endregion

	#region Member Variables

	/// <summary>
	/// Row i in GoPool always shows entry i of this list.
	/// </summary>
	private List<QuestInfo> badgeQuestInfoLst;
	/// <summary>
	/// Row clones that are reused across redraws; rows are added here but never removed, and
	/// surplus ones are hidden.
	/// </summary>
	private List<GameObject> GoPool = new List<GameObject>();
	/// <summary>
	/// Claim button of the row whose quest id matches the constant checked at the end of
	/// FillQuestItemInof.
	/// </summary>
	private GameObject guideGetGO;
	private bool isGuideChecked = false;
	#endregion

	protected override void OnInit()
	{
		#region Callback Control
		// Registered once for the window's lifetime, so every info or claim response redraws while
		// the window exists, even between opens.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, onGetQuestInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_GET, OnGetQuesetRewardRes);

		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Badge, MsgAction.MA_Refresh, OnGetQuestInfo);
		#endregion
		base.OnInit();
	}

	protected override void OnOpen(params object[] pars)
	{
		if (pars != null && pars.Length > 0)
		{
			// The argument must be a boxed int, or this cast throws.
			badgePos = (int)pars[0];
		}
		else
		{
			badgePos = BadgeMgr.Ins.OpenTaskReturnType;
		}

		// badgePos must be set before InitElement, which reads it; the request goes last so its
		// response finds the elements ready.
		base.OnOpen(pars);
		InitElement();
		TopUI.Instance.Show(TopName.Riches);
		RequestQuestInfoList();
	}

	private void OnGetQuestInfo(params object[] pars)
	{
		// A badge refresh message fetches fresh data from the server instead of redrawing the
		// cached lists.
		RequestQuestInfoList();
	}

	private void InitElement()
	{
		btnClose = Helper.GetGo(_root, "Mask/TopLeft/btnClose");
		labTitle = Helper.GetElement<UILabel>(_root, "Mask/TopLeft/Title/LabelTitle");
		grid = Helper.GetElement<UIGrid>(_root, "Mask/TaskWidget/background/DailyTaskBoard/DragablePanel/Grid");
		oriGo = Helper.GetGo(grid.gameObject, "achievementItem");
		// The hidden template is only cloned, never shown itself.
		oriGo.SetActive(false);

		badgeQuestInfoLst = BadgeMgr.Ins.GetBadgeQuestLstByPos(badgePos);
		labTitle.text = BadgeMgr.Ins.GetBadgeNameByPos(badgePos);
		UIEventListener.Get(btnClose).onClick = OnClickCloseUI;
	}

	private void FillBadgeTask()
	{
		GameObject cloneGo = null;

		// For example, with 5 quests and 3 pooled rows, the 3 rows are reused and 2 are cloned; if
		// a later list has 2 quests, rows 2 to 4 are hidden.
		for (int i = 0; i < badgeQuestInfoLst.Count; i++)
		{
			if (i >= GoPool.Count)
			{
				cloneGo = PrefabManager.Instantiate(oriGo, oriGo.transform.parent);
				cloneGo.SetActive(true);
				GoPool.Add(cloneGo);
			}
			else
			{
				cloneGo = GoPool[i];
				cloneGo.SetActive(true);
			}
			// The click handlers parse this name back into the quest id, so it must stay the plain
			// id.
			cloneGo.name = badgeQuestInfoLst[i].id.ToString();
			FillQuestItemInof(badgeQuestInfoLst[i], cloneGo);
		}

		for (int i = badgeQuestInfoLst.Count; i < GoPool.Count; i++)
		{
			GoPool[i].SetActive(false);
		}

		// Reposition runs after the activation changes so the grid lays out the new set of rows.
		grid.Reposition();
	}

	private void FillQuestItemInof(QuestInfo _questInfo, GameObject cloneGo)
	{
		bool hasFinish = false;

		UILabel label = null;
		UITexture tex = null;
		GameObject hasFinishGo = null;
		GameObject btnGo = null;
		GameObject btnGet = null;
		label = Helper.GetElement<UILabel>(cloneGo, "taskTypeName");
		label.text = _questInfo.title;

		label = Helper.GetElement<UILabel>(cloneGo, "taskDesclab");
		label.text = _questInfo.content;

		btnGo = Helper.GetGo(cloneGo, "btnGoto");
		btnGet = Helper.GetGo(cloneGo, "btnGet");
		hasFinishGo = Helper.GetGo(cloneGo, "hasFinish");

		bool couldGet = false;
		// Finished wins over claimable, which wins over go-to; the progress entry is read only
		// when the quest is not finished.
		hasFinish = BadgeMgr.Ins.HasFinishBadgeTaskIdLst.Contains(_questInfo.id);
		QuestProcessInfo qpInfo = BadgeMgr.Ins.GetQuestProgressInfoById(_questInfo.id);

		if (hasFinish)
		{
			hasFinishGo.SetActive(true);
			btnGet.SetActive(false);
			btnGo.SetActive(false);
		}
		else
		{
			// For example, with val1 5, progress 7 gives the claim button and label "5/5", while
			// progress 3 gives "3/5".
			couldGet = qpInfo.process >= _questInfo.val1;

			hasFinishGo.SetActive(false);

			if (couldGet)
			{
				btnGet.SetActive(true);
				btnGo.SetActive(false);
				// Assigning onClick replaces any earlier delegate, so reused rows do not collect
				// extra handlers.
				UIEventListener.Get(btnGet).onClick = OnClickGetTaskReward;

			}
			else
			{
				// eTWT_None means there is no window to open, so the row shows neither button.
				TraceWindowType traceWinType = (TraceWindowType)_questInfo.traceid;

				if (traceWinType != TraceWindowType.eTWT_None)
				{
					btnGet.SetActive(false);
					btnGo.SetActive(true);
					UIEventListener.Get(btnGo).onClick = OnClickGotoTargetWin;
				}
				else
				{
					btnGo.SetActive(false);
					btnGet.SetActive(false);
				}

			}
		}

		label = Helper.GetElement<UILabel>(cloneGo, "Progress/LabProgress");
		if (hasFinish)
		{
			// The label is capped at val1/val1 even when progress is higher.
			label.text = _questInfo.val1.ToString() + "/" + _questInfo.val1.ToString();
		}
		else if (couldGet)
		{
			//已完成的情况
			label.text = _questInfo.val1.ToString() + "/" + _questInfo.val1.ToString();
		}
		else
		{
			//正常进行的情况
			label.text = qpInfo.process.ToString() + "/" + _questInfo.val1.ToString();
		}

		#region 显示图标
		BadgeInfo badgeInfo = BadgeMgr.Ins.GetBadgeInfoById(_questInfo.badgeid);

		tex = Helper.GetElement<UITexture>(cloneGo, "iconBg/icon");
		// A static icon and alpha are set first; ImageAnimation then replaces them with frames if
		// numbered frames load.
		tex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Badge/" + badgeInfo.pic + ".png"));

		//图标适配不同屏幕 start

		tex.height = 104;
		tex.width = 104;

		//图标适配不同屏幕 end

		UITextureAlpha tex_Alpha = tex.gameObject.GetComponent<UITextureAlpha>();
		if(tex_Alpha == null)
		{tex_Alpha = tex.gameObject.AddComponent<UITextureAlpha>();}
		tex_Alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("BadgeAlpha/" + badgeInfo.pic + ".png")));

		// The badge picture is inserted now and "{0:D3}" is left for the frame index, so for
		// picture "x" frame 7 loads "Badge/x_007.png", with 0.1 seconds per frame.
		ImageAnimation.rebuild(tex, string.Format("Badge/{0}_", badgeInfo.pic) + "{0:D3}.png", string.Format("BadgeAlpha/{0}_", badgeInfo.pic) + "{0:D3}.png", 0.1f);
		tex.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
		#endregion

		if (_questInfo.id == 303001)
		{
			this.guideGetGO = btnGet;
		}
	}

	private void OnClickGetTaskReward(GameObject go)
	{
		// The button's parent is the row, whose name is the quest id.
		int _id = int.Parse(go.transform.parent.name);
		CS_PacketAchGetReq req = new CS_PacketAchGetReq();
		req.id1 = PacketID.QUEST_PROTOCOL;
		req.id2 = PacketID2.QUEST_ACH_GET;
		req.achid = _id;
		// Nothing changes locally; the row updates only after the reply triggers a new info
		// request.
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	private void OnClickGotoTargetWin(GameObject go)
	{
		int _id = int.Parse(go.transform.parent.name);
		Debugger.Log("_questId==" + _id);
		// Returns null if the id is not in the current list.
		QuestInfo qi = GetQuestById(_id);
		Helper.OpenTraceWindowById(qi.traceid, () =>
		{
		});
	}

	private void OnGetQuesetRewardRes(MemoryStream ms)
	{
		// The stream is rewound before deserializing.
		ms.Position = 0;
		CS_PacketQuestGetRes msg = Serializer.Deserialize<CS_PacketQuestGetRes>(ms);
		// On success a tip is shown and progress is fetched again, so the claimed quest shows as
		// done.
		if (Helper.CheckServerErrorCode(msg.res))
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f, null);
			RequestQuestInfoList();
		}
	}

	private QuestInfo GetQuestById(int id)
	{
		QuestInfo qi = null;

		// Linear search that stops at the first matching id.
		for (int i = 0; i < badgeQuestInfoLst.Count; i++)
		{
			if (badgeQuestInfoLst[i].id == id)
			{
				qi = badgeQuestInfoLst[i];
				break;
			}
		}

		return qi;
	}

	private void RequestQuestInfoList()
	{
		Debugger.Log("BadgeTaskWindow::RequestQuestInfoList");
		CS_PacketAchInfoReq req = new CS_PacketAchInfoReq();
		req.id1 = PacketID.QUEST_PROTOCOL;
		req.id2 = PacketID2.QUEST_ACH_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	private void onGetQuestInfoRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketAchInfoRes msg = Serializer.Deserialize<CS_PacketAchInfoRes>(ms);
		// Overwrites the state in BadgeMgr that FillQuestItemInof reads for every row.
		BadgeMgr.Ins.BadgeTaskProgressLst = msg.process_info;
		BadgeMgr.Ins.HasFinishBadgeTaskIdLst = msg.done_id;
		FillBadgeTask();
	}

	/// <summary>
	/// On destroy.
	/// </summary>
	protected override void OnDestroy()
	{
		#region Callback Control
		// Each of the same three pairs registered in OnInit is removed, so the dispatchers stop
		// calling into this destroyed window.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, onGetQuestInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_GET, OnGetQuesetRewardRes);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Badge, MsgAction.MA_Refresh, OnGetQuestInfo);
		#endregion
		base.OnDestroy();
	}

	private void OnClickCloseUI(GameObject go)
	{
		UIManager.ReturnOpenWindow();
	}

}
