/// <summary>
/// Holds challenge state shared through the lazily created Ins: a challenging flag, the
/// challenger's NpcInfo and a cached RoleData. TryCreateNpcRole builds the RoleData on first call
/// and refreshes it from ChallengerNcpInfo only when its ID differs from usersn, so set the
/// challenger first.
/// </summary>
public class ChallengeDaceMgr
{
    static ChallengeDaceMgr ins;

    RoleData npcRoleData;
    BELROREN.NpcInfo challengerNpcInfo;

    bool isChallenging;
    public bool IsChallenge
    {
        get { return isChallenging; }
        set { isChallenging = value; }
    }

    public ChallengeDaceMgr()
    {

    }

    public static ChallengeDaceMgr Ins
    {
        get
        {
            if (ins == null) ins = new ChallengeDaceMgr();
            return ins;
        }
    }

    public BELROREN.NpcInfo ChallengerNcpInfo
    {
        get { return challengerNpcInfo; }
        set { challengerNpcInfo = value; }
    }

    public RoleData NpcRoleData
    {
        get { return npcRoleData; }
        set { npcRoleData = value; }
    }

    public RoleData TryCreateNpcRole()
    {
        if (npcRoleData == null)
        {
            npcRoleData = new RoleData();
        }
        if (npcRoleData.ID != challengerNpcInfo.usersn)
        {
            npcRoleData.UpdateData(challengerNpcInfo);
        }
        return npcRoleData;
    }
}
