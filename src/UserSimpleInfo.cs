/*
 * Holds a player's display profile (name, gender, level, icon, icon URL with its MD5, VIP level)
 * and copies it to and from the chat log's profile record.
 */
using BELROREN;

public class UserSimpleInfo
{
    public int usersn;

    public string name;

    public GENDER gender;

    public int level;

    public int icon;

    public string iconurl;

    public string iconurlmd5;

    public int viplevel;

    /// <summary>
    /// Copies all eight fields from the log record into a new instance.
    /// </summary>
    public static UserSimpleInfo CreateByMsg(BELROREN.ClientChatLog.UserSimpleInfo _msg)
    {
        UserSimpleInfo ret = new UserSimpleInfo();
        ret.usersn = _msg.usersn;
        ret.name = _msg.name;
        ret.gender = _msg.gender;
        ret.level = _msg.level;
        ret.icon = _msg.icon;
        ret.iconurl = _msg.iconurl;
        ret.iconurlmd5 = _msg.iconurlmd5;
        ret.viplevel = _msg.viplevel;
        return ret;
    }

    /// <summary>
    /// Reverse of CreateByMsg, so a profile that is saved and restored comes back field for field.
    /// </summary>
    public void FillData(out BELROREN.ClientChatLog.UserSimpleInfo _msg)
    {
        _msg = new BELROREN.ClientChatLog.UserSimpleInfo();
        _msg.usersn = this.usersn;
        _msg.name = this.name;
        _msg.gender = this.gender;
        _msg.level = this.level;
        _msg.icon = this.icon;
        _msg.iconurl = this.iconurl;
        _msg.iconurlmd5 = this.iconurlmd5;
        _msg.viplevel = this.viplevel;
    }
}
