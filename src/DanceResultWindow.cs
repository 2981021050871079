/*
 * Shows the end-of-game result screen. OnOpen takes a list of per-slot PacketRecords and a team
 * mode, binds the child widgets and calls UpdateUI. UpdateUI builds one rank row per present
 * player and fills the own panel: score, rating, placing, coin and exp multipliers, stamina,
 * intimacy, pet, baby activity and stars. It then starts a coroutine that plays the reveal
 * animations and ends in an auto-close countdown. The countdown, the OK button and the
 * room-master-close message all lead to OnClickOK, which runs once per window, restores scene and
 * music, and either ends a replay or returns the room to waiting. OnClose then opens at most one
 * follow-up window, in priority order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using BELROREN;
using XLua;

[Hotfix]
public class DanceResultWindow : UIWindow
{
    /// <summary>
    /// Sprite names for placings one to four. UpdateUI indexes this array with the own record's
    /// position in _results, so that position must be 0 to 3.
    /// </summary>
    public static string[] _rankName = { "pic_big_1st", "pic_big_2nd", "pic_big_3rd", "pic_big_4th" };
    //等级标志
    public static string[] _rateName = {
        "settlement_b_f", "settlement_b_e", "settlement_b_d",
        "settlement_b_c", "settlement_b_b", "settlement_b_a",
        "settlement_b_s",
    };

    /// <summary>
    /// The widget fields from here down are looked up by child path in OnOpen. UpdateUI and the
    /// coroutines read them, so OnOpen must run first.
    /// </summary>
    protected UILabel _myScore;
    protected UISprite _myRate;
    protected UISprite _myIndex;

    /// <summary>
    /// Each pair shares one slot: the first label holds the base gain and the second the bonus
    /// percentage. The non-KTV animation flips their visibility twice, so each ends in its starting
    /// state.
    /// </summary>
    protected UILabel _coin1;
    protected UILabel _coin2;
    protected UILabel _exp1;
    protected UILabel _exp2;

    protected UILabel _tili1;
    protected UILabel _tili2;
    protected UILabel _qinmidu1;
    protected UILabel _qinmidu2;

    /// <summary>
    /// The pet exp and baby activity rows sit in _extragrid. UpdateUI repositions that grid after
    /// toggling the rows, so hidden rows leave no gap.
    /// </summary>
    protected GameObject _extra;
    protected UIGrid _extragrid;
    protected UILabel _petexp1;
    protected GameObject _petexp;
    protected UILabel _babyactivity1;
    protected GameObject _babyactivity;
    protected UIGrid _selfgrid;

    protected UIGrid _grid;
    protected GameObject _itemPfb;
    protected GameObject _myResult;
    protected GameObject _buttons;
    protected GameObject _saveBtn;
    protected GameObject _shareBtn;
    protected GameObject _infoTexts;
    protected UILabel _tickDownLabel;
    /// <summary>
    /// Captured in OnOpen before UpdateUI shifts the panel and buttons. animation() puts both back
    /// to these values when it starts.
    /// </summary>
    protected Vector3 _myResultStartPos, _buttonsStartPos;

    /// <summary>
    /// Set from pars[0]. A record's position in this list is its placing: it picks the _rankName
    /// sprite and selfIndex.
    /// </summary>
    protected List<PacketRecord> _results;
    protected List<ResultItem> _items = new List<ResultItem>();
    /// <summary>
    /// Filled only when the own player may collect heart gifts. OnClose passes these gifts and
    /// _gaingcash to the level-up or heart-gift window.
    /// </summary>
    protected List<int> _gifts = new List<int>();
    protected int _gaingcash;

    protected Animator _myAnimator;
    protected GameObject _mybg;
    protected GameObject _myratebg;
    protected GameObject _myscoretitle;
    protected GameObject _myexpbg;
    protected GameObject _mytilibg;
    protected GameObject _mycoinbg;
    protected GameObject _myqinmidubg;
    protected UIWidget _buttonWidget;
    protected Animator _buttonAnimator;

    protected GameObject _SingInfos;
    protected UILabel _labelHot;
    protected UILabel _labelGift;
    protected UILabel _labelLike;
    protected UILabel _labelDislike;
    protected Animator _singInfoAnim;

    /// <summary>
    /// Copied from the room in UpdateUI. animation() uses it to choose between the rank-row reveal
    /// and the KTV sing-info sequence.
    /// </summary>
    protected ROOMKIND _roomkind;

    protected GameObject _starRoot;
    /// <summary>
    /// Slot i of these arrays goes with bit 1 &lt;&lt; i of the own record's star_desc.
    /// </summary>
    protected GameObject[] _stars = new GameObject[3];
    protected UILabel[] _conditions = new UILabel[3];

    protected UILabel _gamemodetip;

    /// <summary>
    /// Set by the first OnClickOK and never cleared here, so later calls from the countdown, the
    /// button or the network handler return at once.
    /// </summary>
    protected bool _btncloseclick = false;
    protected int _selfhotgoals;
    /// <summary>
    /// Countdown length in seconds for tickdown. OnOpen raises it to 10000 while a dance movie is
    /// playing.
    /// </summary>
    protected int _autoclosetime = 10;

    protected int _teammode = 0;
    protected EffectTarget _effect;

    protected IEnumerator tickdownCoroutine;
    /// <summary>
    /// The own record chosen in UpdateUI. animation() reads its star bits after the buttons appear.
    /// </summary>
    private PacketRecord _selfRecord;


    /// <summary>
    /// Registers two handlers: the room-master-close packet and the guide special operation.
    /// OnDestroy removes the same delegates, so the window must be destroyed to stop receiving
    /// them.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
                                                       PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MASTER_CLOSE,
                                                       OnRoomMasterClose);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, GuideSpecialOperation);

    }
    protected override void OnDestroy()
    {

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
            PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MASTER_CLOSE, OnRoomMasterClose);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, GuideSpecialOperation);

    }
    /// <summary>
    /// Runs when the server reports ROOM_MASTER_CLOSE. In a live game, a player not seated on the
    /// sofa leaves the result screen as if OK were pressed. Sofa players, and any replay, keep the
    /// window open.
    /// </summary>
    private void OnRoomMasterClose(MemoryStream ms)
    {
        if (!Singleton<GameRecordManager>.Instance.IsReplay && !Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
        {
            OnClickOK(null);
        }
    }

    /// <summary>
    /// pars[0] must be a List&lt;PacketRecord&gt; and pars[1] a boxed int. Widget lookup comes
    /// before UpdateUI because UpdateUI writes to those widgets, and the start positions are read
    /// before UpdateUI moves them.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        // An unboxing cast: it throws unless pars[1] is an int. A wrong pars[0] type gives null
        // through `as`, and UpdateUI then fails on _results.Count.
        _teammode = (int)pars[1];
        _results = pars[0] as List<PacketRecord>;

        _myScore = this.GetChildComponent<UILabel>("SelfResult/LabelScore");
        _myRate = this.GetChildComponent<UISprite>("SelfResult/RateBg/Rate");
        _myIndex = this.GetChildComponent<UISprite>("SelfResult/RankIndex");

        _coin1 = this.GetChildComponent<UILabel>("SelfResult/Grid/1coin/anim/LabelCoin");
        _coin2 = this.GetChildComponent<UILabel>("SelfResult/Grid/1coin/anim/LabelCoin2");
        _exp1 = this.GetChildComponent<UILabel>("SelfResult/Grid/2exp/anim/LabelExp");
        _exp2 = this.GetChildComponent<UILabel>("SelfResult/Grid/2exp/anim/LabelExp2");
        _qinmidu1 = this.GetChildComponent<UILabel>("SelfResult/Grid/3qinmidu/anim/LabelQinMiDu");
        _qinmidu2 = this.GetChildComponent<UILabel>("SelfResult/Grid/3qinmidu/anim/LabelQinMiDu2");

        _extra = GetChild("SelfResult/Grid/5petexp");
        _extragrid = this.GetChildComponent<UIGrid>("SelfResult/Grid/5petexp/anim/Grid");
        _petexp = GetChild("SelfResult/Grid/5petexp/anim/Grid/51petexp");
        _petexp1 = this.GetChildComponent<UILabel>("SelfResult/Grid/5petexp/anim/Grid/51petexp/LabelPetExp");
        _babyactivity = GetChild("SelfResult/Grid/5petexp/anim/Grid/52babyactivity");
        _babyactivity1 = this.GetChildComponent<UILabel>("SelfResult/Grid/5petexp/anim/Grid/52babyactivity/LabelBabyActivity");

        _tili1 = this.GetChildComponent<UILabel>("SelfResult/Grid/4tili/anim/LabelTiLi");
        _tili2 = this.GetChildComponent<UILabel>("SelfResult/Grid/4tili/anim/LabelTiLi2");

        _selfgrid = this.GetChildComponent<UIGrid>("SelfResult/Grid");
        _grid = this.GetChildComponent<UIGrid>("Grid");
        // The rank-row template is hidden. UpdateUI clones one copy per present player under the
        // same grid.
        _itemPfb = GetChild("Grid/RankItem");
        if (_itemPfb)
            _itemPfb.SetActive(false);

        _myResult = GetChild("SelfResult");
        _myAnimator = _myResult.GetComponent<Animator>();

        _buttons = GetChild("Buttons");
        _buttonWidget = _buttons.GetComponent<UIWidget>();
        _buttonAnimator = _buttons.GetComponent<Animator>();
        _shareBtn = GetChild("Buttons/ButtonShare");
        _saveBtn = GetChild("Buttons/ButtonSave");
        _effect = _myResult.GetComponent<EffectTarget>();

        // Hidden here; UpdateUI decides from the room kind and seat whether to show it.
        _shareBtn.SetActive(false);

        _mybg = GetChild("SelfResult/BG");
        _myratebg = GetChild("SelfResult/RateBg");
        _myscoretitle = GetChild("SelfResult/Label");
        _myexpbg = GetChild("SelfResult/Grid/2exp");
        _mytilibg = GetChild("SelfResult/Grid/4tili");
        _mycoinbg = GetChild("SelfResult/Grid/1coin");
        _myqinmidubg = GetChild("SelfResult/Grid/3qinmidu");

        _tickDownLabel = this.GetChildComponent<UILabel>("SelfResult/LabelTickDown");
        if (_tickDownLabel)
            _tickDownLabel.gameObject.SetActive(false);
        _infoTexts = GetChild("SelfResult/InfoTexts");

        _SingInfos = GetChild("Grid/SingInfos");
        if (_SingInfos)
            _SingInfos.SetActive(false);

        _labelHot = this.GetChildComponent<UILabel>("Grid/SingInfos/anim/LabeHot");
        _labelGift = this.GetChildComponent<UILabel>("Grid/SingInfos/anim/LabeGift");
        _labelLike = this.GetChildComponent<UILabel>("Grid/SingInfos/anim/LabeLike");
        _labelDislike = this.GetChildComponent<UILabel>("Grid/SingInfos/anim/LabelDislike");
        _singInfoAnim = this.GetChildComponent<Animator>("Grid/SingInfos/anim");

        _gamemodetip = this.GetChildComponent<UILabel>("SelfResult/gamemodetip");

        _starRoot = GetChild("SelfResult/StarRoot");
        // Three star and condition pairs, named by suffix 0 to 2, matching the three star bits.
        for (var i = 0; i < 3; i++)
        {
            _stars[i] = GetChild(string.Format("SelfResult/StarRoot/Star_{0}", i));
            _conditions[i] = this.GetChildComponent<UILabel>(string.Format("SelfResult/StarRoot/LabelCondition_{0}", i));
        }

        _myResultStartPos = _myResult.transform.localPosition;
        _buttonsStartPos = _buttons.transform.localPosition;

        // OnClickOK is also the callback for the countdown, the master-close handler and
        // DanceMovieSuffixWindow, all guarded by _btncloseclick.
        UIEventListener.Get(GetChild("Buttons/ButtonOK")).onClick = OnClickOK;
        UIEventListener.Get(_shareBtn).onClick = OnClickShare;
        UIEventListener.Get(_saveBtn).onClick = OnClickSave;

        TopUI.Instance.HideAll();

        if (!Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            UIManager.CloseAllHoverWindow();
        }
        // While a dance movie plays, its suffix window gets OnClickOK as the close callback. The
        // 10000-second countdown keeps the timer from closing this window first.
        if (Singleton<DanceMovieMgr>.Instance.IsPlaying)
        {
            UIManager.OpenWindow("DanceMovieSuffixWindow", new System.Action<GameObject>(OnClickOK));
            _autoclosetime = 10000;
        }
        
        
        UpdateUI();
        SoundController.Instance.PlaySoundEffect(2040);

        Singleton<AliCollection>.Instance.Pop("dancegame");
        // In a guided dance movie the movie window is set to its result step and reopened over
        // this screen; its collider is then hidden automatically.
        if (Singleton<DanceMovieMgr>.Instance.IsPlaying && Singleton<DanceMovieMgr>.Instance.IsGuide)
        {
            Singleton<DanceMovieMgr>.Instance.gamemovietype = DanceMovieConfigCell.GameType.result;
            UIManager.OpenWindow("DanceMovieWindow");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Show, new object[0]);
            (UIManager.GetWindow("DanceMovieWindow") as DanceMovieWindow).AutoHideCollider();
            
        }
        PetManager.Instance.petInfoReq();

        setGameModeTipLabel();
    }

    /// <summary>
    /// Opens at most one follow-up window, checked in this order: role level-up (carrying the
    /// gifts), heart gifts, pet level-up, then a one-time feed tip that clears its flag. In a
    /// forced KTV guide with gifts it returns early, which also skips closing DanceMovieWindow.
    /// </summary>
    protected override void OnClose()
    {
        Singleton<DanceMovieMgr>.Instance.IsGuide = false;
        Singleton<DanceMovieMgr>.Instance.IsPlaying = false;
        if (RoleManager.Instance.isLevelUp)
        {
            UIManager.OpenWindow("RoleLevelUpWindow", RoleManager.Instance.SelfData.Level, _gifts, _gaingcash);
        }
        else if (_gifts.Count > 0)
        {
            if (Singleton<GuideManager>.Instance.IsForceGuiding 
                && Room.CurrentRoom != null
                &&Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
                return;

            UIManager.OpenWindow("HeartGiftWindow", _gifts, _gaingcash);
        }
        else if (PetManager.Instance.isLevelUp)
        {
            UIManager.OpenWindow("PetLevelUpWindow");
        }
        else if (PetManager.Instance.needMsgFeed)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7022));
            PetManager.Instance.needMsgFeed = false;
        }

        UIManager.CloseWindow("DanceMovieWindow", true);
    }

    /// <summary>
    /// Takes the room and own serial number from the live room or, in a replay, from the recorder,
    /// so the same code serves both. Only slots in STATE_EXIST with base info get a row. Rows are
    /// numbered by index, and the own record is found through room.SlotID.
    /// </summary>
    protected virtual void UpdateUI()
    {
        Room room = !Singleton<GameRecordManager>.Instance.IsReplay ?
            Room.CurrentRoom : Singleton<GameRecordManager>.Instance.Room;
        int selfsn = !Singleton<GameRecordManager>.Instance.IsReplay ?
            RoleManager.Instance.UID : Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self;

        _roomkind = room.RoomInfo.roomkind;

        // selfIndex stays 0 when no record matches the own serial number, so the first record is
        // then shown as the own result.
        int selfIndex = 0, index = 0;
        for (int i = 0; i < _results.Count; i++)
        {
            // room.Players is indexed by the record's slot, so each slot value must be a valid
            // player index.
            PacketSlotUserInfo player = room.Players[_results[i].slot];
            if (player.slotstate == SLOT_STATE.STATE_EXIST &&
                player.baseinfo != null)
            {
                GameObject go = PrefabManager.Instantiate(_itemPfb, _grid.transform);
                // The row's name is its position as text. animation() sorts rows by this name to
                // set the reveal order.
                go.name = index.ToString();
                ResultItem item = new ResultItem(go);
                _items.Add(item);
                _items[index].Open();
                // SetInfo reads _results[i], the record of the listed slot, while index is the row
                // position.
                _items[index].SetInfo(_results[i], index);
                // selfIndex keeps the position in _results (i), not the row number. If a result
                // before the own one is skipped, the two differ.
                if (room.SlotID(_results[i].slot) == selfsn)
                    selfIndex = i;
                index++;
            }
        }

        if (room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            _SingInfos.SetActive(true);

        _grid.Reposition();
        // Centres the layout around the rows actually built. Outside KTV the offset is (4 - rows)
        // * cellHeight / 2; with 2 rows and cellHeight 100 it is 100, so the panel moves down 100
        // and the buttons up 100. KTV always uses one cell height.
        float centeroffset = (room.RoomInfo.roomkind != ROOMKIND.ROOMKIND_KTV ? (4 - index) * _grid.cellHeight : 2 * _grid.cellHeight) / 2.0f;
        _myResult.transform.localPosition = _myResultStartPos - new Vector3(0, centeroffset);
        _buttons.transform.localPosition = _buttonsStartPos + new Vector3(0, centeroffset);

        PacketRecord data = _results[selfIndex];
        _selfRecord = data;
        _selfhotgoals = data.favorite_degree;
        _myScore.text = data.score.ToString();
        _myRate.spriteName = _rateName[(int)data.rank_panding];
        _myRate.MakePixelPerfect();
        _myIndex.spriteName = _rankName[selfIndex];
        _myIndex.MakePixelPerfect();

        _coin1.text = string.Format("+{0}", data.base_gcash);

        // Rating 6 is the top entry of _rateName. The effect appears only for it under the
        // "taiguo" sdk and is hidden otherwise.
        if ((int)data.rank_panding >= 6 && Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            _effect.ShowEffect();
        }
        else
        {
            _effect.HideEffect();
        }

        if (data.double_card_gcash > 0)
        {
           AliCollection.useItems(Helper.GetLanguage(9201), Helper.GetLanguage(9202), 1);
        }
        if (data.double_card_exp > 0)
        {
            AliCollection.useItems(Helper.GetLanguage(9201), Helper.GetLanguage(9203), 1);;
        }

        // The coin multiplier starts at 1 and adds every bonus; petgcash is a percentage, so it is
        // divided by 100. Example: channel 1, pet 20, all else 0 gives 1 + 1 + 0.2 = 2.2, shown as
        // 220. With no bonus the total stays 1 and the label is cleared.
        float dcoin = 1;
        dcoin += data.double_channel_gcash;
        dcoin += data.double_card_gcash;
        dcoin += data.heart_gcash_mutil;
        dcoin += data.rank_gcash_mutil;
        dcoin += data.name_gcash_mutil;
        dcoin += data.petgcash / 100f;
        if (dcoin > 1)
        {
            int icoin = (int)(dcoin * 100);
            _coin2.text = string.Format(Helper.GetLanguage(350), icoin);
            AliCollection.gainCoins(Helper.GetLanguage(9204), Helper.GetLanguage(31), icoin);
        }
        else
        {
            _coin2.text = string.Empty;
        }

        _exp1.text = string.Format("+{0}", data.base_exp);
        // Built the same way as the coin multiplier, with petexp as a percentage. Example: card 1
        // and petexp 50 give 2.5, shown as 250. It is not reported to AliCollection.
        float dexp = 1;
        dexp += data.double_channel_exp;
        dexp += data.double_card_exp;
        dexp += data.heart_exp_multi;
        dexp += data.rank_exp_multi;
        dexp += data.name_exp_multi;
        dexp += data.petexp / 100f;
        if (dexp > 1)
        {
            int iexp = (int)(dexp * 100);
            _exp2.text = string.Format(Helper.GetLanguage(350), iexp);
        }
        else
        {
            _exp2.text = string.Empty;
        }

        // miss_heartgift means the game spent stamina, shown as the configured cost. Gifts are
        // collected live only for a SHOW player on the sofa or the first KTV singer. In a replay
        // they are collected only during a guided dance movie.
        if (data.miss_heartgift)
        {
            int cost = Helper.GetGlobalConfig("HEART_PER_GAME");
            _tili1.text = string.Format("-{0}", cost);
            if (data.giftid.Count > 0)
            {
                _tili2.text = Helper.GetLanguage(344);

                if (!Singleton<GameRecordManager>.Instance.IsReplay)
                {
                    // Singers[0] is the first entry of the room's singer list; only that player
                    // collects the KTV gift.
                    bool cangain = 
                        (  room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_SHOW 
                        && room.PlayerInSofa(RoleManager.Instance.UID)) 
                        || (  room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV
                        && room.Singers[0] == RoleManager.Instance.UID);
                    if (cangain)
                    {
                        _gifts.AddRange(data.giftid);
                        AliCollection.gainItems(Helper.GetLanguage(9204), Helper.GetLanguage(9205), 1);
                        _gaingcash = data.base_gcash;
                        if (_gaingcash > 0)
                        {
                            AliCollection.gainCoins(Helper.GetLanguage(9204), Helper.GetLanguage(31), _gaingcash);
                        }
                    }
                }
                    else if(Singleton<DanceMovieMgr>.Instance.IsPlaying &&  Singleton<DanceMovieMgr>.Instance.IsGuide)
                {
                        _gifts.AddRange(data.giftid);
                        _gaingcash = data.base_gcash;
                }
            }
            else
                _tili2.text = Helper.GetLanguage(346);
        }
        else
        {
            _tili1.text = Helper.GetLanguage(345);
            _tili2.text = string.Empty;
        }
        if (data.closepoint > 0)
        {
            // Intimacy starts from ringbuf and, when a pet contributed, adds the pet share scaled
            // to the non-pet gain. Example: closepoint 30, petclose 10, ringbuf 20 => max =
            // 20*100/20 = 100, plus = 10*100/100 = 10, shown value 30. A ringbuf of 0, or a max of
            // 0, adds no pet share.
            int closepoint = data.ringbuf;
            if (data.petclose > 0 && data.ringbuf > 0)
            {
                int max = (data.closepoint - data.petclose) * 100 / data.ringbuf;
                int plus = max > 0 ? (data.petclose) * 100 / max : 0;
                closepoint += plus;
            }
            _qinmidu1.text = string.Format("+{0}", data.closepoint);
            _qinmidu2.text = string.Format(Helper.GetLanguage(350), closepoint);
        }
        else
        {
            // When closepoint is zero or below, the raw value is still shown, with a fixed text in
            // place of a percentage.
            _qinmidu1.text = string.Format("+{0}", data.closepoint);
            _qinmidu2.text = Helper.GetLanguage(9206);
        }



        // Pet ownership comes from the own role data, or in a replay from the recorded room's role
        // for the recorder's self. A pet id of 0 counts as no pet.
        bool hasPet = false;
        if (!Singleton<GameRecordManager>.Instance.IsReplay)
        {
            hasPet = RoleManager.Instance.SelfData.PetInfo != null
                && RoleManager.Instance.SelfData.PetInfo.id != 0;
        }
        else
        {
            var roledata =
                Singleton<GameRecordManager>.Instance.Room.GetRole(Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self).Data;

            hasPet = roledata.PetInfo != null
                           && roledata.PetInfo.id != 0;
        }

        if (hasPet)
        {
            _petexp.SetActive(true);
            // The pet exp shown is the flat global config value, not a field of the record.
            _petexp1.text = string.Format("+{0}", Helper.GetGlobalConfig("PET_EXP_GET"));
        }
        else
        {
            _petexp.SetActive(false);
            _petexp1.text = string.Empty;
        }

        //子女活跃
        if (data.babyactivity > 0)
        {
            _babyactivity.SetActive(true);
            _babyactivity1.text = string.Format("+{0}", data.babyactivity);
        }
        else
        {
            _babyactivity.SetActive(false);
            _babyactivity1.text = string.Empty;
        }

        _extragrid.Reposition();

        if (room.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            _labelHot.text = data.favorite_degree.ToString();
            _labelGift.text = data.gift_num.ToString();
            _labelLike.text = data.praise_num.ToString();
            _labelDislike.text = data.negative_num.ToString();
        }

        //星级评价
        var conditions = Singleton<DataManager>.Instance._starDatas.GetStarInfos(
            string.Format("{0}_{1}_{2}", room.RoomInfo.gamemode, room.RoomInfo.musicid, room.RoomInfo.diff)
       );
        if (conditions != null && conditions.Length >= 3)
        {
            for (var i = 0; i < 3; i++)
            {
                // A star lights for each i below star_num. The condition turns green when bit i of
                // star_desc is set; for example star_desc 5 (binary 101) greens conditions 0 and 2
                // and greys 1.
                _stars[i].SetActive(i < data.star_num);
                _conditions[i].text = conditions[i];
                var bonus = 1 << i;
                var haspass = (data.star_desc & bonus) != 0;
                _conditions[i].color = haspass ? Color.green : Color.gray;
            }
        }
        else
        {
            for (var i = 0; i < 3; i++)
            {
                _stars[i].SetActive(false);
                _conditions[i].text = string.Empty;
                GetChild(string.Format("SelfResult/StarRoot/StarBg{0}", i)).SetActive(false);
            }
        }

        // Live games only. SHOW needs a sofa seat and KTV needs a role in the room before share
        // and save appear. Save also needs an unskipped song, and that check updates the stored
        // song star for the seated player.
        if (!Singleton<GameRecordManager>.Instance.IsReplay)
        {
            if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_SHOW)
            {
                var incon = Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID);
                _shareBtn.SetActive(incon);

                // Runs after the SetActive above, so any state the switch manager sets on the
                // share button takes effect last.
                Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo,english", 0, _shareBtn);
                _saveBtn.SetActive(incon && !data.skipsong);
                if (incon)
                {
                    MusicManager.Instance.UpdateSongStar(room.RoomInfo.gamemode, room.RoomInfo.musicid, room.RoomInfo.diff, data.star_num);
                }
            }
            else if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                var incon = Room.CurrentRoom.GetRole(RoleManager.Instance.UID) != null;
                _shareBtn.SetActive(incon);

                Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo,english", 0, _shareBtn);
                _saveBtn.SetActive(incon && !data.skipsong && Room.CurrentRoom.Songs[0] != 10000);
                if (incon)
                {
                    MusicManager.Instance.UpdateSongStar(room.RoomInfo.gamemode, room.Songs[0], room.RoomInfo.diff, data.star_num);
                }
                Room.GetRoomSongListReq();
            }
            else
            {
                _shareBtn.SetActive(true);
            }
        }
        else
        {
            // A replay cannot be saved or shared again from here.
            _saveBtn.SetActive(false);
            _shareBtn.SetActive(false);
        }

        // Applied last, so a forced guide hides both buttons whatever the room kind decided.
        if (Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            _saveBtn.SetActive(false);
            _shareBtn.SetActive(false);
        }

        _selfgrid.Reposition();

        // The reveal coroutine runs on _grid's MonoBehaviour, as does every nested playanim and
        // the countdown.
        _grid.StartCoroutine(animation());
    }

    /// <summary>
    /// Closes this window and returns to the room. A replay ends, rejoining the guide flow or
    /// changing to the Community scene. A running KTV next song is left alone. Otherwise the
    /// recorder is cleared, the room kind chooses the follow-up request, and the game window
    /// closes.
    /// </summary>
    protected void OnClickOK(GameObject go)
    {
        if (_btncloseclick)
            return;
        _btncloseclick = true;
        UIManager.CloseWindow(ConfigData.winName, true);

        Room.WaitingRoomAutoReady();

        SceneManager.Instance.CurrentController.SetSceneVisible(true);

        // If a sound effect is still sounding, a random background track starts; otherwise
        // background 1 plays.
        var lasteffectlen = SoundController.Instance.EffectAudio.getLastEffectTime();
        if (lasteffectlen > 0)
        {
            SoundController.Instance.PlayRandomBackground(0);
        }
        else
        {
            SoundController.Instance.PlayBackground(1);
        }

        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            if (Singleton<DanceMovieMgr>.Instance.IsGuide || Singleton<GuideManager>.Instance.IsForceGuiding)
            {
                //退出回放的时候，获取下房间信息，不然下一次打开广场的时候是lock的，导致无法邀请或者强制抢麦
                Room.GetRoomSlotReq();
                Singleton<GameRecordManager>.Instance.SetRecorder(null);
                Singleton<GameRecordManager>.Instance.PlayRecorderEnd();
                Room.CurrentRoom.RoomInfo.randmusic = true;
            }
            else
            {
                // The scene change reopens earlier windows through ChangeSceneFinish once loading
                // ends.
                SceneManager.Instance.ChangeScene("Community", ChangeSceneFinish);
                // The replay's game window goes with it, as a room's does when the room waits again.
                Room replayed = Singleton<GameRecordManager>.Instance.Room;
                if (replayed != null && replayed.Game != null)
                {
                    UIManager.CloseWindow(replayed.Game.name, true);
                }
                // Its roles go too, and with the last of them their chat bubbles' window (WaitingRoomChatBubble).
                if (replayed != null)
                {
                    replayed.ClearRoles();
                }

                Singleton<GameRecordManager>.Instance.SetRecorder(null);
                Singleton<GameRecordManager>.Instance.PlayRecorderEnd();
                
            }
            
        }
        else if (UIManager.GetWindow("SingGameWindow") != null && UIManager.GetWindow("SingGameWindow").IsOpen())
        {
            // A KTV queue's next song began while this result showed: its recorder and its game go on.
        }
        else
        {
            Singleton<GameRecordManager>.Instance.SetRecorder(null);
            // In a SHOW room, slot info is refreshed. When the own UID is the room master, the
            // client also sends ROOM_MASTER_CLOSE, the packet other clients handle in
            // OnRoomMasterClose.
            if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_SHOW)
            {
                Room.GetRoomSlotReq();
                if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
                {
                    var req = new CS_PacketRoomMasterCloseReq();
                    req.id1 = PacketID.ROOM_PROTOCOL;
                    req.id2 = PacketID2.ROOM_MASTER_CLOSE;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                }
            }
            else if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE)
            {
                // A guild battle room is left at once, and background 1 is restarted.
                Room.LeaveRoomReq(null);
                SoundController.Instance.PlayBackground(1);
            }
            else
            {
                Room.CurrentRoom.ResetSingRoom();
            }

            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
            // The room waits again: the game's window goes, uncovering the waiting room.
            if (Room.CurrentRoom != null && Room.CurrentRoom.Game != null)
            {
                UIManager.CloseWindow(Room.CurrentRoom.Game.name, true);
            }
        }
    }
    /// <summary>
    /// Scene-change callback: reopens the windows UIManager kept for the return.
    /// </summary>
    private void ChangeSceneFinish()
    {
        UIManager.ReturnOpenWindow();
    }
    /// <summary>
    /// Under the "taiguo" sdk it takes a screenshot in place of the invite window. The effect, the
    /// countdown and the touch-effect layer are stopped or hidden first, so the window stays open
    /// and clean for the capture. ResultScreenSnapshot is started by name on GameUpdater.
    /// </summary>
    protected void OnClickShare(GameObject go)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            _effect.HideEffect();
            _grid.StopCoroutine(tickdownCoroutine);
            TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);
            var filename = "test.jpg";

            GameUpdater.Instance.StartCoroutine("ResultScreenSnapshot", filename);

        }
        else
        {
            UIManager.OpenWindow("InviteNaiveBoyWindow");
        }
    }
    /// <summary>
    /// Stores the own favorite degree on the recorder, then saves. For KTV it first writes each
    /// audio setting's default: sliders are normalised to 0..1 with InverseLerp, so min 0, max 200,
    /// default 100 gives 0.5; switches compare the default with 1. Guild battles save through
    /// GuildBattleMgr.
    /// </summary>
    protected void OnClickSave(GameObject go)
    {
        Singleton<GameRecordManager>.Instance.CurRecorder.setHotGoals(_selfhotgoals);
        if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            VideoSoundSet unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume");
            float normalized = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.voice = normalized;
            unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume");
            normalized = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.accompany = normalized;
            unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
            normalized = Mathf.InverseLerp(unit.mini_val, unit.max_val, unit.default_val);
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.reverbNum = normalized;
            unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch");
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.surround = unit.default_val == 1;
            unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_sfx");
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.embellish = unit.default_val == 1;
            unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type");
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.reverb = (int)unit.default_val;
            unit = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_change");
            ((SingGameRecorder)Singleton<GameRecordManager>.Instance.CurRecorder)._ktvGameRecord.voiceChange = (int)unit.default_val;
        }
        if (Room.CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE)
        {
            if (Singleton<GuildBattleMgr>.Instance.SaveRec(null))
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(212));
        }
        else if (Singleton<GameRecordManager>.Instance.CurRecorder.Save(null))
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(212));
        }
    }

    /// <summary>
    /// Adds a new EffectTarget to the background's "eft" child and shows effect 48. Each call adds
    /// another component.
    /// </summary>
    protected void addBGEffect()
    {
        var go = Helper.GetGo(_mybg, "eft");
        var eboj = go.AddComponent<EffectTarget>();
        eboj.setEffectId(48);
        eboj.ShowEffect();
    }

    /// <summary>
    /// Plays a state on layer 0 and waits one frame so the state info reflects the new state. It
    /// then waits until normalizedTime reaches 1, the end of the first pass; a looping state also
    /// ends there because normalizedTime keeps rising.
    /// </summary>
    IEnumerator playanim(Animator animator, string anim)
    {
        animator.Play(anim, 0);
        yield return null;

        var info = animator.GetCurrentAnimatorStateInfo(0);
        while (info.normalizedTime < 1f)
        {
            yield return 0;
            info = animator.GetCurrentAnimatorStateInfo(0);
        }
    }

    /// <summary>
    /// Counts the score label up from 0 in steps over about 1.5 seconds: 1.5 / 0.0625 = 24 steps.
    /// For 1000 the step is 41, and the 25th tick (1025) is clamped to 1000. Scores under 24 step
    /// by 1, and a score of 0 ends after one tick.
    /// </summary>
    IEnumerator soretick()
    {
        var tickdelay = 0.0625f;
        var totaltime = 1.5f;

        // The label must already hold the plain number written by UpdateUI, or int.Parse throws.
        int myhotgoals = int.Parse(_myScore.text);
        int tickcount = (int)(totaltime / tickdelay);
        int minus = (myhotgoals) / tickcount;
        if (minus == 0)
            minus = 1;

        int temp = 0;

        _myScore.gameObject.SetActive(true);
        _myScore.text = "0";

        do
        {
            yield return new WaitForSeconds(tickdelay);
            temp += minus;
            if (temp > myhotgoals)
                temp = myhotgoals;
            _myScore.text = temp.ToString();
            SoundController.Instance.PlaySoundEffect(2041);
        } while (temp != myhotgoals);
    }

    /// <summary>
    /// Reveals the results in sequence: background and title first. Outside KTV it then shows rank
    /// rows and item animations, the detail panel, and flips the bonus labels. KTV plays the
    /// sing-info cycle instead. Both paths end with the album or gift window, the buttons, the star
    /// bits and the countdown.
    /// </summary>
    IEnumerator animation()
    {
        _myResult.transform.localPosition = _myResultStartPos;
        _buttons.transform.localPosition = _buttonsStartPos;

        _mybg.SetActive(false);
        _myratebg.SetActive(false);
        _myscoretitle.SetActive(false);
        _myexpbg.SetActive(false);
        _mytilibg.SetActive(false);
        _mycoinbg.SetActive(false);
        _myqinmidubg.SetActive(false);

        List<Transform> children = new List<Transform>();

        _mybg.SetActive(true);
        addBGEffect();
        yield return _grid.StartCoroutine(playanim(_myAnimator, "main_title"));

        children.Clear();
        if (_roomkind != ROOMKIND.ROOMKIND_KTV)
        {
            foreach (Transform t in _grid.transform)
            {
                t.gameObject.SetActive(false);
                children.Add(t);
            }
            // A descending string sort by row name, so with rows "0".."3" the last row appears
            // first, one every 0.3 seconds.
            children.Sort((x, y) => { int play_index = y.gameObject.name.CompareTo(x.gameObject.name); return play_index; });

            YieldInstruction wait = new WaitForSeconds(0.3f);
            foreach (Transform t in children)
            {
                t.gameObject.SetActive(true);
                yield return wait;
            }

            yield return null;

            foreach (ResultItem t in _items)
            {
                yield return _grid.StartCoroutine(playanim(t._animator, "main_save"));
            }

            yield return _grid.StartCoroutine(playanim(_myAnimator, "detail_in"));
            soretick();
            // Two flips, 0.5 seconds apart, show each pair's second label and then restore the
            // first. Stamina flips only when its row is visible and one of its labels is active.
            for (var i = 0; i < 2; i++)
            {
                yield return new WaitForSeconds(0.5f);
                _coin1.gameObject.SetActive(!_coin1.gameObject.activeSelf);
                _coin2.gameObject.SetActive(!_coin2.gameObject.activeSelf);

                _exp1.gameObject.SetActive(!_exp1.gameObject.activeSelf);
                _exp2.gameObject.SetActive(!_exp2.gameObject.activeSelf);

                if (_mytilibg.activeSelf &&
                    (_tili1.gameObject.activeSelf || _tili2.gameObject.activeSelf))
                {
                    _tili1.gameObject.SetActive(!_tili1.gameObject.activeSelf);
                    _tili2.gameObject.SetActive(!_tili2.gameObject.activeSelf);
                }

                if (_qinmidu1.gameObject.activeSelf || _qinmidu2.gameObject.activeSelf || _petexp1.gameObject.activeSelf || _babyactivity1.gameObject.activeSelf)
                {
                    _qinmidu1.gameObject.SetActive(!_qinmidu1.gameObject.activeSelf);
                    _qinmidu2.gameObject.SetActive(!_qinmidu2.gameObject.activeSelf);

                    _petexp1.gameObject.SetActive(!_petexp1.gameObject.activeSelf);
                    _babyactivity1.gameObject.SetActive(!_babyactivity1.gameObject.activeSelf);
                }
            }


        }
        else
        {
            yield return _grid.StartCoroutine(playanim(_myAnimator, "detail_in"));
            yield return _grid.StartCoroutine(playanim(_buttonAnimator, "buttons_in"));
            soretick();
            // When an album choice is pending, the album request is sent once and the flag
            // cleared. Otherwise the KTV gift window opens. The same check repeats at each later
            // stage.
            if (Globals.Instance._choosingAlbum)
            {
                Singleton<GameNetHandler>.Instance.GetKTVUserAlbumReq();
                Globals.Instance._choosingAlbum = false;
            }
            else
            {
                UIManager.OpenWindow("PamperKtvGiftWindow");
            }
            string gift_text = Helper.GetLanguage(9303);
            // Three cycles of four 0.5-second phases: top hot, gifts, likes, dislikes. Each phase
            // drives its own animator bool and clears the one before.
            for (int i = 0; i < 3; i++)
            {
                _labelHot.gameObject.SetActive(true);
                _labelGift.text = string.Empty;
                _labelLike.text = string.Empty;
                _labelDislike.text = string.Empty;
                _singInfoAnim.SetBool("ShowTopHot", true);

                yield return new WaitForSeconds(0.5f);

                _labelHot.gameObject.SetActive(false);
                _labelGift.text = gift_text;
                _labelLike.text = string.Empty;
                _labelDislike.text = string.Empty;
                _singInfoAnim.SetBool("ShowTopHot", false);
                _singInfoAnim.SetBool("ShowStat0", true);

                yield return new WaitForSeconds(0.5f);

                _labelLike.text = Helper.GetLanguage(9305);
                _labelGift.gameObject.SetActive(false);
                _labelDislike.gameObject.SetActive(false);
                _singInfoAnim.SetBool("ShowStat0", false);
                _singInfoAnim.SetBool("ShowStat1", true);

                if (Globals.Instance._choosingAlbum)
                {
                    Singleton<GameNetHandler>.Instance.GetKTVUserAlbumReq();
                    Globals.Instance._choosingAlbum = false;
                }
                else
                {
                    UIManager.OpenWindow("PamperKtvGiftWindow");
                }

                yield return new WaitForSeconds(0.5f);

                _labelLike.gameObject.SetActive(false);
                _labelDislike.text = Helper.GetLanguage(9304);
                _singInfoAnim.SetBool("ShowStat1", false);
                _singInfoAnim.SetBool("ShowStat2", true);
                if (Globals.Instance._choosingAlbum)
                {
                    Singleton<GameNetHandler>.Instance.GetKTVUserAlbumReq();
                    Globals.Instance._choosingAlbum = false;
                }
                else
                {
                    UIManager.OpenWindow("PamperKtvGiftWindow");
                }

                yield return new WaitForSeconds(0.5f);

                _labelGift.text = string.Empty;
                _labelLike.text = string.Empty;
                _labelDislike.text = string.Empty;
                _singInfoAnim.SetBool("ShowStat2", false);
            }

            yield return new WaitForSeconds(0.5f);
        }

        if (Globals.Instance._choosingAlbum)
        {
            Singleton<GameNetHandler>.Instance.GetKTVUserAlbumReq();
            Globals.Instance._choosingAlbum = false;
        }
        else
        {
            UIManager.OpenWindow("PamperKtvGiftWindow");
        }
        yield return _grid.StartCoroutine(playanim(_buttonAnimator, "buttons_in"));

        // Lights the stars whose bits are set in the own record's star_desc, on top of those
        // UpdateUI lit from star_num.
        for (var i = 0; i < 3; i++)
        {
            var bonus = 1 << i;
            // Stars come from the own record picked by selfIndex.
            if ((_selfRecord.star_desc & bonus) != 0)
            {
                _stars[i].SetActive(true);
            }
        }

        // tickdownCoroutine keeps the running countdown so share can stop it.
        if (_tickDownLabel)
        {
            tickdownCoroutine = tickdown(_autoclosetime);
            _grid.StartCoroutine(tickdownCoroutine);
        }

    }



    /// <summary>
    /// Shows every value from sec down to 0, one per second, then calls OnClickOK. For 10 that is
    /// 11 labels over about 11 seconds.
    /// </summary>
    private IEnumerator tickdown(int sec)
    {
        int tick = sec;
        _tickDownLabel.gameObject.SetActive(true);
        while (tick >= 0)
        {
            _tickDownLabel.text = string.Format(Helper.GetLanguage(2327), tick);
            tick--;
            yield return new WaitForSeconds(1.0f);
        }

        OnClickOK(null);
    }

    /// <summary>
    /// Guide operation 2 starts a countdown. It is not stored in tickdownCoroutine, so share cannot
    /// stop it. args[0] must be a boxed int.
    /// </summary>
    private void GuideSpecialOperation(object[] args)
    {
        int operationtype = (int)args[0];
        if (operationtype == 2)
        {
            _grid.StartCoroutine(tickdown(_autoclosetime));
        }

    }


    /// <summary>
    /// Builds the mode tip from the live or replay room. KTV shows the first song's name and a
    /// fixed suffix. Other rooms add a mode text at 380 plus gamemode % 100 and a difficulty text
    /// at 123 plus diff; for example gamemode 102 gives text 382.
    /// </summary>
    protected virtual void setGameModeTipLabel()
    {
        Room room = !Singleton<GameRecordManager>.Instance.IsReplay ?
            Room.CurrentRoom : Singleton<GameRecordManager>.Instance.Room;
        if ((int)room.RoomInfo.roomkind == (int)ROOMKIND.ROOMKIND_KTV)
        {
            string songName = MusicManager.Instance.GetSingSongData((uint)room.Songs[0]).Name;
            string name =songName+ "-" + Helper.GetLanguage(8050);
            _gamemodetip.text = name;
        }
        else
        {
            string songName = MusicManager.Instance.GetDanceSongData((uint)room.RoomInfo.musicid).Name;
            string modedesc = Helper.GetLanguage((int)room.RoomInfo.gamemode % 100 + 380);
            string diffdesc = Helper.GetLanguage(123 + room.RoomInfo.diff);
            string name = songName+"-"+modedesc + diffdesc;
            // Only classic mode appends the speed text at 126 plus speed. Crazy mode and any other
            // mode keep the name as built.
            switch ((int)room.RoomInfo.gamemode % 100)
            {
                case (int)GAMEMODE.GAMEMODE_CRAZY:
                    {
                        break;
                    }
                case (int)GAMEMODE.GAMEMODE_CLASSIC:
                    {
                        string gamespeed = Helper.GetLanguage(126 + room.RoomInfo.speed);
                        name = name + gamespeed;
                        break;
                    }
            }

            _gamemodetip.text = name;
        }
        
    }

}
