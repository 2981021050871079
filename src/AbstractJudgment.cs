/// <summary>
/// Base for boolean conditions; each subclass computes its answer in Judgment, and conditions nest
/// into trees.
/// </summary>
abstract class AbstractJudgment
{
    public abstract bool Judgment();
}
