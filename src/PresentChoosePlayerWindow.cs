using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// The room's player chooser of the gift window (pars 1) and the interaction window (pars 2): a row
/// (PresentChoosePlayerWindowPlayerInfo) for each other player in a slot of Room.CurrentRoom. The row chosen
/// (MA_Present) is set as the target (MA_PresentSetTarget), sent with the count the send window opened it with (pars 1),
/// else not sent (false, 0: the gift window's own chooser and an interaction), as PresentWindow reads them, also when
/// it is open beside the interaction window; then the chooser closes.
/// </summary>
public class PresentChoosePlayerWindow : UIWindow
{
	private int _count;
	private GameObject _rowPfb;
	private UIGrid _grid;

	protected override void OnInit()
	{
		base.OnInit();
		_rowPfb = GetChild("Mask/Board/Scroll View/Grid/PlayerInfo");
		_grid = GetChildComponent<UIGrid>("Mask/Board/Scroll View/Grid");
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/btn_close").onClick, () => UIManager.CloseWindow(ConfigData.winName));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_Present, new ClinetMessage(OnChosen));
	}

	protected override void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_Present, new ClinetMessage(OnChosen));
		base.OnDestroy();
	}

	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		_count = pars.Length > 1 ? (int)pars[1] : 0;
		int count = 0;
		foreach (PacketSlotUserInfo player in Room.CurrentRoom != null ? Room.CurrentRoom.Players : new List<PacketSlotUserInfo>())
		{
			if (player.slotstate != SLOT_STATE.STATE_EXIST || player.baseinfo.usersn == RoleManager.Instance.UID)
			{
				continue;
			}
			GameObject go = PrefabManager.Instantiate(_rowPfb, _grid.transform);
			go.name = "player_" + count++;
			go.SetActive(true);
			new PresentChoosePlayerWindowPlayerInfo(go).SetData(player);
		}
		_grid.Reposition();
	}

	private void OnChosen(params object[] pars)
	{
		PacketSlotUserInfo player = ((PresentChoosePlayerWindowPlayerInfo)pars[0]).Data;
		UIManager.CloseWindow(ConfigData.winName);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, player, _count > 0, _count);
	}
}
