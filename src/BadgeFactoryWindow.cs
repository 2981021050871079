/*
 * Badge overview window with one card per position key in BadgeMgr.Ins.BadgePreviewDic. Each card
 * shows the badge type, finished-count progress, a background texture, a type icon and a marker.
 * Opening clears the manager's data, draws cards from what it holds, and requests the player's
 * badge info. That response stores the finished and in-use badges and triggers an achievement
 * request, whose response stores task progress and redraws the cards. Both handlers are registered
 * in OnInit and removed in OnDestroy. Clicking a card opens the task window for its position.
 */
using System.Collections.Generic;
using UnityEngine;

public class BadgeFactoryWindow : UIWindow
{
    private GameObject btnClose;
    private GameObject btnMyBadge;
    private GameObject btnBadgePreview;
    private GameObject itemPfb;
    private UIGrid grid;
    private GameObject shejiaoSprGO;

    /// <summary>
    /// Card pool kept across FillBadge calls, so a redraw reuses the existing cards instead of
    /// instantiating new ones.
    /// </summary>
    List<GameObject> badgePreviews = new List<GameObject>();
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_BADGE_INFO, OnBadgeInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_ACH_INFO, onGetQuestInfoRes);
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        // Runs before InitElement, so the first FillBadge draws from cleared manager state until
        // the server responses arrive.
        BadgeMgr.Ins.ClearData();
        InitElement();
		base.OnOpen (pars);
        RequestBadgeInfo();
        TopUI.Instance.Show(TopName.Riches);
    }

    void InitElement()
    {
        btnClose = Helper.GetGo(_root, "Mask/TopLeft/btnClose");
        btnMyBadge = Helper.GetGo(_root, "Mask/BtnMine");
        btnBadgePreview = Helper.GetGo(_root, "Mask/BtnLook");
        itemPfb = Helper.GetGo(_root, "Mask/Container/background/Board/DragablePanel/Grid/Item");
        grid = Helper.GetElement<UIGrid>(_root, "Mask/Container/background/Board/DragablePanel/Grid");

        // The template stays hidden; only its clones are shown.
        itemPfb.SetActive(false);
        UIEventListener.Get(btnClose).onClick = OnClickCloseUI;
        UIEventListener.Get(btnMyBadge).onClick = OnClickMyBadge;
        UIEventListener.Get(btnBadgePreview).onClick = OnClickBadgePreview;
        FillBadge();
    }

    /// <summary>
    /// Walks the dictionary keys in enumeration order, creating a clone only when the pool is
    /// shorter than the current index, then activating and filling the card at that index.
    /// </summary>
    void FillBadge()
    {
        GameObject temGO;
        int idx = 0;
        foreach (var pos in BadgeMgr.Ins.BadgePreviewDic.Keys)
        {
            if (badgePreviews.Count <= idx)
            {
                temGO = PrefabManager.Instantiate(itemPfb, grid.transform);                
                badgePreviews.Add(temGO);
            }
            temGO = badgePreviews[idx++];
            temGO.SetActive(true);
            // The name holds the position so OnClickBadgeTask can parse it back.
            temGO.name = pos.ToString();
            FillBadgeItemInfo(temGO, pos);
        }
        grid.Reposition();
    }

    /// <summary>
    /// pos is a BadgePreviewDic key, and the code indexes the dictionary with it directly.
    /// </summary>
    void FillBadgeItemInfo(GameObject go, int pos)
    {
        var str_type = Helper.GetElement<UILabel>(go, "NameBg/Label_cheng");
        var progress = Helper.GetElement<UILabel>(go, "Progress Bar/Label");
        var spr_type = Helper.GetElement<UISprite>(go, "NameBg/SprType");
        var tex = Helper.GetElement<UITexture>(go, "Texture");
        var file = Helper.GetElement<UIProgressBar>(go, "Progress Bar");
        var spr_hit = Helper.GetElement<UISprite>(go, "FinishFlag");

        BELROREN.BadgeInfo badgeInfo = BadgeMgr.Ins.GetBadgeInfoByPos(pos);
        
        // Position 4 also keeps a reference to its NameBg object in shejiaoSprGO.
        if (pos == 4)
        {
            shejiaoSprGO = Helper.GetGo(go, "NameBg");
        }

        str_type.text = badgeInfo.type;
        if (BadgeMgr.Ins.HasFinishBadgeIdLst != null)
        {
            // The float cast prevents integer division; 3 finished out of 6 gives 0.5 and "3/6".
            file.value = BadgeMgr.Ins.FinishCountByPosition(pos) / (float)BadgeMgr.Ins.BadgePreviewDic[pos].Count;
            progress.text = BadgeMgr.Ins.FinishCountByPosition(pos) + "/" + BadgeMgr.Ins.BadgePreviewDic[pos].Count;
            spr_hit.gameObject.SetActive(BadgeMgr.Ins.CheckShowRedDotByPos(pos));
        }
        else
        {
            file.value = 0f;
            progress.text = "0/" + BadgeMgr.Ins.BadgePreviewDic[pos].Count;
            spr_hit.gameObject.SetActive(false);
        }

        // Texture names use pos minus 1, so position 2 loads "pic_bgditu1" plus its alpha
        // counterpart.
        tex.mainTexture = Common.ResourceManager.Load<Texture>(
            PathManager.Instance.GetUIPrefabPath("Texture/" + "pic_bgditu" + (pos - 1) + ".png"));
        UITextureAlpha textureAlpha = tex.gameObject.GetComponent<UITextureAlpha>();
        if (textureAlpha == null) {
            textureAlpha = tex.gameObject.AddComponent<UITextureAlpha>();
        }
        textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(
            PathManager.Instance.GetUIPrefabPath("TextureAlpha/" + "pic_bgditu" + (pos - 1) + ".png")));

        // Positions other than 2 to 5 keep the sprite name from the template or an earlier fill.
        switch (pos)
        {
            case 2:
                spr_type.spriteName = "pic_macfeng";
                break;
            case 3:
                spr_type.spriteName = "pic_yifutubiao";
                break;
            case 4:
                spr_type.spriteName = "pic_shejiao";
                break;
            case 5:
                spr_type.spriteName = "pic_zuanshichongshi";
                break;
        }
        spr_type.MakePixelPerfect();

        // Reassigned on each fill rather than added, so redraws do not stack handlers.
        UIEventListener.Get(go).onClick = OnClickBadgeTask;
    }

    void OnClickCloseUI(GameObject go)
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    void OnClickMyBadge(GameObject go)
    {
        BELROREN.UIManager.OpenWindow(UINames.PersonalWindow.ToString(), RoleManager.Instance.SelfData, 3);
    }

    void OnClickBadgeTask(GameObject go)
    {
        // Relies on the card name set in FillBadge; a non-numeric name would make Parse throw.
        int pos = int.Parse(go.name);
        // Stored in the manager before the task window opens.
        BadgeMgr.Ins.OpenTaskReturnType = pos;
        BELROREN.UIManager.OpenWindow(UINames.BadgeTaskWindow.ToString(), pos);
    }

    void OnClickBadgePreview(GameObject go)
    {
        BELROREN.UIManager.OpenWindow(UINames.BadgePreviewWindow.ToString());
    }

    /// <summary>
    /// Removes both handlers so a destroyed window no longer receives responses.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_ACH_INFO, onGetQuestInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.QUEST_PROTOCOL, BELROREN.PacketID2.QUEST_BADGE_INFO, OnBadgeInfoRes);
        base.OnDestroy();
    }

    /// <summary>
    /// Sent only from OnBadgeInfoRes, so badge info arrives before achievement progress.
    /// </summary>
    void RequestQuestInfoList()
    {
        Debugger.Log("BadgeFactoryWindow::RequestQuestInfoList");
        BELROREN.CS_PacketAchInfoReq request = new BELROREN.CS_PacketAchInfoReq();
        request.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        request.id2 = BELROREN.PacketID2.QUEST_ACH_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }

    void onGetQuestInfoRes(System.IO.MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the beginning.
        ms.Position = 0;
        var obj = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketAchInfoRes>(ms);
        BadgeMgr.Ins.BadgeTaskProgressLst = obj.process_info;
        BadgeMgr.Ins.HasFinishBadgeTaskIdLst = obj.done_id;
        // This is the only redraw after the server responses.
        FillBadge();
    }

    void RequestBadgeInfo()
    {
        BELROREN.CS_PacketBadgeInfoReq request = new BELROREN.CS_PacketBadgeInfoReq();
        request.id1 = BELROREN.PacketID.QUEST_PROTOCOL;
        request.id2 = BELROREN.PacketID2.QUEST_BADGE_INFO;
        // Asks for the current player's own badges.
        request.targetsn = RoleManager.Instance.SelfData.ID;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }

    void OnBadgeInfoRes(System.IO.MemoryStream ms)
    {
        BELROREN.CS_PacketBadgeInfoRes obj = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketBadgeInfoRes>(ms);
        BadgeMgr.Ins.HasFinishBadgeIdLst = obj.badgeid;
        BadgeMgr.Ins.BadgeInUseLst = obj.inuse;
        // Chains the achievement request; the cards are redrawn only after its response.
        RequestQuestInfoList();
    }
}
