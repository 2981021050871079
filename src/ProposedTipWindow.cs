/*
 * Tip window that shows the couple name from LoversTreeMgr in the nickname colour, followed by
 * language text 2435. It has a close button and a look button.
 */
using BELROREN;

using UnityEngine;

public class ProposedTipWindow : UIWindow
{
    private MultiColorLabelTool tool;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        //添加事件
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonLook").onClick, OnLookClick);


        //提示内容
        UILabel LabelContent = GetChildComponent<UILabel>("Mask/LabelContent");
        tool = new MultiColorLabelTool(LabelContent);
        // The tool draws only at End, so both cells must be added between Begin and End.
        tool.Begin();
        tool.addStr(Singleton<LoversTreeMgr>.Instance.couplename, ChatManager.NICKCOLOR);
        tool.addStr(Helper.GetLanguage(2435));
        tool.End();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    private void OnLookClick()
    {
        UIManager.CloseWindow(_configData.winName);

        //请求求婚对象信息
        Singleton<LoversTreeMgr>.Instance.FreeLookLoversReq();
    }
}
