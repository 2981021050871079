/*
 * Builds a tree of item checks from a condition string such as "1001&!(1002|1003)". Leaves ask
 * BagDataManager whether an item id is held, and a leading "!" negates a leaf. Operators become
 * And or Or nodes, and a bracketed group becomes a nested expression. Parsing happens once in the
 * constructor, while each Judgment call checks the bag as it is at that moment.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Leaf that passes when the bag holds the item id.
/// </summary>
internal class ContainItemJudgment : AbstractJudgment
{


    public ContainItemJudgment(int item)
    {
        this.itemid = item;
    }

    public override bool Judgment()
    {
        return BagDataManager.Instance.CheckHasItem(this.itemid);
    }

    private int itemid;
}
/// <summary>
/// Leaf that passes when the bag does not hold the item id.
/// </summary>
internal class NotContainItemJudgment : AbstractJudgment
{


    public NotContainItemJudgment(int item)
    {
        this.itemid = item;
    }

    public override bool Judgment()
    {
        return !BagDataManager.Instance.CheckHasItem(this.itemid);
    }

    private int itemid;
}
internal class ItemJudgmentExpression : AbstractJudgment
{


    /// <summary>
    /// Removes spaces and turns "&amp;&amp;" and "||" into single characters. A bracket group at
    /// the start is swapped for "#" and its contents are kept in inner. The scan stops at the first
    /// operator outside brackets, so a group that comes after an operator stays in place.
    /// </summary>
    public ItemJudgmentExpression(string expression)
    {
        expression = expression.Replace(" ", string.Empty);
        expression = expression.Replace("||", "|");
        expression = expression.Replace("&&", "&");
        string inner = string.Empty;
        if (expression.Contains("(") && expression.Contains(")"))
        {
            int start = -1;
            int end = -1;
            Stack<int> brackets = new Stack<int>();
            for (int index = 0; index < expression.Length; ++index)
            {
                char ch = expression[index];
                if (brackets.Count == 0 && (ch == '&' || ch == '|'))
                {
                    break;
                }
                if (ch == '(')
                {
                    brackets.Push(index);
                }
                if (ch == ')')
                {
                    if (brackets.Count == 0)
                    {
                        Debugger.LogError("The expression format is error 1!");
                        return;
                    }
                    int open = brackets.Pop();
                    if (brackets.Count == 0)
                    {
                        start = open;
                        end = index;
                        break;
                    }
                }
            }
            if (start != -1 && end != -1)
            {
                if (start > end)
                {
                    Debugger.LogError("The expression format is error 2!");
                    return;
                }
                string replaced = expression.Substring(0, start);
                replaced += "#";
                inner = expression.Substring(start + 1, end - start - 1);
                if (end < expression.Length - 1)
                {
                    replaced += expression.Substring(end + 1);
                }
                expression = replaced;
            }
        }
        // The first operator found splits the string, whatever its kind, so the operators have no
        // precedence: "1&2|3" becomes And(1, 2|3).
        int andIndex = expression.IndexOf("&");
        int orIndex = expression.IndexOf("|");
        if (andIndex == -1 && orIndex == -1)
        {
            if (expression.Contains("#"))
            {
                // The bracket group was the whole expression, so its contents are restored and
                // parsed again; a leading "!" negates the whole group.
                if (expression[0] == '!')
                {
                    this.negate = true;
                    expression = expression.Substring(1);
                }
                expression = expression.Replace("#", inner);
            }
            else if (expression.Contains("(") || expression.Contains(")"))
            {
                return;
            }
            this.node = this.CreateExpression(expression);
        }
        else
        {
            bool isAnd = orIndex == -1 || (andIndex != -1 && andIndex < orIndex);
            int split = isAnd ? andIndex : orIndex;
            string left = expression.Substring(0, split);
            if (left.Contains("#"))
            {
                // The group is put back with its brackets so that the left side is parsed as its
                // own expression. For "!(5|6)&7", left becomes "!(5|6)", which turns into a
                // negated group.
                left = left.Replace("#", "(" + inner + ")");
            }
            string right = expression.Substring(split + 1);
            if (isAnd)
            {
                this.node = new AndJudgment(this.CreateExpression(left), this.CreateExpression(right));
            }
            else
            {
                this.node = new OrJudgment(this.CreateExpression(left), this.CreateExpression(right));
            }
        }
    }

    /// <summary>
    /// Strings that still contain operators or brackets recurse into a new expression. Otherwise a
    /// "!" as the first character gives a NotContain leaf and a plain integer a Contain leaf;
    /// anything that does not parse gives null.
    /// </summary>
    private AbstractJudgment CreateExpression(string str)
    {
        if (((str.Contains("&") || str.Contains("|")) || (str.Contains("(") || str.Contains(")"))))
        {
            return new ItemJudgmentExpression(str);
        }
        int result;
        if (str.Contains("!"))
        {
            str = str.Substring(1, str.Length - 1);
            if (int.TryParse(str, out result))
            {
                return new NotContainItemJudgment(result);
            }
        }
        else if (int.TryParse(str, out result))
        {
            return new ContainItemJudgment(result);
        }
        return null;
    }

    /// <summary>
    /// When parsing stopped early, node stays null and the check always fails, with an error
    /// logged.
    /// </summary>
    public override bool Judgment()
    {
        if (this.node == null)
        {
            Debugger.LogError("The expression format is error 3!");
            return false;
        }
        return this.negate ? !this.node.Judgment() : this.node.Judgment();
    }

    private AbstractJudgment node;
    private bool negate;
}
/// <summary>
/// Leaf that asks the bag whether it holds any item of the given type.
/// </summary>
internal class ContainItemTypeJudgment : AbstractJudgment
{


    public ContainItemTypeJudgment(int type)
    {
        this.itemType = type;
    }

    public override bool Judgment()
    {
        return BagDataManager.Instance.CheckHasItemType(this.itemType);
    }

    private int itemType;
}
