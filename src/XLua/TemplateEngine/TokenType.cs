/*
 * Names three kinds of token: Code, Eval and Text.
 */
using XLua;

namespace XLua.TemplateEngine 
{
    public enum TokenType {
        Code,
        Eval,
        Text
    }
}
