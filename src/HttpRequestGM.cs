/// <summary>
/// Turns decoded JSON tables into typed reply data. GMDataBase decodes the text and records status
/// and msg, and calls the virtual Parse only when status is "000000"; subclasses such as
/// GMGetUnreadStatus override Parse to read their own fields. GMReplyInfo reads one reply entry
/// from an already decoded table.
/// </summary>
public struct GMReplyInfo
{
	public int id;		// 回复Id
	public string content;	// 回复内容
	public string replier_name;	// 回复人姓名
	public string replier_role;	// 回复人角色
	public string create_time;	// 回复时间
	public string replier_id;	// 回复人id
	public string reply_quality_value;	// 评分
	public string make_reply_quality_time;	// 评分时间

	public GMReplyInfo(System.Collections.Hashtable json)
	{
		if (null != json) {
			// Numbers arrive boxed as double, so they are unboxed to double before being truncated
			// to int. The two rating fields may be absent, and then become empty strings.
			id = (int)(double)json ["id"];
			content = (string)json ["content"];
			replier_name = (string)json ["replier_name"];
			replier_role = (string)json ["replier_role"];
			create_time = (string)json ["create_time"];
			replier_id = (string)json ["replier_id"];
			reply_quality_value = json.ContainsKey("reply_quality_value") ? (string)json ["reply_quality_value"] : string.Empty;
			make_reply_quality_time = json.ContainsKey("make_reply_quality_time") ? (string)json ["make_reply_quality_time"] : string.Empty;
		} else {
			// A null table yields a zeroed struct with empty strings rather than nulls.
			this.id = 0;
			this.content = string.Empty;
			this.replier_name = string.Empty;
			this.replier_role = string.Empty;
			this.create_time = string.Empty;
			this.replier_id = string.Empty;
			this.reply_quality_value = string.Empty;
			this.make_reply_quality_time = string.Empty;
		}
	}
}

public class GMDataBase
{
	public string status;
	public string msg;

	public GMDataBase(string str)
	{
		System.Collections.Hashtable table = MiniJSON.jsonDecode( str) as System.Collections.Hashtable;
		if (null != table) {
			this.status = (string)table [ "status"];
			this.msg = table.ContainsKey("msg") ? (string)table [ "msg"] : string.Empty;
			// Parse runs inside the base constructor, before any subclass constructor body, but
			// after subclass field initializers such as unReadIds have already run.
			if (this.status.Equals ("000000")) {
				this.Parse (table);
			}
		} else {
			// Text that does not decode to a table gets a status that never equals "000000", so
			// Parse is skipped.
			this.status = "ffffff";
			this.msg = "Parse error!";
			Debugger.LogError (this.GetType().ToString() + " Parse fail!");
		}
	}

	public virtual void Parse(System.Collections.Hashtable json)
	{
	}
}

public class GMGetUnreadStatus : GMDataBase
{
	public string lastTime;
	public bool isUnRead;
	public int unReadNum;
	public System.Collections.Generic.List<int> unReadIds = new System.Collections.Generic.List<int>();

	public GMGetUnreadStatus(string str) : base(str)
	{
	}

	public override void Parse (System.Collections.Hashtable json)
	{
		this.lastTime = (string)json ["lastTime"];
		this.isUnRead = (bool)json ["isUnRead"];
		this.unReadNum = (int)(double)json ["unReadNum"];
		if (json.ContainsKey ("unReadIds")) {
			// unReadIds arrives as one comma-separated string; pieces that are not integers,
			// including empty ones, are skipped, so "3,7,,x" gives 3 and 7.
			foreach (string str in ((string)json ["unReadIds"]).Split (new char[]{ ',' })) {
				int id;
				if (int.TryParse (str, out id)) {
					this.unReadIds.Add (id);
				}
			}
		}
	}
}
