/*
 * Checks that AndJudgment and OrJudgment combine ContainJudgment and NotContainJudgment nodes over
 * one shared list. Each Judgment call reads the list as it is at that moment, so adding 2 flips
 * both results.
 */
using System.Collections.Generic;
using Xunit;

public class JudgmentTests
{
    [Fact]
    public void AndOrCombineContainNodesAndReadTheListAtEvaluation()
    {
        var owned = new List<int> { 1 };
        AbstractJudgment hasOneNotTwo = new AndJudgment(new ContainJudgment(owned, 1), new NotContainJudgment(owned, 2));
        AbstractJudgment hasTwoOrThree = new OrJudgment(new ContainJudgment(owned, 2), new ContainJudgment(owned, 3));
        Assert.True(hasOneNotTwo.Judgment());
        Assert.False(hasTwoOrThree.Judgment());
        owned.Add(2);
        Assert.False(hasOneNotTwo.Judgment());
        Assert.True(hasTwoOrThree.Judgment());
    }
}
