/*
 * Parses a text condition over item types into a tree of judgments and evaluates it. Each term is
 * an integer, and a leading ! builds a NotContainItemTypeJudgment leaf; & and | (or && and ||)
 * join terms, and parentheses group them. The constructor strips spaces, replaces a bracketed
 * group found before the first top-level operator with #, splits the text at one operator and
 * hands each side to CreateExpression, which either builds a new instance for compound text or
 * builds a leaf. Judgment walks the resulting tree; if parsing stored no node, it logs an error
 * and returns false.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Leaf that is true when BagDataManager's CheckHasItemType returns false for the stored type.
/// </summary>
internal class NotContainItemTypeJudgment : AbstractJudgment
{

    private int itemType;

    public NotContainItemTypeJudgment(int type)
    {
        this.itemType = type;
    }

    public override bool Judgment()
    {
        return (!BagDataManager.Instance.CheckHasItemType(this.itemType));
    }
}


internal class ItemTypeJudgmentExpression : AbstractJudgment
{
    private AbstractJudgment node;

    public ItemTypeJudgmentExpression(string expression)
    {
        // Normalising spaces and doubled operators lets every later step treat & and | as single
        // characters, e.g. "1 && !2" becomes "1&!2".
        expression = expression.Replace(" ", string.Empty);
        expression = expression.Replace("||", "|");
        expression = expression.Replace("&&", "&");
        string bracketExpression = string.Empty;
        if (expression.Contains("(") && expression.Contains(")"))
        {
            int start = -1;
            int end = -1;
            Stack<int> parenthesisStack = new Stack<int>();
            // The scan stops at the first operator outside any bracket, or when the outermost open
            // bracket closes, at which point start and end mark that pair.
            for (int i = 0; i < expression.Length; i++)
            {
                char ch = expression[i];
                if (parenthesisStack.Count == 0 && (ch.Equals('&') || ch.Equals('|')))
                {
                    break;
                }
                else
                {
                    if (ch.Equals('('))
                    {
                        parenthesisStack.Push(i);
                    }
                    if (ch.Equals(')'))
                    {
                        // A closing bracket with nothing open is malformed, so returning here
                        // leaves node null.
                        if (parenthesisStack.Count == 0)
                        {
                            Debugger.LogError("The expression format is error 1!");
                            return;
                        }
                        else
                        {
                            int temp = parenthesisStack.Pop();
                            if (parenthesisStack.Count == 0)
                            {
                                start = temp;
                                end = i;
                                break;
                            }
                        }
                    }
                }
            }
            if (start != -1 && end != -1)
            {
                string result = string.Empty;
                if (start > end)
                {
                    Debugger.LogError("The expression format is error 2!");
                    return;
                }
                // For "(1|2)&3": start is 0, end is 4, bracketExpression becomes "1|2" and the
                // expression becomes "#&3".
                result += expression.Substring(0, start);
                result += "#";
                bracketExpression = expression.Substring(start + 1, end - start - 1);
                if (end < expression.Length - 1)
                {
                    result += expression.Substring(end + 1);
                }
                expression = result;
            }
        }
        int and = expression.IndexOf("&");
        int or = expression.IndexOf("|");
        // With no operator left, the text is a single term, a bare group or a negated group "!#".
        if (and == -1 && or == -1)
        {
            if (expression.Contains("#"))
            {
                if (expression.Equals("!#"))
                {
                    // A !-prefixed group such as "!(1|2)" is negated as a whole.
                    node = new NegatedJudgment(this.CreateExpression(bracketExpression));
                    return;
                }
                // A bare group such as "(1&2)" unwraps to "1&2", which CreateExpression then
                // parses again.
                expression = expression.Replace("#", bracketExpression);
            }
            else if (expression.Contains("(") || expression.Contains(")"))
            {
                // Brackets outside a matched pair mean the input is unbalanced; node stays null.
                return;
            }
            //校验是否为合法数据
            node = this.CreateExpression(expression);
        }
        else
        {
            // The split is at whichever of & and | comes first, with no precedence, so grouping
            // runs to the right: "1|2&3" becomes 1 | (2&3) and "1&2|3" becomes 1 & (2|3).
            bool isAnd = (or != -1 ? (and != -1 && and < or) : true);
            int index = (isAnd ? and : or);
            string left = expression.Substring(0, index);
            if (left.Contains("#"))
            {
                // The # can only lie left of the split, since it stands for a group found before
                // the first operator; putting it back in brackets makes CreateExpression recurse
                // into it, e.g. "#" becomes "(1|2)".
                left = left.Replace("#", "(" + bracketExpression + ")");
            }
            string right = expression.Substring(index + 1);
            if (isAnd)
            {
                node = new AndJudgment(
                    this.CreateExpression(left),
                    this.CreateExpression(right)
                    );
            }
            else
            {
                node = new OrJudgment(
                    this.CreateExpression(left),
                    this.CreateExpression(right)
                    );
            }
        }
    }

    private AbstractJudgment CreateExpression(string str)
    {
        // Any operator or bracket marks compound text, which is parsed by a new instance.
        if (str.Contains("&") || str.Contains("|") || str.Contains("(") || str.Contains(")"))
        {
            return new ItemTypeJudgmentExpression(str);
        }
        else
        {
            int num;
            // When a ! is present, the first character is dropped and the rest must parse as an
            // integer.
            if (str.Contains("!"))
            {
                str = str.Substring(1);
                if (int.TryParse(str, out num))
                {
                    return new NotContainItemTypeJudgment(num);
                }
                else
                {
                    return null;
                }
            }
            if (int.TryParse(str, out num))
            {
                return new ContainItemTypeJudgment(num);
            }
            else
            {
                return null;
            }
        }
    }

    public override bool Judgment()
    {
        // node is null when the constructor returned early or when a lone term failed to parse.
        if (this.node == null)
        {
            Debugger.LogError("The expression format is error 3!");
            return false;
        }
        return node.Judgment();
    }

    /// <summary>
    /// Negation wrapper that the parser builds only for a !-prefixed bracketed group.
    /// </summary>
    private class NegatedJudgment : AbstractJudgment
    {
        private AbstractJudgment inner;

        public NegatedJudgment(AbstractJudgment inner)
        {
            this.inner = inner;
        }

        public override bool Judgment()
        {
            return !this.inner.Judgment();
        }
    }
}
