/*
 * UI child panel showing what a contribution yields: the player's gain, the guild's gain and a
 * cost paid in gold or diamonds. setup stores the four values, applies the VIP level's
 * contribution bonus to the player's gain, fills the labels and shows the icon that matches the
 * token type. OnClick compares the stored cost with the player's current gold or diamonds and
 * opens a message box when the player has too little; otherwise it does nothing more.
 * getPlayerValue and getGuildValue return what setup stored, the player value after any bonus.
 */
using UnityEngine;
using BELROREN;

public class GuildContributionInfo : ChildWindow
{
    public UILabel playerValueLab;
    public UILabel guildValueLab;
    public UISprite goldSpr;
    public UISprite diamondSpr;
    public UILabel tokenValueLab;

    private int tokenType;
    private int tokenValue;
    private int playerValue;
    private int guildValue;

    public GuildContributionInfo(GameObject go)
        : base(go)
    {
        this.playerValueLab = GetChildComponent<UILabel>("lab_player_value");
        this.guildValueLab = GetChildComponent<UILabel>("lab_guild_value");
        this.goldSpr = GetChildComponent<UISprite>("token/spr_gold");
        this.diamondSpr = GetChildComponent<UISprite>("token/spr_diamond");
        this.tokenValueLab = GetChildComponent<UILabel>("token/lab_token_value");
    }

    public void setup(int playerValue, int guildValue, int tokenType, int tokenValue)
    {
        this.tokenType = tokenType;
        this.tokenValue = tokenValue;
        this.playerValue = playerValue;
        this.guildValue = guildValue;
        VipLevelInfo viplevel = BELROREN.Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(RoleManager.Instance.SelfData.VIPLevel, true);
        if (viplevel.familyDevoteIncrease > 0f)
        {
            // The bonus is a fraction added to 1 and the result is rounded down, e.g. 100 with
            // 0.25 gives 125 and 7 with 0.25 gives FloorToInt(8.75) = 8; this adjusted figure
            // replaces the stored playerValue and is shown in colour.
            int value = Mathf.FloorToInt(playerValue * (1f + viplevel.familyDevoteIncrease));
            this.playerValue = value;
            this.playerValueLab.text = Helper.GetLanguage(3000) + ":[6FFA2C]+" + value + "[-]";
        }
        else
        {
            this.playerValueLab.text = Helper.GetLanguage(3000) + ":+" + playerValue;
        }
        this.guildValueLab.text = Helper.GetLanguage(3001) + ":+" + guildValue;
        // Token types other than 0 and 1 leave both icons as they were, while the cost label below
        // is still updated.
        if (tokenType == 0)
        {
            this.goldSpr.gameObject.SetActive(true);
            this.diamondSpr.gameObject.SetActive(false);
        }
        else if (tokenType == 1)
        {
            this.goldSpr.gameObject.SetActive(false);
            this.diamondSpr.gameObject.SetActive(true);
        }
        this.tokenValueLab.text = tokenValue.ToString();
    }

    private void Start()
    {
    }

    /// <summary>
    /// The comparison is strict, so holding exactly the cost passes the check; token types other
    /// than 0 and 1 are not checked at all.
    /// </summary>
    private void OnClick()
    {
        if (tokenType == 0)
        {
            if (RoleManager.Instance.SelfData.Gold < tokenValue)
            {
                UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(27) });
                return;
            }
        }
        else if (tokenType == 1)
        {
            if (RoleManager.Instance.SelfData.Diamond < tokenValue)
            {
                UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(28) });
                return;
            }
        }
    }

    public int getPlayerValue()
    {
        return playerValue;
    }

    public int getGuildValue()
    {
        return guildValue;
    }
}
