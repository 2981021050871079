using System.Collections.Generic;
using ProtoBuf;

using BELROREN;

public class ExpressionManager
{
    private Dictionary< string, Expression> mExpressions = new Dictionary<string, Expression>();

    #region Singleton
    private static ExpressionManager mInstance;
    public static ExpressionManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ExpressionManager();
            }
            return mInstance;
        }
    }
    #endregion
    // The faces of the ModelExpression table, which DataManager loads with the local tables: each
    // row's face (mx, the Avatar of an expression item) blinks through the textures of picture,
    // separated by '|' as the other table lists are.
    private ExpressionManager()
    {
        foreach (ModelExpression row in Singleton<DataManager>.Instance._modelExpressions.GetUnits())
        {
            AddExpression(new Expression(row.mx, row.picture.Split('|')));
        }
    }

    public void AddExpression(Expression expression)
    {
        // "sing" is never registered, so GetExpression("sing") always returns null.
        if (expression.Face.Equals("sing"))
        {
            return;
        }
        // Dictionary.Add throws when the same Face is added twice.
        mExpressions.Add(expression.Face, expression);
    }

    public Expression GetExpression(string face)
    {
        // Returns null for unknown faces instead of throwing.
        return mExpressions.ContainsKey(face) ? mExpressions[face] : null;
    }
}
