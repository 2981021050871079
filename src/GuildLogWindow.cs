/*
 * Opens the guild log window and fills it with one row per entry in GuildManager's operation log,
 * cloned from a template row. The close button and the ok button both close the window.
 */
using UnityEngine;
using BELROREN;

/// <summary>
/// 联盟日志窗口
/// </summary>
public class GuildLogWindow : UIWindow
{

	/// <summary> 关闭按钮 </summary>
	private UIButton closeBtn;
	
	private GameObject itemGO;	
	private UITable    itemTable;	
	private UIScrollView itemView;

	/// <summary> 查看按钮 </summary>
	private UIButton okBtn;

	/// <summary>
	/// 打开窗口事件
	/// </summary>
	protected override void OnOpen(params object[] pars)
	{
		closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

    	okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
		EventDelegate.Add(okBtn.onClick, onBtnCloseClicked);
		
		itemGO = GetChild("Mask/Board/log_list/Grid/log");
		itemTable = GetChildComponent<UITable>("Mask/Board/log_list/Grid");
		itemView = GetChildComponent<UIScrollView>("Mask/Board/log_list");
		
        showLogs();	
	}

	/// <summary>
	/// 关闭按钮点击
	/// </summary>
	private void onBtnCloseClicked()
	{
		UIManager.CloseWindow(ConfigData.winName);  
	}
    
	/// <summary>
	/// 显示联盟日志
	/// </summary>
	private void showLogs()
	{       
		int i = 1;
		// Names run from log_1 upward in the order of GuildManager.operLogs; each clone is filled
		// by its own GuildLogInfo.
		foreach(var info in GuildManager.Instance.operLogs)
		{
			GameObject itemNoticeInfo = PrefabManager.Instantiate(itemGO, itemTable.transform);
			itemNoticeInfo.name = "log_" + i;
			itemNoticeInfo.SetActive(true);
			GuildLogInfo operLogInfo = new GuildLogInfo(itemNoticeInfo);
			operLogInfo.SetData(info);
			i++;
		}
		
		// The table is laid out once after all rows are added, then the scroll view is reset to
		// the start.
		itemTable.Reposition();
		itemView.ResetPosition();
	}
}
