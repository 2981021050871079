/*
 * Displays one player entry in a chat-invite list. SetData stores the RoleData through UserInfo,
 * then fills the name, level and head icon; OnClick passes the stored ID to any onClick
 * subscribers.
 */
using UnityEngine;
using BELROREN;

public class ChatInviteUserInfo : UserInfo
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    public UISprite separator;
    public UITexture headTexture;
    private OnUintChange mOnClick;

    public event OnUintChange onClick
    {
        add
        {
            mOnClick += value;
        }
        remove
        {
            mOnClick -= value;
        }
    }

    public override void SetData(RoleData data)
    {
        base.SetData(data);
        nameLabel.text = mData.Name;
        levelLabel.text = mData.Level.ToString();
        RoleData.GetHeadIcon(data.ID, headTexture, 2, null, null);
    }

    public void SetSeparatorState(bool visible)
    {
        separator.gameObject.SetActive(visible);
    }

    public override void OnClick()
    {
        // Nothing is raised when no handler is attached, and the signed ID from mData is cast to
        // uint for the handler.
        if (mOnClick != null)
            mOnClick((uint)mData.ID);
    }
}
