/*
 * Shows the star rewards of one game mode as a list of rows and sends a claim request for the row
 * that can be claimed. StarRewardWindow reads the mode from its first open argument, fills a pool
 * of StarRewardItem rows from the star reward data, and closes the rows left over. Each row works
 * out for itself whether it can be claimed and, when clicked, sends a ROOM_STAR_GET request. The
 * window listens for the ROOM_STAR_GET response from OnInit to OnDestroy and rebuilds every row
 * when it arrives, so the claimed state is reread from MusicManager after the server answers.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BELROREN;
using UnityEngine;

public class StarRewardWindow : UIWindow
{
    private UIGrid m_Grid;
    private GameObject m_ItemPfb;
    private GAMEMODE m_CurMode;
    /// <summary>
    /// Pool of rows kept across refreshes; rows are only added here, and the surplus ones are
    /// closed rather than destroyed.
    /// </summary>
    private List<StarRewardItem> m_RewardItems = new List<StarRewardItem>();
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, 
            PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, 
            PacketID2.ROOM_STAR_GET, OnRoomStarGetRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        // The first open argument must be a GAMEMODE; it picks the reward table that is shown.
        m_CurMode = (GAMEMODE)pars[0];

        m_Grid = this.GetChildComponent<UIGrid>("Scroll View/Grid");
        m_ItemPfb = GetChild("Scroll View/Grid/StarRewardItem");
        // The row inside the grid is the template that UpdateUI clones, so it stays inactive
        // itself.
        m_ItemPfb.SetActive(false);

        UIEventListener.Get(GetChild("Mask")).onClick = OnClickClose;

        UpdateUI();
    }
    /// <summary>
    /// Rewards come in the key order of the SortedList. Row i is created on first need, named after
    /// its index, then reinitialised and opened. The second loop continues from where the first
    /// stopped, so with a pool of 5 rows and 3 rewards, rows 3 and 4 are closed. Reposition lays
    /// out the grid after the set of open rows changes.
    /// </summary>
    private void UpdateUI()
    {
        SortedList<int, StarReward> rewards = Singleton<DataManager>.Instance._starRewardDatas.GetStarRewards(m_CurMode);
        int i = 0;
        for (; i < rewards.Count; i++)
        {
            StarReward reward = rewards.Values[i];
            if (m_RewardItems.Count <= i)
            {
                GameObject pfbInst = PrefabManager.Instantiate(m_ItemPfb, m_Grid.transform);
                pfbInst.name = i.ToString();
                StarRewardItem item = new StarRewardItem(pfbInst);
                m_RewardItems.Add(item);
            }
            m_RewardItems[i].Init(m_CurMode, reward);
            m_RewardItems[i].Open();
        }
        for (; i < m_RewardItems.Count; i++)
        {
            m_RewardItems[i].Close();
        }
        m_Grid.Reposition();
    }
    #region event handle
    /// <summary>
    /// The response body is not read; the whole list is rebuilt from local data.
    /// </summary>
    private void OnRoomStarGetRes(MemoryStream ms)
    {
        UpdateUI();
    }
    #endregion
    #region event lsnr
    private void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
    #endregion
}
/// <summary>
/// One reward row; it caches its child widgets once in the constructor and is refilled by Init on
/// every refresh.
/// </summary>
public class StarRewardItem : ChildWindow
{
    private StarReward m_Data;
    private UILabel m_LabelStarNum;
    private UILabel m_LabelItemNum;
    private UITexture m_Icon;
    private GameObject m_HasGet;
    private GameObject m_CangetTag;
    private UISprite fragmentSpr;
    private GAMEMODE m_Mode;
    private bool m_CanGet;
    public StarRewardItem(GameObject go) : base(go)
    {
        m_LabelStarNum = this.GetChildComponent<UILabel>("LabelStarNum");
        m_LabelItemNum = this.GetChildComponent<UILabel>("LabelItemNum");
        m_Icon = this.GetChildComponent<UITexture>("Texture");
        m_HasGet = GetChild("HasGet");
        m_CangetTag = GetChild("Canget");
        fragmentSpr = this.GetChildComponent<UISprite>("spr_fragment");
        UIEventListener.Get(m_Root).onClick = OnClickItem;
    }
    public void Init(GAMEMODE mode, StarReward reward)
    {
        m_Mode = mode;
        m_Data = reward;

        m_LabelStarNum.text = m_Data.starnum.ToString();
        // The reward item depends on the player's gender: maleid for boys, femaleid otherwise. The
        // same choice is repeated for the fragment lookup and the click record.
        Item item = ItemDataManager.Instance.GetItem(RoleManager.Instance.SelfData.Gender == Gender.Boy ?
            m_Data.maleid : m_Data.femaleid);
        m_LabelItemNum.text = Helper.GetItemNumStr(item, m_Data.num);
        // Items of type 12 are resolved through the fragment data: the icon of the fragment's
        // target item is shown, along with the fragment sprite. Other items show their own icon
        // and hide the sprite.
        if (item.Type == 12)
        {
            FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(RoleManager.Instance.SelfData.Gender == Gender.Boy ? m_Data.maleid : m_Data.femaleid, true);
            Item temitem = ItemDataManager.Instance.GetItem(fragInfo.targetid);

            m_Icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview" + "/" + temitem.Avatar) + ".png");
            // The alpha component is added only the first time and reused when the row is
            // reinitialised.
            UITextureAlpha alphaTex = m_Icon.gameObject.GetComponent<UITextureAlpha>();
            if (alphaTex == null)
            {
                alphaTex = m_Icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaTex.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (temitem.Avatar+".png"))));
            fragmentSpr.gameObject.SetActive(true);
        }
        else {

            m_Icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            UITextureAlpha alphaTex = m_Icon.gameObject.GetComponent<UITextureAlpha>();
            if (alphaTex == null)
            {
                alphaTex = m_Icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaTex.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (item.Avatar + ".png"))));
            fragmentSpr.gameObject.SetActive(false);

        }

        m_Icon.MakePixelPerfect();
        // Scale is set after MakePixelPerfect, so the icon ends at 60% of its native texture size.
        m_Icon.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        int nextId = 0;
        int starCount = MusicManager.Instance.GetModeSongStars(mode);
        int needStar = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(mode, starCount, ref nextId);
        bool hasGot = MusicManager.Instance.mGotStarRewards.Contains(m_Data.id);
        // A row is claimable only if it is the next reward the data reports for the current star
        // total, that total reaches the needed stars, and it is not already claimed. For example,
        // with 12 stars and GetNextNeedStar returning 10 with nextId 3, only the row whose reward
        // id is 3 shows the tag.
        m_CanGet = needStar <= starCount && !hasGot && nextId == m_Data.id;

        m_HasGet.SetActive(hasGot);
        m_CangetTag.SetActive(m_CanGet);
    }
    #region event lsnr
    private void OnClickItem(GameObject go)
    {
        if (m_CanGet)
        {
            CS_PacketRoomStarGetReq req = new CS_PacketRoomStarGetReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_STAR_GET;
            req.id = m_Data.id;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            // The tag is hidden at once; the row's full state is refreshed when the ROOM_STAR_GET
            // response rebuilds the window.
            m_CangetTag.SetActive(false);

            // The record is pushed under the ROOM_STAR_GET key as a deferred call, using the same
            // gender-chosen item id and count.
            Singleton<AliCollection>.Instance.Push("ROOM_STAR_GET",
                ()=>AliCollection.gainItems(Helper.GetLanguage(9174),
                RoleManager.Instance.SelfData.Gender == Gender.Boy ? m_Data.maleid : m_Data.femaleid,
                m_Data.num));
        }
        else
        {
            // A row that is not claimable only shows a short tip for half a second.
            TopUI.Instance.ShowTip(Helper.GetLanguage(414), 0.5f, null);
        }
    }
    #endregion
}
