/// <summary>
/// Read-only reward id and count, exposed through getters.
/// </summary>
public class VipReward
{
    private int rewardId;
    private int rewardNum;

    public int RewardId { get { return rewardId; } }

    public int RewardNum { get { return rewardNum; } }
}
