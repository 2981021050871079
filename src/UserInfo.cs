/*
 * Base row component that stores a RoleData for subclasses; OnClick does nothing unless a subclass
 * overrides it.
 */
using UnityEngine;

public class UserInfo : LuaBehaviour
{
    protected RoleData mData;

    public RoleData Data
    {
        get
        {
            return mData;
        }
    }

    public virtual void SetData(RoleData data)
    {
        mData = data;
    }

    public virtual void OnClick()
    {
    }
}
