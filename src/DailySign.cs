/*
 * A popup window that shows a month of daily sign-in rewards and lets the player claim today's
 * reward. OnInit registers handlers for the sign-info and claim replies. OnOpen binds the widgets,
 * loads the reward table and asks the server for sign state. Each reply updates _signday and
 * _signed_today and then calls setUI, which rebuilds the grid through setDayCell. Clicking today's
 * cell sends a claim request, and the success reply advances the state locally. Every frame,
 * OnUpdate shows today's highlight effect only while it lies inside the mask.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DailySign : UIWindow
{
    private UILabel _title;
    /// <summary>
    /// Number of days already signed this month; it also serves as the zero-based slot of the next
    /// claimable day.
    /// </summary>
    private int _signday;
    private bool _signed_today;
    private UIScrollView _scview;
    private UIProgressBar _bar;
    private TableUISet _reward;
    private TableUISet _line;
    private List<BELROREN.SignInfo> _cfg;
    /// <summary>
    /// Highlight effect on today's claimable cell; it stays null when there is nothing left to
    /// claim.
    /// </summary>
    private EffectTarget _ef;
    /// <summary>
    /// Clip area used by checkEffectPos to decide whether _ef is visible.
    /// </summary>
    private UIWidget _mask;
    /// <summary>
    /// Starts true, and the first setUI clears it, so the auto-scroll runs once per window instance
    /// because nothing sets it back.
    /// </summary>
    private bool _autoattach = true;

    protected override void OnInit()
    {
        // These handlers only run for replies that carry the same id pair the request methods
        // send.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_SIGN_INFO, new BELROREN.HandleMsgCallback(OnDailySignRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_SIGN_GET, new BELROREN.HandleMsgCallback(OnGotDailySignRewardRes));
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_SIGN_INFO, new BELROREN.HandleMsgCallback(OnDailySignRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_SIGN_GET, new BELROREN.HandleMsgCallback(OnGotDailySignRewardRes));
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(new object[0]);
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        _title = this.GetChildComponent<UILabel>("mask/Title");
        _scview = this.GetChildComponent<UIScrollView>("mask/Board/Scroll View");
        _bar = this.GetChildComponent<UIProgressBar>("mask/Board/Scroll Bar");
        // TableUISet calls setDayCell for each slot index when setData gives it a count.
        _reward = new TableUISet(GetChild("mask/Board/Scroll View/Container"), new Action<int, GameObject>(setDayCell));
        _line = new TableUISet(GetChild("mask/Board/Scroll View/Line"), null);
        _mask = this.GetChildComponent<UIWidget>("mask/mask");
        // _cfg must be loaded before the info request goes out, because the reply handler indexes
        // _cfg through setUI.
        InitData();
        RequestDailySignInfo();
        StartUpdate();
    }

    protected override void OnClose()
    {
        // A day's item tried on from a cell (RoleDressingWindow, with its role boards) goes with the board.
        BELROREN.UIManager.CloseWindow("RoleDressingWindow", true);
        base.OnClose();
    }

    protected override bool OnUpdate(float time)
    {
        // Runs every frame after StartUpdate, so the effect reacts to scrolling.
        checkEffectPos();
        return false;
    }

    private void InitData()
    {
        _cfg = new List<BELROREN.SignInfo>();
        _cfg.AddRange(Singleton<DataManager>.Instance._signInfoDatas.GetUnits().Values);
        // Sorts by ascending id, so list position matches the day order: slot 0 is day 1.
        _cfg.Sort((a, b) => a.id >= b.id ? 1 : -1);
        DateTime now = DateTime.Now;
        int daysInMonth = DateTime.DaysInMonth(now.Year, DateTime.Now.Month);
        // Trims the table to the current month, so 31 entries in a 30-day month become 30.
        while (_cfg.Count > daysInMonth)
        {
            _cfg.RemoveAt(_cfg.Count - 1);
        }
    }

    private void onCloseClick(GameObject o)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowCommunityEffect, MsgAction.MA_ShowCommunityEffect, null);
        TopUI.Instance.Show(new TopName[] { TopName.HeadPortrait, TopName.HorseLamp, TopName.Riches, TopName.MusicBox, TopName.HorseLamp });
        BELROREN.UIManager.OpenWindow("SmallChatBoard", new object[0]);
        BELROREN.UIManager.ReturnOpenWindow();
    }

    private void setUI(bool save = false)
    {
        _title.text = string.Format(Helper.GetLanguage(9053), DateTime.Now.Month, _signday);
        // Cleared before the cells are rebuilt, so a stale effect from an earlier build is not
        // tracked once today is signed.
        _ef = null;
        _reward.setData(_cfg.Count);
        // This is one less than the row count: 30 days give (29)/5 = 5, against 6 rows of 5.
        _line.setData((_cfg.Count - 1) / 5);
        // A claim refresh passes save=true to keep the scroll position, while the info reply
        // resets it.
        if (!save)
        {
            _scview.ResetPosition();
        }
        // Scrolls to the row of the day the player should look at. That is the next day to claim,
        // or the last signed day if today is done.
        if (_autoattach)
        {
            int day = _signday;
            if (!_signed_today)
            {
                day++;
            }
            _autoattach = false;
            if (day == 0)
            {
                _bar.value = 0f;
            }
            else
            {
                Bounds bounds = _scview.bounds;
                float viewHeight = _scview.panel.clipRange.w;
                // Rows are 1-based, five days each. With _signday 12 and today unsigned, day 13
                // gives row 3, and 30 days give rowCount 6 and bottomRow 5.
                int row = (day - 1) / 5 + 1;
                int rowCount = (_cfg.Count - 1) / 5 + 1;
                int topRows = 2;
                int bottomRow = rowCount - 1;
                // Rows 1–2 pin to the top, and rows from bottomRow onward pin to the bottom.
                if (row <= topRows)
                {
                    _bar.value = 0f;
                }
                else if (row >= bottomRow)
                {
                    _bar.value = 1f;
                }
                else
                {
                    float contentHeight = bounds.size.y;
                    float rowHeight = contentHeight / rowCount;
                    // For row 3 this scrolls one row height, taken as a fraction of the scrollable
                    // overflow (content minus view height).
                    _bar.value = (row - topRows) * rowHeight / (contentHeight - viewHeight);
                }
            }
        }
    }

    private void setDayCell(int slot, GameObject root)
    {
        BELROREN.SignInfo info = _cfg[slot];
        GameObject bg = Helper.GetGo(root, "bg");
        GameObject gray = Helper.GetGo(root, "gray");
        GameObject cell;
        // Slots below _signday are days already claimed. With _signday 3, slots 0–2 use the gray
        // variant.
        if (slot < _signday)
        {
            bg.SetActive(false);
            gray.SetActive(true);
            cell = gray;
        }
        else
        {
            bg.SetActive(true);
            gray.SetActive(false);
            cell = bg;
        }
        // The button, effect, sound, VIP badge, fragment mark and count label are looked up inside
        // whichever variant is active, so both variants need these children.
        UIButton button = cell.GetComponent<UIButton>();
        EffectTarget effect = cell.GetComponent<EffectTarget>();
        SoundEffect sound = cell.GetComponent<SoundEffect>();
        GameObject got = Helper.GetGo(root, "get");
        UITexture icon = Helper.GetElement<UITexture>(root, "icon");
        UISprite vipBg = Helper.GetGo(cell, "vipbg").GetComponent<UISprite>();
        UILabel vipLabel = Helper.GetElement<UILabel>(cell, "vipbg/vip");
        GameObject fragmentMark = Helper.GetGo(cell, "spr_fragment");
        UILabel numLabel = Helper.GetElement<UILabel>(cell, "numLab");

        // Claimed days also show the "get" mark and a black icon.
        if (slot < _signday)
        {
            got.SetActive(true);
            icon.color = Color.black;
        }
        else
        {
            got.SetActive(false);
            icon.color = Color.white;
        }

        if (info.viplevel > 0)
        {
            vipBg.gameObject.SetActive(true);
            vipLabel.text = string.Format("V{0}", info.viplevel);
        }
        else
        {
            vipBg.gameObject.SetActive(false);
        }

        int itemid;
        // The reward id depends on the player's gender. Gender.Boy takes the male reward, and any
        // other value takes the female one.
        if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            itemid = info.male_rewardid;
        }
        else
        {
            itemid = info.female_rewardid;
        }

        Item item = ItemDataManager.Instance.GetItem(itemid);
        // For item type 12, the id is looked up in fragment data. The preview and alpha textures
        // then come from the fragment's target item, and the fragment mark is shown.
        if (item.Type == 12)
        {
            BELROREN.FragInfo fragment = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(itemid, true);
            Item target = ItemDataManager.Instance.GetItem(fragment.targetid);
            icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + target.Avatar + ".png"));
            UITextureAlpha alpha = icon.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
            {
                alpha = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + target.Avatar + ".png")));
            fragmentMark.SetActive(true);
        }
        else
        {
            icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
            UITextureAlpha alpha = icon.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
            {
                alpha = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
            fragmentMark.SetActive(false);
        }
        icon.MakePixelPerfect();
        icon.transform.localScale = new Vector3(0.8f, 0.8f, 1f);

        // The count label is only written when a preview texture loaded. For bag types other than
        // 1 and 2 it is left unchanged. For bag type 2, a cnt of -1 gets its own text instead of a
        // number.
        if (icon.mainTexture != null)
        {
            if (item.BagType == 1u)
            {
                numLabel.text = info.cnt.ToString();
            }
            else if (item.BagType == 2u)
            {
                if (info.cnt == -1)
                {
                    numLabel.text = Helper.GetLanguage(123);
                }
                else
                {
                    numLabel.text = info.cnt + Helper.GetLanguage(4113);
                }
            }
        }

        // Only the first unclaimed slot counts, and only while today is unsigned. Only that cell
        // gets the effect, the claim click and the entry pushed under "dailysign".
        if (!_signed_today && slot == _signday)
        {
            effect.ShowEffect(0f);
            sound.soundID = 2023u;
            _ef = effect;
            UIEventListener.Get(button.gameObject).onClick = go => RequestDailySign();
            // The amount passed to gainItems is cnt for bag type 1 and 1 for every other bag type.
            if (item.BagType == 1u)
            {
                Singleton<AliCollection>.Instance.Push("dailysign", () => AliCollection.gainItems(Helper.GetLanguage(2009), itemid, info.cnt));
            }
            else
            {
                Singleton<AliCollection>.Instance.Push("dailysign", () => AliCollection.gainItems(Helper.GetLanguage(2009), itemid, 1));
            }
        }
        else
        {
            effect.HideEffect();
            sound.soundID = 2007u;
            // Every other cell, claimed or future, only previews its item. It opens role dressing
            // with the item and passes a callback that opens the item tip with its name and tip.
            UIEventListener.Get(button.gameObject).onClick = go =>
            {
                Helper.OpenRoleDressing(item, () =>
                {
                    BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), new object[] { item.Name, item.Tip, false, null });
                });
            };
        }
    }

    private void OnDailySignRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketSignInfoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketSignInfoRes>(ms);
        _signday = res.signday;
        _signed_today = res.signed_today;
        // The info reply always resets the scroll position; the first call also runs the one-time
        // auto-scroll.
        setUI(false);
    }

    private void OnGotDailySignRewardRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketSignGetRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketSignGetRes>(ms);
        // A failed claim leaves the state, red dot and pushed "dailysign" entry as they were.
        if (Helper.CheckServerErrorCode(res.res))
        {
            Singleton<RedDotManager>.Instance.HideRedDot(BELROREN.REDPOINT.REDPOINT_SIGN);
            // Advances the state locally instead of asking for sign info again. _signday now
            // points past the claimed slot, so the cell at the old _signday turns gray.
            _signday++;
            _signed_today = true;
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
            // Keeps the scroll position; _autoattach is already false, so no re-scroll happens.
            setUI(true);
            Singleton<AliCollection>.Instance.Pop("dailysign");
        }
    }

    private void RequestDailySign()
    {
        BELROREN.CS_PacketSignGetReq req = new BELROREN.CS_PacketSignGetReq();
        req.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        req.id2 = BELROREN.PacketID2.GAME_SIGN_GET;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketSignGetReq>(req);
    }

    private void RequestDailySignInfo()
    {
        BELROREN.CS_PacketSignInfoReq req = new BELROREN.CS_PacketSignInfoReq();
        req.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        req.id2 = BELROREN.PacketID2.GAME_SIGN_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketSignInfoReq>(req);
    }

    private void scViewBeginMove()
    {
    }

    private void scViewEndMove()
    {
    }

    private void checkEffectPos()
    {
        if (_ef)
        {
            // Moves the effect's position into the mask's local space and tests points 50 units
            // above and below it. The effect shows only when both points lie inside the mask, and
            // it is toggled only when its state changes.
            Vector3 local = _mask.transform.InverseTransformPoint(_ef.transform.position);
            Vector3 bottom = local + Vector3.down * 50f;
            Vector3 top = local + Vector3.up * 50f;
            Bounds bounds = _mask.CalculateBounds();
            if (bounds.Contains(bottom) && bounds.Contains(top))
            {
                if (!_ef.effect.activeSelf)
                {
                    _ef.ShowEffect(0f);
                }
            }
            else if (_ef.effect.activeSelf)
            {
                _ef.HideEffect();
            }
        }
    }
}
