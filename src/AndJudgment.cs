/// <summary>
/// Combines two conditions with logical AND; the right condition is evaluated only when the left
/// one returns true.
/// </summary>
internal class AndJudgment : AbstractJudgment
{
    private AbstractJudgment left;
    private AbstractJudgment right;

    public AndJudgment(AbstractJudgment left, AbstractJudgment right)
    {
        this.left = left;
        this.right = right;
    }

    public override bool Judgment()
    {
        return this.left.Judgment() && this.right.Judgment();
    }
}
