/*
 * Condition that is true when the stored list contains the stored number at the moment Judgment
 * runs.
 */
using System;
using System.Collections.Generic;


internal class ContainJudgment : AbstractJudgment
{
    private List<int> list;
    private int num;

    public ContainJudgment(List<int> list, int num)
    {
        this.list = list;
        this.num = num;
    }

    public override bool Judgment()
    {
        return this.list.Contains(num);
    }
}
