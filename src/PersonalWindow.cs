using UnityEngine;

/// <summary>
/// The personal page, opened by name: with nothing, the player's own; with a RoleData, that role's (another
/// player's comes filled from GAME_USERINFO_DETAIL); with a RoleData and a tab index, on that tab
/// (PersonalDetail.curSelectType otherwise, as a caller may set it before). The role stands on a
/// RoleBoardWindow beside its card; the card is the prefab of the role's personal board (PersonalBoard table,
/// "personal_normal" when none), holding PersonalDetail's tabs. The owner may pick another board.
/// </summary>
public class PersonalWindow : UIWindow
{
    private RoleData m_Data;
    private PersonalDetail m_Detail;
    private GameObject m_Board;
    private GameObject m_SelectBoard;
    private int m_BoardID;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        m_Data = pars.Length > 0 && pars[0] is RoleData ? (RoleData)pars[0] : RoleManager.Instance.SelfData;
        if (pars.Length > 1 && pars[1] is int)
        {
            PersonalDetail.curSelectType = (int)pars[1];
        }
        m_Board = GetChild("Mask/Board");
        m_SelectBoard = GetChild("Mask/SelectBoard");
        UIEventListener.Get(GetChild("Mask/TopLeft/ButtonBack")).onClick = go => UIManager.CloseWindow(_configData.winName);
        UIEventListener.Get(GetChild("Mask/SelectBoard/Button")).onClick = go => UIManager.OpenWindow("PersonalBoardSelect");
        m_SelectBoard.SetActive(m_Data.ID == RoleManager.Instance.SelfData.ID);
        ShowBoard(m_Data.PersonalBoardID);
        UIManager.CloseWindow("RoleBoardWindow", true);
        UIManager.OpenWindow("RoleBoardWindow", m_Data);
    }

    protected override void OnClose()
    {
        PersonalDetail.curSelectType = 0;
        if (m_Detail != null)
        {
            m_Detail.Close();
            m_Detail.Destroy();
            m_Detail = null;
        }
        UIManager.CloseWindow("RoleBoardWindow", true);
        base.OnClose();
    }

    /// <summary>The name shown on the card, as after a new nick.</summary>
    public override void OnRefresh()
    {
        if (m_Detail != null)
        {
            m_Detail.ShowInfo(m_Data);
        }
    }

    /// <summary>The card on the board's prefab, made anew when the board changes.</summary>
    private void ShowBoard(int boardID)
    {
        if (m_Detail == null || boardID != m_BoardID)
        {
            string prefabname = "personal_normal";
            if (Singleton<DataManager>.Instance._PersonalBoardDatas.ContainsKey(boardID))
            {
                prefabname = Singleton<DataManager>.Instance._PersonalBoardDatas.GetUnit(boardID).prefabName;
            }
            GameObject go = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(prefabname) + ".prefab");
            GameObject newgo = PrefabManager.Instantiate(go, m_Board.transform);
            if (m_Detail != null)
            {
                m_Detail.Close();
                m_Detail.Destroy();
            }
            m_Detail = new PersonalDetail(newgo);
        }
        m_BoardID = boardID;
        m_Detail.ShowInfo(m_Data);
    }

    /// <summary>The board picked in PersonalBoardSelect (b[0]), shown on the owner's card.</summary>
    private void OnSwitchPersonalBoard(params object[] b)
    {
        if (m_Data != null && m_Data.ID == RoleManager.Instance.SelfData.ID)
        {
            ShowBoard((int)b[0]);
        }
    }
}
