using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;
using ProtoBuf;
using XLua;
///游行
public class WeddingMarchWindow : UIWindow
{
	public static bool g_judge = false;
	public UILabel _LabelText; //npc对白
	public UILabel _LabelTitle; //npc对白上面的名字
	private GameObject _NPC; // NPC

	/// <summary>
	/// Two Tick lists used as a double buffer. One is iterated in OnUpdate while the other collects
	/// surviving ticks and any ticks added by callbacks during that pass.
	/// </summary>
	private List<Tick> _Tick1;
	private List<Tick> _Tick2;
	/// <summary>
	/// Selects the list OnUpdate iterates: true means _Tick1 is iterated and AddTick writes to
	/// _Tick2, and false reverses both. It is flipped once per frame.
	/// </summary>
	private bool _uselist1; // for add
	/// <summary>
	/// Track callbacks keyed by an integer. StartWedding calls every value once with null to start
	/// each track.
	/// </summary>
	private Dictionary<int, TickTimeCallBack> _worker;
	private Role _male;//新郎
	private Role _female;//新娘
	private Role _witness;//证婚人
	private Role _BestMan1;//伴郎1
	private Role _BestMan2;//伴郎2
	private Role _BestGirl1;//伴娘1
	private Role _BestGirl2;//伴娘2
	/// <summary>
	/// Camera animator controller saved in StartWedding before the wedding camera replaces it.
	/// WeddingFinish puts it back.
	/// </summary>
	private UnityEngine.RuntimeAnimatorController _camctrl;
	/// <summary>
	/// Set by IgnoreNextDelay. The next OnUpdate then advances the timers by zero, so time from
	/// that frame is not counted.
	/// </summary>
	private bool _ignoreNextDelay = false;

	//计划表
	private List<workplanning> _npctalk;
	/// <summary>
	/// Per-track queues filled by InitCfg and consumed from the front, one entry per finished tick.
	/// </summary>
	private List<workplanning> _maleanim;
	private List<workplanning> _femaleanim;
	private List<workplanning> _witnessanim;
	private List<workplanning> _bestmananim;
	private List<workplanning> _bestgirlanim;
	private Dictionary<int, List<workplanning>> _planning;

	/// <summary>
	/// One scheduled step of a track. content is the dialogue format string or animation name, or
	/// "1" for a wait with no action. time is how long the step lasts before the track moves on.
	/// title is used only by dialogue entries.
	/// </summary>
	private class workplanning
	{
		public string title;
		public string content;
		public float time;
	}

	/// <summary>
	/// Starts with _uselist1 true, so the first OnUpdate iterates _Tick1 and the first AddTick
	/// calls go to _Tick2. When the Lua constructor hook exists, it returns the state table passed
	/// to every other hook.
	/// </summary>
	public WeddingMarchWindow() : base()
	{
		_uselist1 = true;
        if (_c__Hitfix0_ctor != null)
        {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
        }
    }
	/// <summary>
	/// Subscribes to room enter/leave notices and to the activity refresh message. Each Register
	/// here has a matching Unregister in OnDestroy, so the two must be changed together.
	/// </summary>
	protected override void OnInit()
	{
	    if (__Hitfix0_OnInit != null)
        {
            __Hitfix0_OnInit.Invoke(__Hitfix_xluaStateTable);
            return;
        }
        base.OnInit();

		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);

		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Refresh, IgnoreNextDelay);
	}

	/// <summary>
	/// Removes exactly the three handlers OnInit added, with the same keys and methods.
	/// </summary>
	protected override void OnDestroy()
	{
	    if (__Hitfix0_OnDestroy != null)
        {
            __Hitfix0_OnDestroy.Invoke(__Hitfix_xluaStateTable);
            return;
        }
        base.OnDestroy();

		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);

		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Activity, MsgAction.MA_Refresh, IgnoreNextDelay);
	}
			
	/// <summary>
	/// Order matters here. The queues must exist before InitCfg fills them, and the UI nodes are
	/// fetched after base.OnOpen. StartWedding runs last because it starts NpcTalk, which writes to
	/// _NPC and the labels.
	/// </summary>
	protected override void OnOpen(params object[] pars)
    {
	    if (__Hitfix0_OnOpen != null)
        {
            __Hitfix0_OnOpen.Invoke(__Hitfix_xluaStateTable,pars);
            return;
        }
		WeddingSceneBuild.Ins.taizi.gameObject.SetActive(true);
        _Tick1 = new List<Tick>();
		_Tick2 = new List<Tick>();

		_npctalk = new List<workplanning>();
		_maleanim = new List<workplanning>();
		_femaleanim = new List<workplanning>();
		_witnessanim = new List<workplanning>();
		_bestmananim = new List<workplanning>();
		_bestgirlanim = new List<workplanning>();

		_worker = new Dictionary<int, TickTimeCallBack>();
		_worker[1] = NpcTalk;
		_worker[3] = MaleAnim;
		_worker[4] = FeMaleAnim;
		_worker[5] = WitnessAnim;
		_worker[6] = BestManAnim;
		_worker[7] = BestGirlAnim;

		_planning = new Dictionary<int, List<workplanning>>();
		_planning[1] = _npctalk;
		_planning[2] = _maleanim;
		_planning[3] = _femaleanim;
		_planning[4] = _witnessanim;
		_planning[5] = _bestmananim;
		_planning[6] = _bestgirlanim;

		// Fills the six queues from the CSV; the queues must already be allocated at this point.
		InitCfg();

		base.OnOpen(pars);

		//UI节点
		_NPC = GetChild("Mask/Bottom/NPC");
		_LabelText = GetChildComponent<UILabel>("Mask/Bottom/NPC/Label");
		_LabelTitle = GetChildComponent<UILabel>("Mask/Bottom/NPC/Labeltitle");
		// The title first shows the pastor's name; each spoken entry later overwrites it with its
		// own title.
		_LabelTitle.text = Singleton<LoversTreeMgr>.Instance.GetPastorData().Name;

		TopUI.Instance.HideAll();
 		StartUpdate();
		// StartUpdate comes first so that ticks scheduled by the track kick-off inside
		// StartWedding begin counting on the next frame.
		StartWedding();
	}

	/// <summary>
	/// Passes clean = true, so only the actors are destroyed and the room's wedding flag is
	/// cleared. If WeddingFinish already ran, its guard makes this call return at once.
	/// </summary>
	protected override void OnClose()
	{
	    if (__Hitfix0_OnClose != null)
        {
            __Hitfix0_OnClose.Invoke(__Hitfix_xluaStateTable);
            return;
        }
		WeddingFinish(true);
		base.OnClose();
	}

	/// <summary>
	/// One-shot timer. It accumulates elapsed time and calls its callback exactly once, passing
	/// _planning, when the total is reached.
	/// </summary>
	class Tick
	{
		public workplanning _planning;
		float _time;
		float _totaltime;
		bool _break;
		TickTimeCallBack _callback;

		public Tick(float totaltime, TickTimeCallBack fun)
		{
			_totaltime = totaltime;
			_callback = fun;
		}

		/// <summary>
		/// Returns true only on the call that fires. Example: with total 2.0 and 0.5 per frame, the
		/// 1st to 3rd calls return false and the 4th reaches 2.0 and fires. After that, _break
		/// makes every call return false without running the callback again.
		/// </summary>
		public bool update(float f)
		{
			if (_break)
			{
				return false;
			}

			_time += f;
			if (_time >= _totaltime)
			{
				_break = true;
				_callback(_planning);
				return true;
			}

			return false;
		}

		public void reset()
		{
			_time = 0;
			_break = false;
		}

		/// <summary>
		/// A fired tick reports false. During its own callback it therefore no longer counts as
		/// pending in IsTickEmpty.
		/// </summary>
		public bool pending()
		{
			return !_break;
		}
	}

	/// <summary>
	/// Advances every tick in the active list. Ticks that have not fired are moved to the other
	/// list; fired ticks are dropped. Callbacks that run during the loop add their new ticks to
	/// that other list through AddTick, so the collection being enumerated is never modified.
	/// </summary>
	protected override bool OnUpdate(float f)
	{
	    if (__Hitfix0_OnUpdate != null)
        {
            return __Hitfix0_OnUpdate.Invoke(__Hitfix_xluaStateTable,f);
        }
		if (_ignoreNextDelay)
		{
			_ignoreNextDelay = false;
			f = 0;
		}

		List<Tick> list0, list1;
		if (_uselist1)
		{
			list0 = _Tick1;
			list1 = _Tick2;
		}
		else
		{
			list0 = _Tick2;
			list1 = _Tick1;
		}

		// A tick added during this pass first advances on the next frame, because it lands in
		// list1.
		foreach (Tick t in list0)
		{
			if (!t.update(f))
			{
				list1.Add(t);
			}
		}
		// Clearing after the loop empties the iterated list, which becomes the write target for
		// the next frame. The flip then makes list1 the one iterated next frame.
		list0.Clear();
		_uselist1 = !_uselist1;
		return false;
	}

	/// <summary>
	/// Always writes to the list that OnUpdate is not iterating this frame. That makes it valid to
	/// call from inside a tick callback.
	/// </summary>
	void AddTick(Tick tick)
	{
	    if (__Hitfix0_AddTick != null)
        {
            __Hitfix0_AddTick.Invoke(__Hitfix_xluaStateTable,tick);
            return;
        }
		if (_uselist1)
		{
			_Tick2.Add(tick);
			return;
		}
        _Tick1.Add(tick);
    }

	/// <summary>
	/// Checks both lists for ticks that have not fired. A track that ends while others still have
	/// pending ticks therefore does not end the wedding.
	/// </summary>
	bool IsTickEmpty()
	{
	    if (__Hitfix0_IsTickEmpty != null)
        {
            return __Hitfix0_IsTickEmpty.Invoke(__Hitfix_xluaStateTable);
        }
		foreach (Tick t in _Tick1)
		{
			if (t.pending())
			{
				return false;
			}
		}
		foreach (Tick t in _Tick2)
		{
			if (t.pending())
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Each CSV row can add one entry to each of the six queues. A column holding "0" means that
	/// track gets nothing from that row, and rows keep their file order within every queue.
	/// </summary>
	void InitCfg()
	{
		if (__Hitfix0_InitCfg != null)
		{
			__Hitfix0_InitCfg.Invoke(__Hitfix_xluaStateTable);
			return;
		}
		LocalConfigFile file = new LocalConfigFile("WeddingPlanning.csv");
		foreach (BELROREN.WeddingPlanning item in file.GetCfg())
		{
			if (item.talk != "0")
			{
				workplanning npcplanning = new workplanning();
				// item.name is wrapped in braces to form a format index over the groom, bride and
				// pastor names. For example, a name of "2" gives "{2}", which yields the pastor's
				// name. A value outside 0 to 2 makes string.Format throw.
				npcplanning.title = string.Format("{"+item.name+"}",Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).Name,Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).Name, Singleton<LoversTreeMgr>.Instance.GetPastorData().Name);
				npcplanning.content = item.talk;
				npcplanning.time = item.time1;
				_npctalk.Add(npcplanning);
			}

			if (item.maleanim != "0")
			{
				workplanning maleplanning = new workplanning();
				maleplanning.content = item.maleanim;
				maleplanning.time = item.time2;
				_maleanim.Add(maleplanning);
			}

			if (item.femaleanim != "0")
			{
				workplanning femaleplanning = new workplanning();
				femaleplanning.content = item.femaleanim;
				femaleplanning.time = item.time3;
				_femaleanim.Add(femaleplanning);
			}

			if (item.witness != "0")
			{
				workplanning witnessplanning = new workplanning();
				witnessplanning.content = item.witness;
				witnessplanning.time = item.time4;
				_witnessanim.Add(witnessplanning);
			}

			if (item.groomsman != "0")
			{
				workplanning mansplanning = new workplanning();
				mansplanning.content = item.groomsman;
				mansplanning.time = item.time5;
				_bestmananim.Add(mansplanning);
			}

			if (item.bridesmaid != "0")
			{
				workplanning girlsplanning = new workplanning();
				girlsplanning.content = item.bridesmaid;
				girlsplanning.time = item.time6;
				_bestgirlanim.Add(girlsplanning);
			}
		}
	}


	/// <summary>
	/// Receives the entry whose time just ran out, or null when the track starts. It hides the
	/// dialogue panel after a spoken entry, then pops and shows the next entry and schedules a tick
	/// for its duration. The track thus advances itself until its queue is empty.
	/// </summary>
	void NpcTalk(workplanning p)
	{
	    if (__Hitfix0_NpcTalk != null)
        {
            __Hitfix0_NpcTalk.Invoke(__Hitfix_xluaStateTable,p);
            return;
        }
		// A finished "1" entry was only a pause and never showed the panel, so nothing needs
		// hiding.
		if (p != null && p.content != "1")
		{
			_NPC.SetActive(false);
		}

		// From here p holds the next entry; the finished one is no longer needed.
		p = null;
		if (_npctalk.Count > 0)
		{
			p = _npctalk[0];
			_npctalk.RemoveAt(0);
		}
		// The track has ended. The wedding finishes only when no other track still has a pending
		// tick. If a queue is empty when started and nothing is scheduled yet, the wedding
		// finishes at once.
		if (p == null)
		{
			if (IsTickEmpty())
			{
				WeddingFinish();
			}
			return;
		}

		Tick tick = new Tick(p.time, NpcTalk);
		tick._planning = p;
		// A "1" entry waits for its time with the panel hidden and no text.
		if (p.content == "1")
		{
			AddTick(tick);
			return;
		}
		_NPC.SetActive(true);
		// Dialogue may use {0} for the groom's name and {1} for the bride's. Literal backslash-n
		// sequences in the CSV text become real line breaks.
		string txt =  string.Format(p.content,Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).Name,Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).Name);
		txt = txt.Replace(@"\n","\n");
		_LabelText.text = txt;
		_LabelTitle.text = p.title;
		AddTick(tick);
	}

	/// <summary>
	/// Same self-scheduling queue pattern as NpcTalk, driving the groom actor. Unlike NpcTalk, it
	/// ignores the finished entry it is passed.
	/// </summary>
	void MaleAnim(workplanning p)
	{
	    if (__Hitfix0_MaleAnim != null)
        {
            __Hitfix0_MaleAnim.Invoke(__Hitfix_xluaStateTable,p);
            return;
        }
		p = null;
		if (_maleanim.Count > 0)
		{
			p = _maleanim[0];
			_maleanim.RemoveAt(0);
		}
		if (p == null)
		{
			if (IsTickEmpty())
			{
				WeddingFinish();
			}
			return;
		}

		Tick tick = new Tick(p.time, MaleAnim);
		tick._planning = p;
		if (p.content == "1")
		{
			AddTick(tick);
			return;
		}
		// Unity's bool conversion skips the animation if the actor was never spawned or has been
		// destroyed. The tick is still scheduled, so the track timing is unchanged.
		if (_male)
		{
			// For a role whose gender is not Boy, animation names containing "jinchang" get "_la"
			// appended. For example, "jinchang_01" plays "jinchang_01_la".
			if (_male.Data.Gender != Gender.Boy && p.content.IndexOf("jinchang") != -1) {
				_male.PlayAnimation(p.content + "_la", true, 0f, 1f);
			} else {
				_male.PlayAnimation(p.content, true, 0f, 1f);
			}
		}
		AddTick(tick);
	}

	/// <summary>
	/// Bride track. It mirrors MaleAnim, including the "_la" variant for non-Boy roles, but drives
	/// _female.
	/// </summary>
	void FeMaleAnim(workplanning p)
	{
	    if (__Hitfix0_FeMaleAnim != null)
        {
            __Hitfix0_FeMaleAnim.Invoke(__Hitfix_xluaStateTable,p);
            return;
        }
		p = null;
		if (_femaleanim.Count > 0)
		{
			p = _femaleanim[0];
			_femaleanim.RemoveAt(0);
		}
		if (p == null)
		{
			if (IsTickEmpty())
			{
				WeddingFinish();
			}
			return;
		}

		Tick tick = new Tick(p.time, FeMaleAnim);
		tick._planning = p;
		if (p.content == "1")
		{
			AddTick(tick);
			return;
		}
		if (_female)
		{
			if (_female.Data.Gender != Gender.Boy && p.content.IndexOf("jinchang") != -1) {
				_female.PlayAnimation(p.content + "_la", true, 0f, 1f);
			} else {
				_female.PlayAnimation(p.content, true, 0f, 1f);
			}
		}
		AddTick(tick);
	}

	/// <summary>
	/// Witness track; it plays each entry's animation unchanged on the pastor actor.
	/// </summary>
	void WitnessAnim(workplanning p)
	{
	    if (__Hitfix0_WitnessAnim != null)
        {
            __Hitfix0_WitnessAnim.Invoke(__Hitfix_xluaStateTable,p);
            return;
        }
		p = null;
		if (_witnessanim.Count > 0)
		{
			p = _witnessanim[0];
			_witnessanim.RemoveAt(0);
		}
		if (p == null)
		{
			if (IsTickEmpty())
			{
				WeddingFinish();
			}
			return;
		}

		Tick tick = new Tick(p.time, WitnessAnim);
		tick._planning = p;
		if (p.content == "1")
		{
			AddTick(tick);
			return;
		}
		if (_witness)
		{
				_witness.PlayAnimation(p.content, true, 0f, 1f);
		}
		AddTick(tick);
	}

	/// <summary>
	/// Best-man track; the same animation plays on both best men, and an absent actor is skipped.
	/// </summary>
	void BestManAnim(workplanning p)
	{
	    if (__Hitfix0_BestManAnim != null)
        {
            __Hitfix0_BestManAnim.Invoke(__Hitfix_xluaStateTable,p);
            return;
        }
		p = null;
		if (_bestmananim.Count > 0)
		{
			p = _bestmananim[0];
			_bestmananim.RemoveAt(0);
		}
		if (p == null)
		{
			if (IsTickEmpty())
			{
				WeddingFinish();
			}
			return;
		}

		Tick tick = new Tick(p.time, BestManAnim);
		tick._planning = p;
		if (p.content == "1")
		{
			AddTick(tick);
			return;
		}
        if (_BestMan1)
        {
            _BestMan1.PlayAnimation(p.content, true, 0f, 1f);
        }
        if (_BestMan2)
        {
            _BestMan2.PlayAnimation(p.content, true, 0f, 1f);
        }
        Debugger.Log("man:"+p.content);
		AddTick(tick);
	}

	/// <summary>
	/// Bridesmaid track; the same animation plays on both bridesmaids, and an absent actor is
	/// skipped.
	/// </summary>
	void BestGirlAnim(workplanning p)
	{
	    if (__Hitfix0_BestGirlAnim != null)
        {
            __Hitfix0_BestGirlAnim.Invoke(__Hitfix_xluaStateTable,p);
            return;
        }
		p = null;
		if (_bestgirlanim.Count > 0)
		{
			p = _bestgirlanim[0];
			_bestgirlanim.RemoveAt(0);
		}
		if (p == null)
		{
			if (IsTickEmpty())
			{
				WeddingFinish();
			}
			return;
		}

		Tick tick = new Tick(p.time, BestGirlAnim);
		tick._planning = p;
		if (p.content == "1")
		{
			AddTick(tick);
			return;
		}
		if(_BestGirl1)
        {
			_BestGirl1.PlayAnimation(p.content, true, 0f, 1f);
        }
		if (_BestGirl2)
		{
			_BestGirl2.PlayAnimation(p.content, true, 0f, 1f);
		}
		Debugger.Log("girl:" + p.content);
		AddTick(tick);
	}

	/// <summary>
	/// Turns on the name display of every spawned actor and returns true. It does not depend on p.
	/// </summary>
	bool ShowName(workplanning p)
	{
	    if (__Hitfix0_ShowName != null)
        {
            return __Hitfix0_ShowName.Invoke(__Hitfix_xluaStateTable,p);
        }
		if (_male)
		{
			_male.ShowName(true, false);
		}
		if (_female)
		{
			_female.ShowName(true, false);
		}
		if (_witness)
		{
			_witness.ShowName(true, false);
		}
		if (_BestMan1)
		{
			_BestMan1.ShowName(true, false);
		}
		if (_BestMan2)
		{
			_BestMan2.ShowName(true, false);
		}
		if (_BestGirl1)
		{
			_BestGirl1.ShowName(true, false);
		}
		if (_BestGirl2)
		{
			_BestGirl2.ShowName(true, false);
		}
		return true;
	}

	/// <summary>
	/// Switches the music to the wedding clip and spawns each cached participant that exists. It
	/// saves the current camera controller and swaps in the wedding camera for the current scene.
	/// It then starts all tracks and hides the real players in slots 0 and 1.
	/// </summary>
	void StartWedding()
	{
	    if (__Hitfix0_StartWedding != null)
        {
            __Hitfix0_StartWedding.Invoke(__Hitfix_xluaStateTable);
            return;
        }
		SoundController.Instance.StopBackground();
		SoundController.Instance.MusicAudioAccompany.clip =Common.ResourceManager.Load<AudioClip>("Sound/2024.mp3");
		SoundController.Instance.MusicAudioAccompany.Play();

		// sky indexes the groom's cached data (0) and cloud the bride's (1); the same indices are
		// used for the names in dialogue.
		int sky;
		int cloud;
		sky = 0;
		cloud = 1;
		if (Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(sky)!=null)
		{ 
			// Groom and bride stand at the origin with zero rotation; the other actors are placed
			// at named scene anchors.
			GameObject obj = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(sky).Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			Role skyrole = obj.AddComponent<Role>();
			skyrole.SetData(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(sky), false,false);
			skyrole.HidePet();
			skyrole.RemovePart(IndependentPart.HandTake);
			skyrole.RemovePart(IndependentPart.Wing);
			skyrole.RemovePart(IndependentPart.Shoulder);
			_male = skyrole;
			_male.SetPosition(Vector3.zero);
			_male.transform.localRotation = Quaternion.Euler(Vector3.zero);
			UnityEngine.RuntimeAnimatorController ctrl = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/man_wedding.controller");
			_male.Controller.SetAnimatorController(ctrl);
			skyrole.RemoveToMuchPart(IndependentPart.Ring);
		}

		if (Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(cloud)!=null)
		{ 
			GameObject obj = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(cloud).Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			Role cloudrole = obj.AddComponent<Role>();
		 	cloudrole.SetData(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(cloud), false,false);
			cloudrole.HidePet();
			cloudrole.RemovePart(IndependentPart.HandTake);
			cloudrole.RemovePart(IndependentPart.Wing);
			cloudrole.RemovePart(IndependentPart.Shoulder);
			_female = cloudrole;
			_female.SetPosition(Vector3.zero);
			_female.transform.localRotation = Quaternion.Euler(Vector3.zero);
			UnityEngine.RuntimeAnimatorController ctrl = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/woman_wedding.controller");
			_female.Controller.SetAnimatorController(ctrl);
			cloudrole.RemoveToMuchPart(IndependentPart.Ring);
		}

		if (Singleton<LoversTreeMgr>.Instance.GetPastorData()!=null)
		{ 
			GameObject obj = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetPastorData().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			Role pastorola = obj.AddComponent<Role>();
		 	pastorola.SetData(Singleton<LoversTreeMgr>.Instance.GetPastorData(), false,false);
		 	pastorola.ChangePet(0);
		 	pastorola.HidePet();
		 	pastorola.RemovePart(IndependentPart.HandTake);
			_witness = pastorola;
			// The anchor must exist in the scene. If GameObject.Find returns null, the next line
			// throws before the remaining actors are spawned.
			GameObject zhanwei_witness = GameObject.Find("/zhanwei_siyi");
			_witness.SetPosition(zhanwei_witness.transform.position);
			_witness.transform.localRotation = zhanwei_witness.transform.localRotation;
			UnityEngine.RuntimeAnimatorController ctrl = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
			_witness.Controller.SetAnimatorController(ctrl);
		}

		if (Singleton<LoversTreeMgr>.Instance.GetBestMan1Data()!=null)
		{ 
			GameObject obj = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestMan1Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			Role role = obj.AddComponent<Role>();
			role.SetData(Singleton<LoversTreeMgr>.Instance.GetBestMan1Data(), false,false);
			role.ChangePet(0);
			role.HidePet();
			role.RemovePart(IndependentPart.HandTake);
			_BestMan1 = role;

			GameObject zhanwei = GameObject.Find("/zhanwei_banlang_1");
			_BestMan1.SetPosition(zhanwei.transform.position);
			_BestMan1.transform.localRotation = zhanwei.transform.localRotation;
			UnityEngine.RuntimeAnimatorController ctrl = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
			_BestMan1.Controller.SetAnimatorController(ctrl);
		}

		if (Singleton<LoversTreeMgr>.Instance.GetBestMan2Data()!=null)
		{ 
			GameObject obj = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestMan2Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			Role role = obj.AddComponent<Role>();
			 role.SetData(Singleton<LoversTreeMgr>.Instance.GetBestMan2Data(), false,false);
			 role.ChangePet(0);
			 role.HidePet();
			 role.RemovePart(IndependentPart.HandTake);
			_BestMan2 = role;
			GameObject zhanwei = GameObject.Find("/zhanwei_banlang_2");
			_BestMan2.SetPosition(zhanwei.transform.position);
			_BestMan2.transform.localRotation = zhanwei.transform.localRotation;
			UnityEngine.RuntimeAnimatorController ctrl = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
			_BestMan2.Controller.SetAnimatorController( ctrl);
		}

		if (Singleton<LoversTreeMgr>.Instance.GetBestGirl1Data()!=null)
		{ 
			GameObject obj = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestGirl1Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			Role role = obj.AddComponent<Role>();
		 	role.SetData(Singleton<LoversTreeMgr>.Instance.GetBestGirl1Data(), false,false);
			role.ChangePet(0);
			role.HidePet();
			role.RemovePart(IndependentPart.HandTake);
			_BestGirl1 = role;
			GameObject zhanwei = GameObject.Find("/zhanwei_banniang_1");
			_BestGirl1.SetPosition(zhanwei.transform.position);
			_BestGirl1.transform.localRotation = zhanwei.transform.localRotation;
			UnityEngine.RuntimeAnimatorController ctrl= Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
			_BestGirl1.Controller.SetAnimatorController(ctrl);
		}

		if (Singleton<LoversTreeMgr>.Instance.GetBestGirl2Data() != null)
		{
			GameObject obj = PrefabManager.Load<GameObject>(Singleton<LoversTreeMgr>.Instance.GetBestGirl2Data().Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
			Role role = obj.AddComponent<Role>();
			role.SetData(Singleton<LoversTreeMgr>.Instance.GetBestGirl2Data(), false, false);
			role.ChangePet(0);
			role.HidePet();
			role.RemovePart(IndependentPart.HandTake);
			_BestGirl2 = role;
			GameObject zhanwei = GameObject.Find("/zhanwei_banniang_2");
			_BestGirl2.SetPosition(zhanwei.transform.position);
			_BestGirl2.transform.localRotation = zhanwei.transform.localRotation;
			UnityEngine.RuntimeAnimatorController ctrl = Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/Role/Common/npc_wedding.controller");
			_BestGirl2.Controller.SetAnimatorController(ctrl);
		}
        
		// Saved before the wedding controller replaces it, so WeddingFinish can restore it.
		_camctrl = CameraControl.Instance.Animator.runtimeAnimatorController;
		if (SceneManager.Instance.Current == "wutai_010")
		{
			CameraControl.Instance.SetRuntimeAnimatorController(Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/cam/wedding_cam_010.controller"));
		}
		else
		{
			CameraControl.Instance.SetRuntimeAnimatorController(Common.ResourceManager.Load<RuntimeAnimatorController>("Motion/cam/wedding_cam_011.controller"));
		}

		// Unlocks the camera from any player so the wedding camera animation drives it.
		CameraControl.Instance.Lock(null);

		// Each callback runs with null: there is no finished entry, so each track simply pops and
		// schedules its first step.
		foreach(TickTimeCallBack callback in  _worker.Values)
		{
		    callback(null);
		}
		// The real players stay in the room but are hidden while the spawned actors stand in for
		// them.
		if (Room.CurrentRoom.Players[0].slotstate == SLOT_STATE.STATE_EXIST)
		{
			Role source = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).ID);
			if (source != null)
			{
				source.ShowName(false, false);
				source.SetVisible(false);
			}
		}
		if (Room.CurrentRoom.Players[1].slotstate == SLOT_STATE.STATE_EXIST)
		{
			Role target = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).ID);
			if (target != null)
			{
				target.ShowName(false, false);
				target.SetVisible(false);
			}
		}
		if (WeddingSceneBuild.Ins.ef)
		{
			WeddingSceneBuild.Ins.ef.SetActive(true);
		}
	}
		

	void LeaveRoomNoticeRes(MemoryStream ms)
	{
	    if (__Hitfix0_LeaveRoomNoticeRes != null)
        {
            __Hitfix0_LeaveRoomNoticeRes.Invoke(__Hitfix_xluaStateTable,ms);
            return;
        }
	}

	void EnterRoomNoticeRes(MemoryStream ms)
	{
	    if (__Hitfix0_EnterRoomNoticeRes != null)
        {
            __Hitfix0_EnterRoomNoticeRes.Invoke(__Hitfix_xluaStateTable,ms);
            return;
        }
		BELROREN.CS_PacketEnterRoomNoticeRes res = Serializer.Deserialize<BELROREN.CS_PacketEnterRoomNoticeRes>(ms);
		if (res.slotidx == 0 || res.slotidx == 1)
		{
			if (Room.CurrentRoom.Players[0].slotstate == SLOT_STATE.STATE_EXIST)
			{
				Role source = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).ID);
				if (source != null)
				{
					source.ShowName(false, false);
					source.gameObject.SetActive(false);
				}
			}
			if (Room.CurrentRoom.Players[1].slotstate == SLOT_STATE.STATE_EXIST)
			{
				Role target = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).ID);
				if (target != null)
				{
					target.ShowName(false, false);
					target.gameObject.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Handler for the activity refresh message; it makes the next frame's timer advance zero.
	/// </summary>
	void IgnoreNextDelay(object[] a)
	{
	    if (__Hitfix0_IgnoreNextDelay != null)
        {
            __Hitfix0_IgnoreNextDelay.Invoke(__Hitfix_xluaStateTable,a);
            return;
        }
		_ignoreNextDelay = true;
	}

	/// <summary>
	/// Guard that lets WeddingFinish do its work only once per window instance, whether the last
	/// track or OnClose reaches it first.
	/// </summary>
	bool _enterfinish = false;
	/// <summary>
	/// Runs the end-of-wedding teardown. With clean = false it also restores music and camera,
	/// re-shows both players, requests staff rewards for the local player, closes this window and
	/// opens WeddingWaitingWindow one frame later.
	/// </summary>
	void WeddingFinish(bool clean = false)
	{
	    if (__Hitfix0_WeddingFinish != null)
        {
            __Hitfix0_WeddingFinish.Invoke(__Hitfix_xluaStateTable,clean);
            return;
        }
		if(false == _enterfinish)
		{
			_enterfinish = true;
		}else
		{
			return;
		}
		if(g_judge){
			if (_male)
				GameObject.Destroy(_male.gameObject);
			if (_female)
				GameObject.Destroy(_female.gameObject);
			if (_witness)
				GameObject.Destroy(_witness.gameObject);
			if (_BestMan1)
				GameObject.Destroy(_BestMan1.gameObject);
			if (_BestMan2)
				GameObject.Destroy(_BestMan2.gameObject);
			if (_BestGirl1)
				GameObject.Destroy(_BestGirl1.gameObject);
			if (_BestGirl2)
				GameObject.Destroy(_BestGirl2.gameObject);
		}else{
			if (_male)
				GameObject.Destroy(_male.gameObject);
			if (_female)
				GameObject.Destroy(_female.gameObject);
			if (_witness)
				GameObject.Destroy(_witness.gameObject);
			if (_BestMan1)
				GameObject.Destroy(_BestMan1.gameObject);
			if (_BestMan2)
				GameObject.Destroy(_BestMan2.gameObject);
			if (_BestGirl1)
				GameObject.Destroy(_BestGirl1.gameObject);
			if (_BestGirl2)
				GameObject.Destroy(_BestGirl2.gameObject);
		}


		Room.CurrentRoom.iswedding = false;
		// OnClose passes true and stops here. Camera, music and players are then restored only by
		// the non-clean path.
		if (clean == true)
		{
			return;
		}

		SoundController.Instance.MusicAudioAccompany.Stop();

		SceneController scene = SceneManager.Instance.CurrentController;
		SoundController.Instance.PlayRandomBackground(0f);
		// Restores the controller saved in StartWedding, then the camera pose stored in
		// LoversTreeMgr.
		CameraControl.Instance.SetRuntimeAnimatorController(_camctrl);
		CameraControl.Instance.transform.position = Singleton<LoversTreeMgr>.Instance.campos;
		CameraControl.Instance.transform.rotation = Singleton<LoversTreeMgr>.Instance.camrotation;


		Role source = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(0).ID);
		if (source != null)
		{
			source.SetVisible(true);
			source.ShowName(true, false);
			source.SetPosition(scene.weddingPositions[0].position);
			 source.transform.localRotation = Quaternion.Euler(Vector3.zero);
            // Only the client whose player this is locks the camera to it and sends the staff
            // reward request. Each client sends at most one request, since the local player is one
            // of the two at most.
            if ( source.Data.ID == RoleManager.Instance.UID )
            {
				source.SetPosition(Vector3.zero);
                CameraControl.Instance.Lock(source.Controller);

                source.SetPosition(scene.weddingPositions[0].position);
                //请求婚礼中员工小费
                BELROREN.CS_PacketRoomWeddingStaffRewardReq req = new BELROREN.CS_PacketRoomWeddingStaffRewardReq();
				req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
				req.id2 = BELROREN.PacketID2.ROOM_WEDDING_STAFF_REWARD;
				Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomWeddingStaffRewardReq>(req);
            }
			source.UpdateData(source.Data);
			source.ChangeMount(source.MountID, false);
		}

		Role target = Room.CurrentRoom.GetRole(Singleton<LoversTreeMgr>.Instance.GetCacheWeddingVeil(1).ID);
		if (target != null)
		{
			target.SetVisible(true);
			target.ShowName(true, false);
			target.SetPosition(scene.weddingPositions[1].position);
			 target.transform.localRotation = Quaternion.Euler(Vector3.zero);
            if ( target.Data.ID == RoleManager.Instance.UID )
            {
				target.SetPosition(Vector3.zero);
                CameraControl.Instance.Lock(target.Controller);

                target.SetPosition(scene.weddingPositions[1].position);
                //请求婚礼中员工小费
                BELROREN.CS_PacketRoomWeddingStaffRewardReq req = new BELROREN.CS_PacketRoomWeddingStaffRewardReq();
				req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
				req.id2 = BELROREN.PacketID2.ROOM_WEDDING_STAFF_REWARD;
				Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomWeddingStaffRewardReq>(req);
            }
			target.UpdateData(target.Data);
			target.ChangeMount(target.MountID, false);
		}

		// Closing triggers OnClose, whose WeddingFinish(true) returns immediately because
		// _enterfinish is already set.
		BELROREN.UIManager.CloseWindow(_configData.winName,true);

		// The waiting window is opened one frame after this window closes. A Lua delegate, when
		// set, replaces that deferred step.
		Game.Instance.DelayFrames(1,()=>{
		    if (__Hitfix0_WeddingFinishDelay != null)
		    {
		        __Hitfix0_WeddingFinishDelay.Invoke();
		        return;
		    }
			BELROREN.UIManager.OpenWindow("WeddingWaitingWindow", new object[] { true });
		});

	}

    /// <summary>
    /// Lua state table returned by the constructor hook and passed to every per-method hook below.
    /// Each static delegate, when set, replaces the body of its matching method.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnInit;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;
    private static XLua.__Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnClose;
    private static XLua.__Gen_Hotfix_Delegate491 __Hitfix0_OnUpdate;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_AddTick;
    private static XLua.__Gen_Hotfix_Delegate52 __Hitfix0_IsTickEmpty;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_InitCfg;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_NpcTalk;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_MaleAnim;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_FeMaleAnim;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_WitnessAnim;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_BestManAnim;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_BestGirlAnim;
    private static XLua.__Gen_Hotfix_Delegate75 __Hitfix0_ShowName;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_StartWedding;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_LeaveRoomNoticeRes;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_EnterRoomNoticeRes;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_IgnoreNextDelay;
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_WeddingFinish;
    private static XLua.__Gen_Hotfix_Delegate124 __Hitfix0_WeddingFinishDelay;
    /// <summary>
    /// Signature shared by the six track callbacks and by Tick. The argument is the entry that just
    /// finished, or null when a track starts.
    /// </summary>
    private delegate void TickTimeCallBack(WeddingMarchWindow.workplanning p);
}
