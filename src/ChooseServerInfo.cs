/*
 * Wraps one toggle row in a server list. The constructor looks up the toggle, four status sprites,
 * the new marker and two name labels once. SetData then hides the row for closed servers.
 * Otherwise it puts the name in the grey label for servers under maintenance and in the blue label
 * for the rest, lights exactly one status sprite for each recognised status, and shows the new
 * marker from isnew.
 */
using UnityEngine;

using Common;
using BELROREN;

public class ChooseServerInfo : ChildWindow 
{
    public GameObject gameObject;
    public UIToggle tog;
    private UILabel nameLab;
    private UILabel selectedBlueNameLab;
    private UILabel selectedGreyNameLab;
    private UISprite[] statusSprs;
    private UISprite lastSpr;
    private UISprite newSpr;
    private ServerItem _serverInfo;
    public ChooseServerInfo(GameObject go) : base(go)
    {
        statusSprs = new UISprite[4];
        gameObject = go;
        tog = go.GetComponent<UIToggle>();
        // Sprites are found by index suffix, so the children must be named spr_status_0 to
        // spr_status_3.
        for (int i = 0; i < statusSprs.Length; i++)
        {
            statusSprs[i] = GetChildComponent<UISprite>("spr_status_" + i);
        }
        newSpr = GetChildComponent<UISprite>("newSpr");
        selectedBlueNameLab = GetChildComponent<UILabel>("lab_name_blue");
        selectedGreyNameLab = GetChildComponent<UILabel>("lab_name_grey");
    }



    public ServerItem Data
    {
        get
        {
            return _serverInfo;
        }
    }


    public void SetData(ServerItem serverInfo)
    {
        // Closed servers hide the whole row and return before any field or label is touched.
        if (serverInfo.serverStatus == ServerStatus.ServerStatus_Closed)
        {
            m_Root.SetActive(false);
            return;
        }

        m_Root.SetActive(true);
        _serverInfo = serverInfo;
        // Both labels are cleared first so only the one chosen below holds text, even when a
        // reused row switches between maintenance and other states.
        selectedGreyNameLab.text = string.Empty;
        selectedBlueNameLab.text = string.Empty;
        string text = string.Format("{0}", serverInfo.serverName);
        if (_serverInfo.serverStatus == ServerStatus.ServerStatus_Maintaining)
        {
            selectedGreyNameLab.text = text;
        }
        else
            selectedBlueNameLab.text = text;

        // Index 0 is hot, 1 busy, 2 normal and 3 maintaining or unopened; any other status leaves
        // the sprites as an earlier call set them.
        if (serverInfo.serverStatus == ServerStatus.ServerStatus_Hot) {
            statusSprs[0].gameObject.SetActive(true);
            statusSprs[1].gameObject.SetActive(false);
            statusSprs[2].gameObject.SetActive(false);
            statusSprs[3].gameObject.SetActive(false);
        }
        else if (serverInfo.serverStatus == ServerStatus.ServerStatus_Busy) {
            statusSprs[0].gameObject.SetActive(false);
            statusSprs[1].gameObject.SetActive(true);
            statusSprs[2].gameObject.SetActive(false);
            statusSprs[3].gameObject.SetActive(false);
        }
        else if (serverInfo.serverStatus == ServerStatus.ServerStatus_Normal) {
            statusSprs[0].gameObject.SetActive(false);
            statusSprs[1].gameObject.SetActive(false);
            statusSprs[2].gameObject.SetActive(true);
            statusSprs[3].gameObject.SetActive(false);
        }
        else if (serverInfo.serverStatus == ServerStatus.ServerStatus_Maintaining || serverInfo.serverStatus == ServerStatus.ServerStatus_Unopen) {
            statusSprs[0].gameObject.SetActive(false);
            statusSprs[1].gameObject.SetActive(false);
            statusSprs[2].gameObject.SetActive(false);
            statusSprs[3].gameObject.SetActive(true);
        }

        newSpr.gameObject.SetActive(serverInfo.isnew);
    }

}
