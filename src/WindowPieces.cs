using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The 1v1 dance arena window; other windows borrow its countdown ticks.
/// </summary>
public class DanceGame1v1Window : UIWindow
{
    /// <summary>
    /// Calls fun every time seconds (real time), num counting the calls, until it has been
    /// called count times. The owner calls update every frame.
    /// </summary>
    public class Tick
    {
        public Action fun;
        public int num;
        private float _time;
        private int _count;
        private float _next;

        public Tick(float time, Action fun, int count = 1)
        {
            this._time = time;
            this.fun = fun;
            this._count = count;
            this._next = Time.realtimeSinceStartup + time;
        }

        public void update()
        {
            while (num < _count && Time.realtimeSinceStartup >= _next)
            {
                _next += _time;
                if (fun != null)
                {
                    fun();
                }
                num++;
            }
        }
    }
}

/// <summary>
/// The ladder badge of a player: the badge of the ladder level and its stars.
/// </summary>
public class GameBadgeCell : MonoBehaviour
{
    private int _level;
    private int _star;

    /// <summary>
    /// The badge of the level that the ladder points reach.
    /// </summary>
    public void SetExp(int exp)
    {
        BELROREN.LadderLevellist info = Singleton<BELROREN.LadderMgr>.Instance.GetLadderLevelInfoByExp(exp);
        if (info != null)
        {
            SetData(info.level, info.star);
        }
    }

    /// <summary>
    /// A star count below 0 shows the badge without stars.
    /// </summary>
    public void SetData(int level, int star)
    {
        _level = level;
        _star = star;
        UISprite badge = GetComponent<UISprite>();
        if (badge != null)
        {
            badge.spriteName = "huizhang_" + level;
        }
    }
}

/// <summary>
/// The log of comments and praises of the player's media; other lists of comments use its rows,
/// its row heights and its time texts.
/// </summary>
public class CommentAndPraiseLogWindow : UIWindow
{
    /// <summary>
    /// How old a comment is, from its time in seconds since 1970.
    /// </summary>
    public static string GetTimeText(long date)
    {
        long gap = (long)Singleton<Client>.Instance.ServerTime - date;
        return Helper.GetTimeGapString((int)Math.Max(gap, 0));
    }

    /// <summary>
    /// Measures the height a row takes for a text, with the row element's label.
    /// </summary>
    public class CalcHeight
    {
        private UIWidget _element;
        private UILabel _label;

        public CalcHeight(UIWidget element)
        {
            _element = element;
            _label = element.GetComponentInChildren<UILabel>();
        }

        public int getHeight(string text)
        {
            if (_label == null)
                return _element.height;
            int margin = _element.height - _label.height;
            _label.text = text;
            return _label.height + margin;
        }
    }

    /// <summary>
    /// A row of the log: who, what and when.
    /// </summary>
    public class PraiseRecord : TableView.ElementBase
    {
        public UILabel _name;
        public UILabel _time;
        public UILabel _content;

        public override void setObject(GameObject _o)
        {
            base.setObject(_o);
            _name = Helper.GetElement<UILabel>(root, "name");
            _time = Helper.GetElement<UILabel>(root, "time");
            _content = Helper.GetElement<UILabel>(root, "content");
        }

        public override void reset()
        {
            base.reset();
            _name.text = string.Empty;
            _time.text = string.Empty;
            _content.text = string.Empty;
        }
    }
}

/// <summary>
/// The dance movie overlay of a game: the DanceMovie rows of the current movie type play one after
/// another in the order of their time, each on the window's child of its uiname (talk, finger, ring).
/// </summary>
public class DanceMovieWindow : UIWindow
{
    private List<DanceMovieConfigCell> _cells = new List<DanceMovieConfigCell>();
    private Dictionary<DanceMovieConfigCell.UIName, DanceMovieAction> _actions = new Dictionary<DanceMovieConfigCell.UIName, DanceMovieAction>();
    private int _next;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        if (_actions.Count == 0)
        {
            _actions[DanceMovieConfigCell.UIName.talk] = new DanceMovieTalk(GetChild("talk"), OnActionEnd);
            _actions[DanceMovieConfigCell.UIName.finger] = new DanceMovieFinger(GetChild("finger"), OnActionEnd);
            _actions[DanceMovieConfigCell.UIName.ring] = new DanceMovieRing(GetChild("ring"), OnActionEnd);
        }
        foreach (DanceMovieAction action in _actions.Values)
        {
            GetChild(action.uiname.ToString()).SetActive(false);
        }
        DanceMovieConfigCell.GameType type = Singleton<DanceMovieMgr>.Instance.gamemovietype;
        _cells.Clear();
        foreach (BELROREN.DanceMovie row in Singleton<DataManager>.Instance._DanceMovie.GetUnits())
        {
            if (row.mode != type.ToString())
                continue;
            DanceMovieConfigCell cell = new DanceMovieConfigCell();
            cell.gametype = type;
            cell.time = row.time;
            cell.timelen = row.timelen;
            cell.uiname = (DanceMovieConfigCell.UIName)Enum.Parse(typeof(DanceMovieConfigCell.UIName), row.uiname);
            cell.movetrace = new List<Vector3>();
            foreach (string point in row.movetrace.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] xyz = point.Split(',');
                cell.movetrace.Add(new Vector3(float.Parse(xyz[0], CultureInfo.InvariantCulture), float.Parse(xyz[1], CultureInfo.InvariantCulture), xyz.Length > 2 ? float.Parse(xyz[2], CultureInfo.InvariantCulture) : 0));
            }
            cell.movetime = row.movetime;
            cell.type = row.type;
            cell.ext = row.ext;
            cell.speed = row.speed > 0 ? row.speed : 1;
            cell.voice = row.voice;
            cell.close = row.close;
            _cells.Add(cell);
        }
        _cells.Sort((a, b) => a.time.CompareTo(b.time));
        _next = 0;
        PlayNext();
    }

    private void PlayNext()
    {
        if (_next >= _cells.Count)
            return;
        DanceMovieConfigCell cell = _cells[_next++];
        DanceMovieAction action = _actions[cell.uiname];
        action.setCfg(cell);
        action.beginMove();
    }

    private void OnActionEnd(DanceMovieAction action)
    {
        if (IsOpen())
            PlayNext();
    }

    /// <summary>
    /// Lets taps through to the window below: the overlay's colliders are turned off.
    /// </summary>
    public void AutoHideCollider()
    {
        if (Root == null)
            return;
        foreach (Collider c in Root.GetComponentsInChildren<Collider>(true))
        {
            c.enabled = false;
        }
    }
}

/// <summary>
/// Feeding a baby in the couple house: the foods the bag holds (small type SMALLTYPE_BABYFOOD), each a row named by its
/// item code under Mask/Board/Grid, whose tap feeds the house's baby (SOCIAL_COUPLE_BABY_FEED; the house shows it); its
/// close button hides it and shows the house's roles and babies again, as the feed button hid them.
/// </summary>
public class BabyFeedWindow : UIWindow
{
    public bool isShow
    {
        get { return IsOpen(); }
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("Mask/Board/btn_close")).onClick = go => closeWin();
        ShowFoods();
    }

    private void ShowFoods()
    {
        ShowBagRows(GetChild("Mask/Board/Grid"), BELROREN.SMALLTYPE.SMALLTYPE_BABYFOOD, Feed);
    }

    /// <summary>
    /// The rows of the grid named by the item codes of that small type: those the bag holds shown, a tap handing on
    /// the item's code (the feed and play windows' lists).
    /// </summary>
    internal static void ShowBagRows(GameObject grid, BELROREN.SMALLTYPE smalltype, Action<int> tap)
    {
        foreach (Item item in ItemDataManager.Instance.GetItems(1, (int)smalltype))
        {
            GameObject row = grid.transform.Find(item.ID.ToString()).gameObject;
            row.SetActive(BagDataManager.Instance.CheckHasItem(item.ID));
            int code = item.ID;
            UIEventListener.Get(row).onClick = go => tap(code);
        }
    }

    private void Feed(int food)
    {
        BELROREN.CS_PacketBabyFeedReq req = new BELROREN.CS_PacketBabyFeedReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BABY_FEED;
        req.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        req.itemcode = food;
        req.itemcnt = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void showWin()
    {
        if (Root != null)
            Root.SetActive(true);
        ShowFoods();
    }

    public void closeWin()
    {
        if (Root != null)
            Root.SetActive(false);
        CameraControl.Instance.CancelSpecialCamera();
        foreach (Baby baby in CoupleHouse.CurrentHouse.m_Babies)
        {
            if (baby)
                baby.Hide(false);
        }
        foreach (Role role in CoupleHouse.CurrentHouse.m_Roles)
        {
            if (role)
                role.Hide(false);
        }
    }
}

/// <summary>
/// Playing with a baby in the couple house: the toys the bag holds (small type SMALLTYPE_BABYTOY), each a row named by
/// its item code under Mask/Board/Grid, whose tap plays with the house's baby (SOCIAL_COUPLE_BABY_PLAY; the house shows
/// it); its close button hides it.
/// </summary>
public class BabyPlayWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("Mask/Board/btn_close")).onClick = go => closeWin();
        ShowToys();
    }

    private void ShowToys()
    {
        BabyFeedWindow.ShowBagRows(GetChild("Mask/Board/Grid"), BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY, Play);
    }

    private void Play(int toy)
    {
        BELROREN.CS_PacketBabyPlayReq req = new BELROREN.CS_PacketBabyPlayReq();
        req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_BABY_PLAY;
        req.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        req.itemcode = toy;
        req.itemcnt = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void showWin()
    {
        if (Root != null)
            Root.SetActive(true);
        ShowToys();
    }

    public void closeWin()
    {
        if (Root != null)
            Root.SetActive(false);
    }
}

/// <summary>
/// One row of a team's ranking in a dance game: name, score and place.
/// </summary>
public class DanceRankInfoTeam : MonoBehaviour
{
    public UILabel m_RoleName;
    public UILabel m_DanceScore;
    public UILabel m_Rank;

    public void SetData(RoleData roleData, int score, int rank)
    {
        m_RoleName.text = roleData.Name;
        m_DanceScore.text = score.ToString();
        m_Rank.text = rank.ToString();
    }
}

/// <summary>
/// Marks of the guild battle sofa scene: the camera the roles are put under, and the seats of
/// the boys (_pos) and the girls (_pos2).
/// </summary>
public class GuildSofaPosition : MonoBehaviour
{
    public Camera _maincam;
    public Transform[] _pos;
    public Transform[] _pos2;
    public float _midx, _leftx, _rightx;
}
