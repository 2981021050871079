/*
 * Immutable record of a break between a start line and an end line, plus an IsShowTime flag. All
 * three values are fixed at construction and exposed read-only.
 */
using XLua;

public class BreakNote
{
    private int startLine;
    private int endLine;
    private bool isShowTime;
    public BreakNote(int startline, int endline, bool isshowwtime)
    {
        startLine = startline;
        endLine = endline;
        isShowTime = isshowwtime;
    }

    public int StartLine
    {
        get
        {
            return startLine;
        }
    }

    public int EndLine
    {
        get
        {
            return endLine;
        }
    }


    public bool IsShowTime
    {
        get
        {
            return isShowTime;
        }
    }

}
