/*
 * Shows a player ranking with weekly and overall boards, selected by two toggles. OnOpen only
 * binds widgets. A request goes out when a toggle's onChange reaches OnClickRankTypeSwitch and the
 * selected type differs from the last one requested. The response stores the list, works out the
 * player's own rank and score labels, then FillRankLst resets the scroll panel and hands the list
 * to the looping scroll view. That view calls OnRefreshItem to draw each row. Which score column a
 * row shows depends on which toggle is on when it is drawn.
 */
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class WaWaJiRankWindow : UIWindow
{
    //我的排名文本
    UILabel labMyRank;
    //我的积分文本
    UILabel labMyJifen;
    //排行榜查看娃娃预览
    UIButton btnWaWaPreview;
    //关闭按钮
    UIButton btnClose;
    //切换周榜
    UIToggle togWeek;
    //切换总榜
    UIToggle togAll;
    //拖动面板
    UIPanel panelRect;
    UIScrollViewLoop loopSV;
    GameObject rankItemPfb;

    //当前榜单类型
    RANK_TYPE curRankType;
    /// <summary>
    /// Last requested board type, so a toggle change that leaves the selection unchanged sends no
    /// request.
    /// </summary>
    RANK_TYPE preRankType;
    //排行榜列表
    List<PacketRankInfo> rankLst;
    //对象池
    List<GameObject> GosPool = new List<GameObject>();
    //我的排名
    int myRank;

    int index;

    protected override void OnInit()
    {
        //排行榜
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, this.OnRankInfoRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, this.OnRankInfoRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        InitElement();
    }

    //初始化界面元素
    void InitElement()
    {        
        btnClose = Helper.GetElement<UIButton>(Root, "mask/ButtonClose");
        togWeek = Helper.GetElement<UIToggle>(Root, "mask/TogRankWeek");
        togAll = Helper.GetElement<UIToggle>(Root, "mask/TogRankAll");
        loopSV = Helper.GetElement<UIScrollViewLoop>(Root, "mask/Boards/Panel");
        panelRect = Helper.GetElement<UIPanel>(Root, "mask/Boards/Panel");
        labMyRank = Helper.GetElement<UILabel>(Root, "mask/labMyRank");
        labMyJifen = Helper.GetElement<UILabel>(Root, "mask/labMyJiFen");
        btnWaWaPreview = Helper.GetElement<UIButton>(Root, "mask/btnPreview");
        rankItemPfb = Common.ResourceManager.Load <GameObject>(PathManager.Instance.GetUIPrefabPath("WawajiRankItem") + ".prefab");
        EventDelegate.Add(btnClose.onClick, OnClickClose);
        EventDelegate.Add(btnWaWaPreview.onClick, OnClickWawaPreview);
        EventDelegate.Add(togWeek.onChange, OnClickRankTypeSwitch);
        EventDelegate.Add(togAll.onChange, OnClickRankTypeSwitch);
    }

    //填充排行榜数据
    void FillRankLst()
    {
        // Scrolling shifts the panel's position and its clip offset in opposite directions.
        // Folding the offset back into the position and zeroing it returns the view to the top.
        // For example, a panel at y 0 dragged by 150 sits at 150 with offset -150, and this
        // restores y 0.
        panelRect.transform.localPosition =
            new Vector3(panelRect.transform.localPosition.x,
                        panelRect.transform.localPosition.y + panelRect.clipOffset.y,
                        panelRect.transform.localPosition.z);
        panelRect.clipOffset = new Vector2(0, 0);
        // The looping view takes a list of objects, so each entry is boxed before Init.
        var data = rankLst.ConvertAll(dao => { return (object)dao; });
        loopSV.Init(rankItemPfb, data, OnRefreshItem);
    }

    //刷新滚动列表数据
    void OnRefreshItem(GameObject _rankGo, object data)
    {
        PacketRankInfo rankInfo = (PacketRankInfo)data;
        index++;
        UISprite sprBg = Helper.GetElement<UISprite>(_rankGo, "SprBg");
        UISprite sprStatus = Helper.GetElement<UISprite>(_rankGo, "up/vip");
        UISprite sprTop = Helper.GetElement<UISprite>(_rankGo, "SprrankTop");
        UILabel labName = Helper.GetElement<UILabel>(_rankGo, "up/Name");
        UILabel labLv = Helper.GetElement<UILabel>(_rankGo, "SpriteGendergong/LabelLevel");
        UILabel labRank = null;
        UILabel labChenghao = Helper.GetElement<UILabel>(_rankGo, "SpriteIcon/Label_cheng");
        UITexture texHeadIcon = Helper.GetElement<UITexture>(_rankGo, "SpriteGendergong/TextureIcon");
        UISprite sprSex = Helper.GetElement<UISprite>(_rankGo, "SpriteGendergong");

        //初始话自己在榜单
        if (rankInfo.usersn == RoleManager.Instance.SelfData.ID)
        {
            sprBg.spriteName = "bt_pic_familylan1";
        }
        else
        {
            sprBg.spriteName = "bt_pic_familylan2";
        }

        // Ranks up to 3 show a crown sprite with the number on it and hide the plain label. Lower
        // ranks show only the plain label.
        if (rankInfo.rank <= 3)
        {
            sprTop.gameObject.SetActive(true);
            labRank = Helper.GetElement<UILabel>(_rankGo, "SprrankTop/Label");
            labRank.text = rankInfo.rank.ToString();
            switch ((int)rankInfo.rank)
            {
                case 1:
                    //金牌
                    sprTop.spriteName = "huangguan-jin";
                    break;
                case 2:
                    //银牌
                    sprTop.spriteName = "huangguan-yin";
                    break;
                case 3:
                    //铜牌
                    sprTop.spriteName = "huangguan-tong";
                    break;
            }
            labRank = Helper.GetElement<UILabel>(_rankGo, "LabRank");
            labRank.gameObject.SetActive(false);
        }
        else
        {
            sprTop.gameObject.SetActive(false);
            labRank = Helper.GetElement<UILabel>(_rankGo, "LabRank");
            labRank.gameObject.SetActive(true);
            labRank.text = rankInfo.rank.ToString();

        }

        // The overall board shows the total points and the weekly board shows the weekly value.
        if (togAll.value == true)
        {
            //总积分榜
            labChenghao.text = rankInfo.wawapoint.ToString();
        }
        else if (togWeek.value == true)
        {
            //周积分榜
            labChenghao.text = rankInfo.weekday_value.ToString();
        }

        labName.text = rankInfo.nick;
        labLv.text = "Lv." + rankInfo.level.ToString();
        sprSex.spriteName = rankInfo.gender != GENDER.GENDER_MALE ? "pic_bg_touxiangbg" : "pic_bg_touxiangbg2";
        sprStatus.spriteName = "VIP" + rankInfo.viplevel.ToString();
        // The VIP badge is hidden at level 0.
        sprStatus.gameObject.SetActive(rankInfo.viplevel > 0);

        //加载头像
        RoleData.GetHeadIcon(rankInfo.usersn, texHeadIcon, rankInfo.icon, rankInfo.url, rankInfo.urlmd5);
    }

    /// <summary>
    /// 响应按钮点击事件
    /// </summary>
    void OnClickClose()
    {
        UIManager.ReturnOpenWindow();
    }

    void OnClickWawaPreview()
    {
        UIManager.OpenWindow(UINames.WaWaPreviewWindow.ToString());
    }

    /// <summary>
    /// 榜单切换
    /// </summary>
    void OnClickRankTypeSwitch()
    {
        // The two checks run in order, so if both toggles read true the overall board wins.
        if (togWeek.value)
        {
            curRankType = RANK_TYPE.RANK_TYPE_WAWA_WEEK;
        }
        if (togAll.value)
        {
            curRankType = RANK_TYPE.RANK_TYPE_WAWA;
        }
        if (preRankType == curRankType)
            return;

        preRankType = curRankType;

        RequestRankInfo();
    }



    #region 网络相关
    //请求排行榜数据
    void RequestRankInfo()
    {
        CS_PacketRankInfoReq packet = new CS_PacketRankInfoReq();
        packet.id1 = PacketID.QUEST_PROTOCOL;
        packet.id2 = PacketID2.QUEST_RANK_INFO;
        packet.type = curRankType;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    //收到娃娃机排行榜数据响应
    void OnRankInfoRes(System.IO.MemoryStream ms)
    {
        // The stream is rewound before deserializing so reading starts from the first byte.
        ms.Position = 0;
        CS_PacketRankInfoRes packet = Serializer.Deserialize<CS_PacketRankInfoRes>(ms);

        rankLst = packet.rankinfo;
        myRank = 0;
        // The overall board takes its rank from the server. The weekly board counts the player's
        // position in the returned list: third entry gives 3, and absence resets it to 0.
        if (togAll.value == true)
        {
            //设置我的积分
            labMyJifen.text = packet.mywawapoint.ToString();
            myRank = packet.myrank;
        }
        else if (togWeek.value == true)
        {
            //设置我的积分            
            bool isSelfInWeekLst = false;
            labMyJifen.text = packet.my_week_wawapoint.ToString();
            foreach (var item in rankLst)
            {
                myRank++;
                if (RoleManager.Instance.SelfData.ID == item.usersn)
                {
                    //自己在列表中
                    isSelfInWeekLst = true;
                    break;
                }
            }

            if (isSelfInWeekLst == false)
                myRank = 0;
        }

        //设置我的排名
        if (myRank <= 0 || myRank > 100)
        {
            labMyRank.text = Helper.GetLanguage(2110);
        }
        else
        {
            labMyRank.text = myRank.ToString();
        }


        FillRankLst();
    }
    #endregion
}
