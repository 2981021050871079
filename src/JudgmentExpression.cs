/*
 * Parses the same "&", "|", "!" and bracket syntax as the item expressions, but checks ids against
 * the list given to the constructor, such as finished guide units or task ids. The list is passed
 * down to every sub-expression and leaf, which do the lookups when Judgment runs.
 */
using System;
using System.Collections.Generic;


internal class JudgmentExpression : AbstractJudgment
{
    private AbstractJudgment node;
    private bool negate;

    /// <summary>
    /// For example, "(1|2)&amp;!3" becomes "#&amp;!3" with the group "1|2". Splitting at "&amp;"
    /// restores the left side to "(1|2)", which is parsed again into Or(1, 2), and "!3" becomes a
    /// NotContain leaf.
    /// </summary>
    public JudgmentExpression(string expression, List<int> list)
    {
        expression = expression.Replace(" ", string.Empty);
        expression = expression.Replace("||", "|");
        expression = expression.Replace("&&", "&");
        string bracketExpression = string.Empty;
        if (expression.Contains("(") && expression.Contains(")"))
        {
            int start = -1;
            int end = -1;
            Stack<int> parenthesisStack = new Stack<int>();
            for (int i = 0; i < expression.Length; i++)
            {
                char ch = expression[i];
                if (parenthesisStack.Count == 0 && (ch.Equals('&') || ch.Equals('|')))
                {
                    break;
                }
                if (ch.Equals('('))
                {
                    parenthesisStack.Push(i);
                }
                if (ch.Equals(')'))
                {
                    // A ")" before any "(" leaves node null, so Judgment logs an error and returns
                    // false.
                    if (parenthesisStack.Count == 0)
                    {
                        Debugger.LogError("The expression format is error 1!");
                        return;
                    }
                    int temp = parenthesisStack.Pop();
                    if (parenthesisStack.Count == 0)
                    {
                        start = temp;
                        end = i;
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
                string result = expression.Substring(0, start) + "#";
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
        if (and == -1 && or == -1)
        {
            if (expression.Contains("#"))
            {
                if (expression[0] == '!')
                {
                    negate = true;
                    expression = expression.Substring(1);
                }
                expression = expression.Replace("#", bracketExpression);
            }
            else if (expression.Contains("(") || expression.Contains(")"))
            {
                return;
            }
            node = this.CreateExpression(expression, list);
        }
        else
        {
            bool isAnd = (or != -1 ? (and != -1 && and < or) : true);
            int index = (isAnd ? and : or);
            string left = expression.Substring(0, index);
            if (left.Contains("#"))
            {
                left = left.Replace("#", "(" + bracketExpression + ")");
            }
            string right = expression.Substring(index + 1);
            if (isAnd)
            {
                node = new AndJudgment(this.CreateExpression(left, list), this.CreateExpression(right, list));
            }
            else
            {
                node = new OrJudgment(this.CreateExpression(left, list), this.CreateExpression(right, list));
            }
        }
    }

    /// <summary>
    /// A leaf checks one id against the list: "!" plus an id gives NotContain, a bare id gives
    /// Contain, and text that does not parse gives null.
    /// </summary>
    private AbstractJudgment CreateExpression(string str, List<int> list)
    {
        if (str.Contains("&") || str.Contains("|") || str.Contains("(") || str.Contains(")"))
        {
            return new JudgmentExpression(str, list);
        }
        int num;
        if (str.Contains("!"))
        {
            str = str.Substring(1);
            return int.TryParse(str, out num) ? new NotContainJudgment(list, num) : null;
        }
        return int.TryParse(str, out num) ? new ContainJudgment(list, num) : null;
    }

    public override bool Judgment()
    {
        if (this.node == null)
        {
            Debugger.LogError("The expression format is error 3!");
            return false;
        }
        // negate is set only when a "!" wraps the whole bracketed expression, and it flips the
        // result of the entire subtree.
        return negate ? !node.Judgment() : node.Judgment();
    }
}
