using UnityEngine;
using XLua;

/// <summary>
/// The answers tab of GMWindow: the player's questions and their replies. pingJiaID is the reply
/// to the latest question that the player has not rated yet (0 when there is none); GMWindow opens
/// the rating window for it before the tab can be left.
/// </summary>
[Hotfix]
public class AnswerWindow : ChildWindow
{
	GMGetUserRecords gmDatas;

	private int _pingJiaID;
	public int pingJiaID
	{
		get { return this._pingJiaID; }
		set { this._pingJiaID = value; }
	}

	public AnswerWindow(GameObject go)
		: base(go)
	{
	}

	/// <summary>
	/// data is null until the first records response arrives. Shows the latest question and the
	/// first reply to it.
	/// </summary>
	public void SetData(GMGetUserRecords data)
	{
		this.gmDatas = data;
		this.pingJiaID = 0;
		if (data == null || data.userRecordList.Count == 0)
		{
			return;
		}
		var record = data.userRecordList[0];
		this.GetChildComponent<UILabel>("LabelQuestion").text = record.content;
		this.GetChildComponent<UILabel>("LabelReply").text = record.reply_infos.Count > 0 ? record.reply_infos[0].replier_name + ": " + record.reply_infos[0].content : string.Empty;
		if (record.reply_state && record.reply_infos.Count > 0 && string.IsNullOrEmpty(record.reply_infos[0].reply_quality_value))
		{
			this.pingJiaID = record.reply_infos[0].id;
		}
	}
}
