/*
 * Confirmation dialog that gets cost text, name, duration and an OnBoolChange callback as open
 * parameters. OK and Cancel both close the window first and then call the callback with true or
 * false.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class MessageBoxChatSettingWindow : UIWindow {
	
	UILabel _costLabel;
	UILabel _nameLabel;
	UILabel _timeLabel;
	
	OnBoolChange m_CallBack;
	
	//构造方法
	public MessageBoxChatSettingWindow()
    {
	}
	
	
	/// <summary>
	/// 界面打开时会调用此方法
	/// </summary>
	/// <param name="pars">1--消耗 2--名称 3--时间 4--回调</param>
	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);

        _costLabel = GetChildComponent<UILabel>("Mask/Background/Board/Anchor/Labelcost");
        _nameLabel = GetChildComponent<UILabel>("Mask/Background/Board/Anchor/LabelName");
        _timeLabel = GetChildComponent<UILabel>("Mask/Background/Board/Anchor/LabelTime");
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OK").onClick, new EventDelegate.Callback(this.OnOKClick));
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/Cancel").onClick, new EventDelegate.Callback(this.OnNOClick));

	
		// With fewer than four parameters the labels keep their old text and no callback is
		// stored, so both buttons only close.
		if (pars.Length > 3)
		{
			_costLabel.text = pars[0] as string;
			_nameLabel.text = string.Format(Helper.GetLanguage(2296), pars[1] as string);
			// The third parameter fills the same language 171 template that SetUI uses for a day
			// count.
			_timeLabel.text = string.Format( Helper.GetLanguage(171),pars[2] as string);
			m_CallBack = pars[3] as OnBoolChange;
			
		}
	}
	
	//关闭时会调用此方法
	protected override void OnClose()
	{
		base.OnClose();
	}
	
	private void OnOKClick()
	{
		// The window is closed before the callback runs, so the callback may open another window.
		UIManager.CloseWindow(_configData.winName, true);
		if (m_CallBack != null)
		{
			m_CallBack(true);
		}
	}
	
	///点击取消按钮
	private void OnNOClick()
	{
		UIManager.CloseWindow(_configData.winName, true);
		if (m_CallBack != null)
		{
			m_CallBack(false);
		}
	}

}
