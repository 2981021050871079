/*
 * Builds a two-pane server picker. The server list from ClientConfigs is split into pages of ten,
 * each page gets a tab on the left, and the selected tab's servers are made as rows on the right.
 * A tab's key is its page index into mServers. mRows holds only the current tab's rows, which
 * ShowTab destroys and rebuilds. Choosing a row dispatches its server id as a message and closes
 * the window.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The start screen's server list (FirstWindow's Server button): the servers of the list the login answer
/// gave (ClientConfigs.serverList), ten a tab (ChooseServerClassificationInfo), the chosen tab's servers
/// below (ChooseServerInfo). A tap on a server hands it to FirstWindow (MA_CHOOSESERVER) and closes the list.
/// </summary>
public class ChooseServerWindow : UIWindow
{
    private const int ServersPerTab = 10;

    private UIGrid mTabGrid;
    private UIGrid mServerGrid;
    private GameObject mTabPfb;
    private GameObject mServerPfb;
    private List<ServerItem> mServers;
    private List<ChooseServerClassificationInfo> mTabs = new List<ChooseServerClassificationInfo>();
    private List<ChooseServerInfo> mRows = new List<ChooseServerInfo>();

    protected override void OnOpen(params object[] pars)
    {
        mTabGrid = GetChildComponent<UIGrid>("Mask/Left/Scroll View/Grid");
        mTabPfb = GetChild("Mask/Left/Scroll View/Grid/Classification");
        // The templates sit inside the grids and are hidden, so only the clones made from them
        // show.
        mTabPfb.SetActive(false);
        mServerGrid = GetChildComponent<UIGrid>("Mask/Right/Scroll View/Grid");
        mServerPfb = GetChild("Mask/Right/Scroll View/Grid/Server");
        mServerPfb.SetActive(false);
        UIEventListener.Get(GetChild("Mask/Button_Close")).onClick = OnClickClose;

        // Copies the dictionary's values into a list so that each page can index its servers by
        // position.
        mServers = new List<ServerItem>(Singleton<ClientConfigs>.Instance.serverList.Values);
        for (int first = 0; first < mServers.Count; first += ServersPerTab)
        {
            GameObject go = PrefabManager.Instantiate(mTabPfb, mTabGrid.transform);
            // The tab's key is its index in mTabs, read before Add, so key k covers servers k*10
            // to k*10+9.
            go.name = mTabs.Count.ToString();
            go.SetActive(true);
            ChooseServerClassificationInfo tab = new ChooseServerClassificationInfo(go);
            // Example: with 23 servers the loop runs for first = 0, 10 and 20, giving the labels
            // "1-10", "11-20" and "21-23"; Mathf.Min caps the last one at the count.
            tab.SetData(mTabs.Count, string.Format("{0}-{1}", first + 1, Mathf.Min(first + ServersPerTab, mServers.Count)));
            UIEventListener.Get(go).onClick = OnClickTab;
            mTabs.Add(tab);
        }
        mTabGrid.Reposition();
        // With no servers no tab is made and the right pane stays empty.
        if (mTabs.Count > 0)
        {
            ShowTab(mTabs[0]);
        }
    }

    private void OnClickTab(GameObject go)
    {
        ShowTab(mTabs.Find(t => t.gameObject == go));
    }

    /// <summary>The tab's servers in place of the last tab's.</summary>
    private void ShowTab(ChooseServerClassificationInfo tab)
    {
        foreach (ChooseServerClassificationInfo t in mTabs)
        {
            // Turns on only the chosen tab's toggle and sets every other one off.
            t.tog.value = t == tab;
        }
        foreach (ChooseServerInfo row in mRows)
        {
            Object.Destroy(row.gameObject);
        }
        mRows.Clear();
        int first = tab.key * ServersPerTab;
        // Both bounds are needed because the last page may hold fewer than ten: key 2 with 23
        // servers makes rows for indexes 20 to 22.
        for (int i = first; i < mServers.Count && i < first + ServersPerTab; i++)
        {
            GameObject go = PrefabManager.Instantiate(mServerPfb, mServerGrid.transform);
            go.name = mServers[i].serverId.ToString();
            go.SetActive(true);
            ChooseServerInfo row = new ChooseServerInfo(go);
            row.SetData(mServers[i]);
            UIEventListener.Get(go).onClick = OnClickServer;
            mRows.Add(row);
        }
        mServerGrid.Reposition();
    }

    private void OnClickServer(GameObject go)
    {
        // Matches the clicked object back to its row to read that row's server data.
        ChooseServerInfo row = mRows.Find(r => r.gameObject == go);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, row.Data.serverId);
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    private void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
}
