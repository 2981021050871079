/*
 * Lets the player pick a friend by name from a popup list. The chosen friend's id goes to a
 * callback supplied by the opener, then the window closes. The list and the name-to-id map are
 * rebuilt on every open. OK looks up the popup's selected text in that map.
 */
using System.Collections.Generic;
using UnityEngine;

public class LoveLetterWindow : UIWindow
{
    private UIPopupList m_FriendList;
    private OnIntChange m_SendCallback;
    private Dictionary<string, int> m_FriendIds = new Dictionary<string, int>();

    protected override void OnOpen(params object[] pars)
    {
        // Comes from the first open argument; anything that is not an OnIntChange leaves it null.
        m_SendCallback = pars[0] as OnIntChange;
        m_FriendList = this.GetChildComponent<UIPopupList>("FriendList");
        UIEventListener.Get(GetChild("ButtonOK")).onClick = OnButtonOK;
        UIEventListener.Get(GetChild("ButtonCancel")).onClick = OnButtonCancel;
        m_FriendList.items.Clear();
        m_FriendIds.Clear();
        if (RoleManager.Instance.SelfData.Friends != null)
        {
            foreach (int friendId in RoleManager.Instance.SelfData.Friends)
            {
                // Each friend id is shown by the Name from its role data.
                string friendName = RoleManager.Instance.GetRoleData(friendId).Name;
                // Names are the keys, so only the first friend with a given name is listed.
                if (m_FriendIds.ContainsKey(friendName))
                {
                    continue;
                }
                m_FriendList.items.Add(friendName);
                m_FriendIds.Add(friendName, friendId);
            }
        }
        else
        {
            // Without a friend list, only a placeholder entry is shown and the map stays empty, so
            // OK sends nothing.
            m_FriendList.items.Add(Helper.GetLanguage(2481));
        }
    }

    private void OnButtonOK(GameObject go)
    {
        // The callback runs only when the selected text is a mapped name; the window closes either
        // way.
        if (m_FriendIds.Count > 0)
        {
            string selected = m_FriendList.value;
            if (m_FriendIds.ContainsKey(selected))
            {
                m_SendCallback(m_FriendIds[selected]);
            }
        }
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnButtonCancel(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }
}
