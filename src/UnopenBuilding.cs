/*
 * Click handler for a building button that rejects an empty building name and does nothing if its
 * window is already open. Otherwise it opens the window: two specific names go through an opening
 * step whose callback opens it and sends an open_window notice naming a handler, and any other
 * name is passed to Open.
 */
using UnityEngine;

public class UnopenBuilding : UIButtonBase
{
    public string budingName { get; set; }

    public void _OnClick()
    {
        if (CUnityUtil.IsNullOrEmply(this.budingName))
        {
            Debug.LogError("建筑物名字为空");
            return ;
        }
        if (false == GetUIWindow().IsOpen())
        {
            if (this.budingName.Equals("中介站"))
            {
                BELROREN.CloudManager.OpenCloud(() =>
                {
                    GetUIWindow().Open();
                    SendMessage(ConstantData.ToUINotice("open_window", "MediatorWndMessageHandler"));
                });
            }
            else if (this.budingName.Equals("电商"))
            {
                //打开电商界面
                GlobalDataManager.GetInstance().OpenTaoBao(() =>
                {
                    GetUIWindow().Open();
                    SendMessage(ConstantData.ToUINotice("open_window", "EcommerceWndMessageHandler"));
                });
            }
            else
            {
                GetUIWindow().Open(this.budingName);
            }
        }
    }
}
