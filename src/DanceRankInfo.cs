/*
 * Fills one ranking row with a role's name, a score and a rank sprite. Both overloads pick the
 * sprite by comparing the previous rank with the current one, and differ only in where the score
 * comes from.
 */
using UnityEngine;

public class DanceRankInfo : MonoBehaviour
{
    public UISprite m_RankIndex;
    public GameObject m_Background;
    public UILabel m_RoleName;
    public UILabel m_DanceScore;
    public GameObject m_ismine;

    public void SetData(RoleData roleData, int preRank, int danceRank)
    {
        m_RoleName.text = roleData.roleName;
        m_DanceScore.text = roleData.runningResult.ToString();
        // Exactly one of the three comparisons holds, so the sprite is always set. For example,
        // preRank 3 with danceRank 5 picks "JDt_Jpm_2".
        if (preRank < danceRank)
        {
            UIAtlasHelper.SetSpriteImage(m_RankIndex, "JDt_Jpm_2");
        }
        if (preRank > danceRank)
        {
            UIAtlasHelper.SetSpriteImage(m_RankIndex, "JDt_Jpm_3");
        }
        if (preRank == danceRank)
        {
            UIAtlasHelper.SetSpriteImage(m_RankIndex, "JDt_Jpm_1");
        }
    }

    public void SetData(RoleData roleData,int preRank, int danceRank, int score)
    {
        m_RoleName.text = roleData.roleName;
        // Shows the score passed in rather than roleData.runningResult.
        m_DanceScore.text = score.ToString();
        if (preRank < danceRank)
        {
            UIAtlasHelper.SetSpriteImage(m_RankIndex, "JDt_Jpm_2");
        }
        if (preRank > danceRank)
        {
            UIAtlasHelper.SetSpriteImage(m_RankIndex, "JDt_Jpm_3");
        }
        if (preRank == danceRank)
        {
            UIAtlasHelper.SetSpriteImage(m_RankIndex, "JDt_Jpm_1");
        }
    }
}
