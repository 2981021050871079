using UnityEngine;
using XLua;

/// <summary>
/// The rating panel of GMWindow for one reply (SetReplyId), keeping the callback to run once the
/// reply is rated. A rating goes to the GM service, whose address is in none of the game's
/// settings (see GMManager), so none is sent.
/// </summary>
[Hotfix]
public class ReplyQualityWindow : ChildWindow
{
	int replyId;
	MethodCallback1 finishCallback;

	public ReplyQualityWindow(GameObject go)
		: base(go)
	{
	}

	public void SetReplyId(int id, MethodCallback1 callback)
	{
		this.replyId = id;
		this.finishCallback = callback;
	}
}
