/*
 * Condition that is true when the stored list lacks the stored number, checked each time Judgment
 * runs.
 */
using System;
using System.Collections.Generic;


internal class NotContainJudgment : AbstractJudgment
{
    private List<int> list;
    private int num;

    public NotContainJudgment(List<int> list, int num)
    {
        this.list = list;
        this.num = num;
    }

    public override bool Judgment()
    {
        return !this.list.Contains(num);
    }
}
