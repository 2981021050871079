/*
 * Shows a scrolling list of chat items on NGUI widgets and animates resizing and scrolling of its
 * board. Messages become item objects stacked downward in a container by running height.
 * CheckAllChatState switches item visibility by where each item sits against the panel's clip
 * region. Commands queue in tasklist, and RunningTask runs one at a time. A command usually calls
 * AddTask with begin and end UIPosInfo snapshots, which sets curtask and hooks TaskUpdate to the
 * per-frame update. TaskUpdate interpolates between the snapshots and, once the duration passes,
 * starts the next command. Init must run before any other member.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ChatInfo
{
	//show ui
	public class ChatListUI
	{
		private enum ChatPosState
		{
			read = 0,
			infieldup = 1,
			infielddown = 2,
			up = 3,
			down = 4,
			hide = 5
		}

		/// <summary>
		/// Snapshot of the board, panel and drag widget layout; TaskUpdate interpolates each field
		/// from a begin snapshot to an end snapshot.
		/// </summary>
		private class UIPosInfo
		{
			public Vector3 boardpos;

			public int boardh;

			public Vector3 panelpos;

			public Vector4 panelrange;

			public Vector2 paneloffset;

			public int dragh;
		}

		/// <summary>
		/// Queued resize command; excu forwards its height change, fixed edge and duration to fun.
		/// </summary>
		private class SetViewCmd : CHATCMD
		{
			public float h;

			public UIWidget.Pivot point;

			public float time;

			public Action<float, UIWidget.Pivot, float> fun;

			public override void excu()
			{
				base.excu();
				fun(h, point, time);
			}
		}

		/// <summary>
		/// Runs extfun after fun, so extfun sees the curtask that fun has just created through
		/// AddTask.
		/// </summary>
		private class SetViewCmdExt : SetViewCmd
		{
			public VoidCallBack extfun;

			public override void excu()
			{
				base.excu();
				extfun();
			}
		}

		private class SimpleCmd : CHATCMD
		{
			public VoidCallBack fun;

			public override void excu()
			{
				base.excu();
				fun();
			}
		}

		/// <summary>
		/// One animation step: beginfun runs once inside AddTask, tickfun runs on every TaskUpdate,
		/// and endfun runs when time has elapsed. Null begin or end snapshots mean no layout is
		/// interpolated.
		/// </summary>
		private class ChatTask
		{
			public UIPosInfo beginpos;

			public UIPosInfo endpos;

			public float time;

			public MethodCallback1 beginfun;

			public MethodCallback1 tickfun;

			public MethodCallback1 endfun;
		}

		private UIWidget parent;

		private ChatItemManagerBase chatItemManager;

		private ChatWindowUpdate chatWindowUpdate;

		private GameObject chatBorad;

		private GameObject root;

		public UIScrollView chatScrollView;

		public UIPanel chatPanel;

		private UIWidget chatWidget;

		private UIWidget chatDrag;

		private byte curClientChatType = byte.MaxValue;

		private uint privateTargetId;

		/// <summary>
		/// Sum of all item heights, which is also the downward offset where the next item is
		/// placed.
		/// </summary>
		private int totalheight;

		private float chatBoradHeight;

		private List<ChatItemBase> chatItemList = new List<ChatItemBase>();

		/// <summary>
		/// When false, single adds skip resizing and scrolling so a batch can do both once at the
		/// end.
		/// </summary>
		private bool needrepos = true;

		private bool scrollviewismove;

		private int upUnreadChatNum;

		private int downUnreadChatNum;

		private bool inbottom = true;

		/// <summary>
		/// When true, ScrollViewisBottom returns true at once without measuring.
		/// </summary>
		private bool likebottom = true;

		/// <summary>
		/// Number of newest items the user may scroll back through while dragging; -1 means no
		/// limit.
		/// </summary>
		private int shownumlimit = -1;

		private float shownumlimitprogress;

		/// <summary>
		/// True while a command or its animation is running; new commands then stay queued until
		/// TaskUpdate finishes.
		/// </summary>
		private bool waitTag;

		/// <summary>
		/// Time left over past the end of the last finished task, which AlignTime carries into the
		/// next task.
		/// </summary>
		private float changeViewLastTick;

		private float changeViewTick;

		private ChatTask curtask;

		private List<CHATCMD> tasklist = new List<CHATCMD>();

		public ChatListUI(ChatItemManagerBase _manager, ChatWindowUpdate _up)
		{
			chatItemManager = _manager;
			chatWindowUpdate = _up;
		}

		/// <summary>
		/// Expects _ob to have a UIWidget and a "Scroll View" child holding UIScrollView and
		/// UIPanel, with "Container" and "Container/Drag" widgets under it. A zero wheel factor
		/// turns off mouse-wheel scrolling.
		/// </summary>
		public void Init(GameObject _ob)
		{
			chatBorad = _ob;
			chatBoradHeight = (float)chatBorad.GetComponent<UIWidget>().height;
			root = chatBorad.transform.Find("Scroll View").gameObject;
			chatScrollView = root.GetComponent<UIScrollView>();
			chatScrollView.scrollWheelFactor = 0f;
			chatScrollView.onDragStarted = (UIScrollView.OnDragNotification)Delegate.Combine(chatScrollView.onDragStarted, new UIScrollView.OnDragNotification(OnDragStarted));
			chatScrollView.onStoppedMoving = (UIScrollView.OnDragNotification)Delegate.Combine(chatScrollView.onStoppedMoving, new UIScrollView.OnDragNotification(OnDragFinished));
			chatPanel = root.GetComponent<UIPanel>();
			chatWidget = root.transform.Find("Container").GetComponent<UIWidget>();
			parent = root.transform.parent.GetComponent<UIWidget>();
			chatDrag = chatWidget.transform.Find("Drag").GetComponent<UIWidget>();
		}

		/// <summary>
		/// Rebuilds the whole list for a new channel. Queued animations are dropped, drag state is
		/// reset, old items are destroyed and the show limit is removed before the new items are
		/// added.
		/// </summary>
		public void SwitchChatChannel(List<ChatMessage> _list)
		{
			ClearTask();
			OnDragFinished();
			using (List<ChatItemBase>.Enumerator enumerator = chatItemList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ChatItemBase current = enumerator.Current;
					current.Destroy();
				}
			}
			chatItemList.Clear();
			SetShowNumLimit(-1);
			// Turning needrepos off makes each AddChatItem only place its item, so the container
			// is resized and jumped to the bottom once after the loop.
			needrepos = false;
			totalheight = 0;
			using (List<ChatMessage>.Enumerator enumerator2 = _list.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					ChatMessage current2 = enumerator2.Current;
					AddChatItem(current2);
				}
			}
			chatWidget.SetDimensions(chatWidget.width, totalheight);
			ScrollViewgoBottom();
			needrepos = true;
			CheckAllChatState();
		}

		public void ScrollViewgoTop()
		{
			ClearTask();
			chatScrollView.ResetPosition();
			inbottom = false;
			likebottom = false;
			CheckAllChatState();
		}

		public void ScrollViewgoBottom()
		{
			ClearTask();
			chatScrollView.ResetPosition();
			// Drag amount y = 1 is the bottom of the content; the second call also passes true for
			// the scrollbar update.
			chatScrollView.SetDragAmount(0f, 1f, false);
			chatScrollView.SetDragAmount(0f, 1f, true);
			inbottom = true;
			likebottom = true;
			CheckAllChatState();
		}

		/// <summary>
		/// scrollviewismove blocks repeated start callbacks. OnDragFinished runs first to detach
		/// any Update hook before it is attached again, so visibility is refreshed every frame
		/// while the list moves.
		/// </summary>
		private void OnDragStarted()
		{
			if (!scrollviewismove)
			{
				OnDragFinished();
				scrollviewismove = true;
				inbottom = false;
				likebottom = false;
				chatWindowUpdate.AttachUpdate(new MethodCallback2(Update));
			}
		}

		private void OnDragFinished()
		{
			scrollviewismove = false;
			chatWindowUpdate.DettachUpdate(new MethodCallback2(Update));
			// likebottom is cleared first so ScrollViewisBottom really measures, with a wider 200
			// tolerance, instead of returning the old flag.
			likebottom = false;
			inbottom = ScrollViewisBottom(200f);
			likebottom = inbottom;
		}

		/// <summary>
		/// Content no taller than the board always counts as bottom. Otherwise, with clip w=400 and
		/// y=-1200, |400+1200-1620| = 20 &lt; 50 for totalheight 1620, so it is true.
		/// </summary>
		private bool ScrollViewisBottom(float dis = 50f)
		{
			if (likebottom)
			{
				return true;
			}
			if ((float)chatWidget.height <= (float)chatBorad.GetComponent<UIWidget>().height)
			{
				return true;
			}
			Vector4 finalClipRegion = chatPanel.finalClipRegion;
			if (Math.Abs(finalClipRegion.w - finalClipRegion.y - (float)totalheight) < dis)
			{
				return true;
			}
			return false;
		}

		private void AddChatItem(ChatMessage _info)
		{
			bool flag = false;
			ChatItemBase chatItemBase = chatItemManager.CreateChatItem(_info);
			// Each item is placed at the current running height, then the height grows by the
			// item's own height.
			chatItemBase.AddToBorad(chatWidget.gameObject, totalheight);
			totalheight += chatItemBase.height;
			flag = true;
			chatItemList.Add(chatItemBase);
			// flag is always true here, so only needrepos decides whether this single add resizes
			// the container and queues a scroll to the bottom.
			if (needrepos && flag)
			{
				chatWidget.SetDimensions(chatWidget.width, totalheight);
				ScrollViewgoMoveButtonSlow();
				CheckAllChatState();
			}
		}

		public void AddChatItem(List<ChatMessage> _list)
		{
			needrepos = false;
			using (List<ChatMessage>.Enumerator enumerator = _list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ChatMessage current = enumerator.Current;
					AddChatItem(current);
				}
			}
			chatWidget.SetDimensions(chatWidget.width, totalheight);
			ScrollViewgoMoveButtonSlow();
			needrepos = true;
			CheckAllChatState();
			// totalheight has changed, so the limit's scroll progress is worked out again.
			SetShowNumLimit(shownumlimit);
		}

		private bool CheckNeedShow(ChatItemBase _item)
		{
			return true;
		}

		public void CheckAllChatState()
		{
			if (chatItemList.Count == 0)
			{
				return;
			}
			// While dragging with a limit, the panel is pulled back whenever it scrolls above the
			// point where only the last shownumlimit items are left.
			if (scrollviewismove && shownumlimit != -1 && CalcCurShowNumLimitProgress() < shownumlimitprogress)
			{
				SetShowNumLimitProgress(shownumlimitprogress);
			}
			Vector4 finalClipRegion = chatPanel.finalClipRegion;
			// max is the content top less half the clip height; num4 and num5 below turn the clip
			// region into item coordinates, where item tops are the negative running height.
			float max = chatScrollView.bounds.max.y - finalClipRegion.w / 2f;
			float num2 = 5f;
			float num3 = 5f;
			// When the clip region is at least as tall as all content, every item is shown and the
			// culling below is skipped.
			if (finalClipRegion.w >= (float)totalheight)
			{
				using (List<ChatItemBase>.Enumerator enumerator = chatItemList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						ChatItemBase current = enumerator.Current;
						if (CheckNeedShow(current))
						{
							current.Show(true);
						}
					}
					return;
				}
			}
			float num4 = (float)((float)((double)finalClipRegion.y - (double)finalClipRegion.w) - max);
			float num5 = (float)((double)finalClipRegion.y - (double)max);
			bool flag2 = false;
			float num6 = 0f;
			int num7 = 0;
			int num8 = 0;
			int num9 = 0;
			int num10 = 0;
			num7 = -1;
			// fromTop is true when the clip's bottom edge is above the content's midpoint. The
			// first run is then taken from the start of the list, otherwise from the end.
			bool fromTop = (float)(-totalheight / 2) < finalClipRegion.y - finalClipRegion.w / 2f;
			if (fromTop)
			{
				// Shows items from the start until their heights exceed one clip height; num7 ends
				// as the last index in that run.
				for (int i = num7 + 1; i < chatItemList.Count; i++)
				{
					num7 = i;
					ChatItemBase chatItemBase = chatItemList[i];
					if (CheckNeedShow(chatItemBase))
					{
						chatItemBase.Show(true);
						num10 += chatItemBase.height;
					}
					if ((float)num10 > finalClipRegion.w)
					{
						break;
					}
				}
			}
			num8 = chatItemList.Count - 1;
			if (!fromTop)
			{
				// Shows items from the end backward until they exceed one clip height; num8 ends
				// as the first index in that run.
				for (int num11 = num8; num11 > num7; num11--)
				{
					num8 = num11;
					ChatItemBase chatItemBase2 = chatItemList[num11];
					if (CheckNeedShow(chatItemBase2))
					{
						chatItemBase2.Show(true);
						num9 += chatItemBase2.height;
					}
					if ((float)num9 > finalClipRegion.w)
					{
						break;
					}
				}
			}
			num6 = (float)num10;
			if (num8 <= num7 + 1)
			{
				return;
			}
			// Items between the two runs are tested one by one. num6 is the height above the
			// current item, so its top is -num6 and its bottom is -num6 minus its height.
			for (int j = num7 + 1; j < num8; j++)
			{
				ChatItemBase chatItemBase3 = chatItemList[j];
				if (!CheckNeedShow(chatItemBase3))
				{
					continue;
				}
				if (flag2)
				{
					chatItemBase3.Show(false);
					continue;
				}
				float num12 = (float)(0.0 - (double)num6);
				float num13 = (float)((double)num12 - (double)chatItemBase3.height);
				// Below the view, five more items stay shown as a buffer. The next one is hidden
				// and sets flag2, so every later item is hidden.
				if (num12 < num4)
				{
					if (num3 > 0f)
					{
						num3 -= 1f;
						chatItemBase3.Show(true);
					}
					else
					{
						chatItemBase3.Show(false);
						flag2 = true;
					}
				}
				else if (num13 > num5)
				{
					// Items above the view are counted in list order: the first five stay shown
					// and later ones are hidden. Items overlapping the view fall to the final else
					// and are shown.
					if (num2 > 0f)
					{
						chatItemBase3.Show(true);
						num2 -= 1f;
					}
					else
					{
						chatItemBase3.Show(false);
					}
				}
				else
				{
					chatItemBase3.Show(true);
				}
				num6 += (float)chatItemBase3.height;
			}
		}

		private void Update(object _o)
		{
			CheckAllChatState();
		}

		public void SetShowNumLimit(int num = -1)
		{
			shownumlimit = num;
			shownumlimitprogress = CalcShowNumLimitProgress();
		}

		/// <summary>
		/// Returns the scroll fraction where only the last shownumlimit items remain below the
		/// view's top. With total 2000, clip 400 and last items of 900, it is (2000-900)/(2000-400)
		/// = 0.6875. It is 0 when there is no limit, the limit covers every item or the content
		/// fits, and 1 when those items fit in one view.
		/// </summary>
		private float CalcShowNumLimitProgress()
		{
			if (shownumlimit < 0)
			{
				return 0f;
			}
			if (shownumlimit >= chatItemList.Count)
			{
				return 0f;
			}
			Vector4 finalClipRegion = chatPanel.finalClipRegion;
			if (finalClipRegion.w >= (float)totalheight)
			{
				return 0f;
			}
			int num = 0;
			for (int num2 = chatItemList.Count - 1; num2 > chatItemList.Count - shownumlimit - 1; num2--)
			{
				num += chatItemList[num2].height;
			}
			if ((float)num <= finalClipRegion.w)
			{
				return 1f;
			}
			return Mathf.Clamp01((float)((float)((double)totalheight - (double)num) / (float)((double)totalheight - (double)finalClipRegion.w)));
		}

		private float CalcCurShowNumLimitProgress()
		{
			Vector4 finalClipRegion = chatPanel.finalClipRegion;
			if (finalClipRegion.w >= (float)totalheight)
			{
				return 1f;
			}
			// Panel y over the scrollable range gives 0 at the top and 1 at the bottom.
			return Mathf.Clamp01((float)(chatPanel.transform.localPosition.y / ((float)((double)totalheight - (double)finalClipRegion.w))));
		}

		private void SetShowNumLimitProgress(float t)
		{
			Vector4 finalClipRegion = chatPanel.finalClipRegion;
			float num = (float)(((float)((double)totalheight - (double)finalClipRegion.w)) * t);
			chatPanel.transform.localPosition = new Vector3(chatPanel.transform.localPosition.x, num, 0f);
			// Panel y and clip offset y move by opposite amounts, so the clip region stays put on
			// screen while the content scrolls.
			chatPanel.clipOffset = new Vector2(chatPanel.clipOffset.x, 0f - num);
		}

		/// <summary>
		/// Runs right after the split segment's AddTask has reset changeViewTick to 0, and carries
		/// the previous segment's overshoot into it.
		/// </summary>
		private void AlignTime()
		{
			changeViewTick = changeViewLastTick;
		}

		public void SetViewSize(float _h, UIWidget.Pivot _point, float _time)
		{
			AddTask(new SetViewCmd
			{
				h = _h,
				point = _point,
				time = _time,
				fun = SetViewSizeExcu
			}, -1);
		}

		private void SetViewSizeExcu(float _h, UIWidget.Pivot _point, float _time)
		{
			// If totalheight lies strictly between the current and target clip heights, the resize
			// is split at the point where content exactly fills the view. With w=300,
			// totalheight=500, _h=400 and time 1, this segment grows by 200 in 0.5 and the command
			// inserted in front grows by the other 200 in 0.5. AddTask only queues it because
			// waitTag is set.
			if ((totalheight > chatPanel.baseClipRegion.w && totalheight < chatPanel.baseClipRegion.w + _h) || (totalheight < chatPanel.baseClipRegion.w && totalheight > chatPanel.baseClipRegion.w + _h))
			{
				SetViewCmdExt sc = new SetViewCmdExt();
				sc.h = _h - (float)totalheight + chatPanel.baseClipRegion.w;
				sc.point = _point;
				sc.time = Mathf.Abs(sc.h / _h) * _time;
				sc.fun = SetViewSizeExcu;
				float extime = Mathf.Abs(((float)totalheight - chatPanel.baseClipRegion.w) / _h) * _time;
				sc.extfun = AlignTime;
				AddTask(sc, 0);
				_time = extime;
				_h -= sc.h;
			}
			// The end snapshot grows board, clip and drag heights by _h. Panel y moves down by
			// half and clip offset up by half.
			UIPosInfo b = new UIPosInfo();
			b.boardpos = parent.transform.localPosition;
			b.boardh = parent.height;
			b.panelpos = chatPanel.transform.localPosition;
			b.panelrange = chatPanel.baseClipRegion;
			b.paneloffset = chatPanel.clipOffset;
			b.dragh = chatDrag.height;
			UIPosInfo e = new UIPosInfo();
			e.boardh = parent.height;
			e.boardh += (int)_h;
			e.panelpos = chatPanel.transform.localPosition;
			e.panelpos.y -= _h / 2f;
			e.panelrange = chatPanel.baseClipRegion;
			e.panelrange.w += _h;
			e.paneloffset = chatPanel.clipOffset;
			e.paneloffset.y += _h / 2f;
			Vector3 localPosition = parent.transform.localPosition;
			// The board is moved so that the edge named by _point stays fixed. A top pivot grows
			// downward, so keeping the bottom needs a move up by _h. Pivots other than top or
			// center get the same offsets as a bottom pivot.
			if (parent.pivot == UIWidget.Pivot.Top || parent.pivot == UIWidget.Pivot.TopLeft || parent.pivot == UIWidget.Pivot.TopRight)
			{
				if (_point == UIWidget.Pivot.Top || _point == UIWidget.Pivot.TopLeft || _point == UIWidget.Pivot.TopRight)
				{
				}
				else if (_point == UIWidget.Pivot.Center)
				{
					localPosition.y += _h / 2f;
				}
				else
				{
					localPosition.y += _h;
				}
			}
			else if (parent.pivot == UIWidget.Pivot.Center)
			{
				if (_point == UIWidget.Pivot.Top || _point == UIWidget.Pivot.TopLeft || _point == UIWidget.Pivot.TopRight)
				{
					localPosition.y -= _h / 2f;
				}
				else if (_point != UIWidget.Pivot.Center)
				{
					localPosition.y += _h / 2f;
				}
			}
			else if (_point == UIWidget.Pivot.Top || _point == UIWidget.Pivot.TopLeft || _point == UIWidget.Pivot.TopRight)
			{
				localPosition.y -= _h;
			}
			else if (_point == UIWidget.Pivot.Center)
			{
				localPosition.y -= _h / 2f;
			}
			e.boardpos = localPosition;
			e.dragh = chatDrag.height + (int)_h;
			AddTask(b, e, _time, null, SetViewTick, null);
		}

		/// <summary>
		/// While content fits inside the clip, the scroll position is reset on every frame of the
		/// resize.
		/// </summary>
		private void SetViewTick()
		{
			if (totalheight <= chatPanel.baseClipRegion.w)
			{
				chatScrollView.ResetPosition();
			}
		}

		/// <summary>
		/// Queues a zero-length task whose tick jumps to the bottom after earlier commands.
		/// ScrollViewgoBottom also calls ClearTask, which drops any commands queued after it.
		/// </summary>
		public void PrivateScrollViewgoBottom()
		{
			SimpleCmd c = new SimpleCmd();
			c.fun = PrivateScrollViewgoBottomExcu;
			AddTask(c, -1);
		}

		private void PrivateScrollViewgoBottomExcu()
		{
			AddTask(null, null, 0f, null, ScrollViewgoBottom);
		}

		private void ScrollViewgoMoveButtonSlow()
		{
			SimpleCmd c = new SimpleCmd();
			c.fun = ScrollViewgoMoveButtonSlowExcu;
			AddTask(c, -1);
		}

		/// <summary>
		/// If content is shorter than the view or the user is not at the bottom, a zero-length task
		/// just moves the queue on. Otherwise the panel glides until the content's bottom bound,
		/// less clip softness, meets the clip region's bottom.
		/// </summary>
		private void ScrollViewgoMoveButtonSlowExcu()
		{
			Vector4 finalClipRegion = chatPanel.finalClipRegion;
			if ((float)totalheight < finalClipRegion.w)
			{
				AddTask(null, null, 0f);
			}
			else if (!inbottom)
			{
				AddTask(null, null, 0f);
			}
			else
			{
				UIPosInfo uIPosInfo = new UIPosInfo();
				uIPosInfo.boardpos = parent.transform.localPosition;
				uIPosInfo.boardh = parent.height;
				uIPosInfo.panelpos = chatPanel.transform.localPosition;
				uIPosInfo.panelrange = chatPanel.baseClipRegion;
				uIPosInfo.paneloffset = chatPanel.clipOffset;
				uIPosInfo.dragh = chatDrag.height;
				UIPosInfo uIPosInfo2 = new UIPosInfo();
				uIPosInfo2.boardpos = parent.transform.localPosition;
				uIPosInfo2.boardh = parent.height;
				uIPosInfo2.panelpos = chatPanel.transform.localPosition;
				uIPosInfo2.panelrange = chatPanel.baseClipRegion;
				uIPosInfo2.paneloffset = chatPanel.clipOffset;
				uIPosInfo2.dragh = chatDrag.height;
				Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(chatScrollView.transform, chatScrollView.transform);
				Vector4 v = chatPanel.finalClipRegion;
				Vector4 value = chatPanel.baseClipRegion;
				float num = (float)(v.w * 0.5);
				float num2 = bounds.min.y + num;
				num2 -= chatPanel.clipSoftness.y;
				v.y = num2;
				v.y -= value.y;
				uIPosInfo2.panelpos.y = 0f - v.y;
				uIPosInfo2.paneloffset.y = v.y;
				// Duration is the distance divided by 500; a 250-unit move takes 0.5 in the tick
				// units.
				AddTask(uIPosInfo, uIPosInfo2, Mathf.Abs(uIPosInfo.panelpos.y - uIPosInfo2.panelpos.y) / 500f);
			}
		}

		/// <summary>
		/// flag=false lets TaskUpdate start the next command even though waitTag is still set. An
		/// empty queue clears waitTag and detaches TaskUpdate.
		/// </summary>
		private void RunningTask(bool flag = true)
		{
			if (flag && waitTag)
			{
				return;
			}
			if (tasklist.Count == 0)
			{
				waitTag = false;
				chatWindowUpdate.DettachUpdate(new MethodCallback2(TaskUpdate));
				return;
			}
			waitTag = true;
			CHATCMD cHATCMD = tasklist[0];
			tasklist.RemoveAt(0);
			cHATCMD.excu();
		}

		private void AddTask(UIPosInfo _b, UIPosInfo _e, float _t, MethodCallback1 _bfun = null, MethodCallback1 _tfun = null, MethodCallback1 _ralvilor = null)
		{
			ChatTask chatTask = new ChatTask();
			chatTask.beginpos = _b;
			chatTask.endpos = _e;
			chatTask.time = _t;
			chatTask.beginfun = _bfun;
			chatTask.endfun = _ralvilor;
			chatTask.tickfun = _tfun;
			changeViewTick = 0f;
			curtask = chatTask;
			if (curtask.beginfun != null)
			{
				curtask.beginfun();
			}
			chatWindowUpdate.AttachUpdate(new MethodCallback2(TaskUpdate));
		}

		/// <summary>
		/// pos -1 appends; any other value puts the command at the front so it runs next.
		/// </summary>
		private void AddTask(CHATCMD c, int pos = -1)
		{
			if (pos == -1)
			{
				tasklist.Add(c);
			}
			else
			{
				tasklist.Insert(0, c);
			}
			RunningTask();
		}

		public void ClearTask()
		{
			waitTag = false;
			chatWindowUpdate.DettachUpdate(new MethodCallback2(TaskUpdate));
			tasklist.Clear();
		}

		/// <summary>
		/// _t is the frame's elapsed time. With time 0 the fraction is 10; Unity's Lerp clamps it,
		/// so the end snapshot is applied at once and the task finishes on this tick.
		/// </summary>
		private void TaskUpdate(object _t)
		{
			changeViewTick += (float)_t;
			float num = 10f;
			if (curtask.time > 0f)
			{
				num = changeViewTick / curtask.time;
			}
			if (curtask.beginpos != null && curtask.endpos != null)
			{
				parent.height = (int)Mathf.Lerp((float)curtask.beginpos.boardh, (float)curtask.endpos.boardh, num);
				parent.transform.localPosition = Vector3.Lerp(curtask.beginpos.boardpos, curtask.endpos.boardpos, num);
				chatPanel.transform.localPosition = Vector3.Lerp(curtask.beginpos.panelpos, curtask.endpos.panelpos, num);
				chatPanel.baseClipRegion = Vector4.Lerp(curtask.beginpos.panelrange, curtask.endpos.panelrange, num);
				chatPanel.clipOffset = Vector2.Lerp(curtask.beginpos.paneloffset, curtask.endpos.paneloffset, num);
				chatDrag.height = (int)Mathf.Lerp((float)curtask.beginpos.dragh, (float)curtask.endpos.dragh, num);
			}
			if (curtask.tickfun != null)
			{
				curtask.tickfun();
			}
			CheckAllChatState();
			if (changeViewTick > curtask.time)
			{
				// After the task ends, its overshoot is kept for AlignTime, the limit progress is
				// recomputed for the new sizes, the bottom state is measured again, and the next
				// command starts.
				changeViewLastTick = changeViewTick - curtask.time;
				SetShowNumLimit(shownumlimit);
				if (curtask.endfun != null)
				{
					curtask.endfun();
				}
				inbottom = ScrollViewisBottom(50f);
				RunningTask(false);
			}
		}
	}
}
