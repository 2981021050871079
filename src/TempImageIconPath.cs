/*
 * Cycles through paths read line by line from a fixed local file. getnew advances the index with
 * wraparound, and getpath returns the current line.
 */
using System.Collections.Generic;
using System.IO;

internal class TempImageIconPath
{
    private List<string> _list;

    private int _slot;

    public TempImageIconPath()
    {
        _list = new List<string>(File.ReadAllLines("c:/head.txt"));
    }

    public void getnew()
    {
        _slot++;
        _slot %= _list.Count;
    }

    public string getmd5()
    {
        return "dddddd" + _slot;
    }

    public string getpath()
    {
        return _list[_slot];
    }
}
