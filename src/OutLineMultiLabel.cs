/*
 * Splits colored text across stacked clones of one label, giving each clone its own outline color.
 * The source label is hidden and serves only as the template. Clones are siblings named from its
 * instance id, so a new wrapper finds and reuses clones made earlier for the same label.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public class OutLineMultiLabel
{
    UILabel _root;
    List<UILabel> _childs;
    string _suffstr = "{0}_outlineclone";
    public OutLineMultiLabel(UILabel lab)
    {
        _childs = new List<UILabel>();
        _root = lab;
        _root.gameObject.SetActive(false);
        int id = _root.GetInstanceID();
        var parent = _root.transform.parent;
        string fix = string.Format(_suffstr, id);
        for(int i =0;i<parent.childCount;++i)
        {
            var tran = parent.GetChild(i);
            string nm = tran.name;
            if (nm == fix)
            {
                _childs.Add(tran.GetComponent<UILabel>());
            }
        }
    }
    UnityEngine.Color ConverStr2Color(string s)
    {
        // Reads the string as RRGGBBAA hex pairs, and any missing trailing pairs stay 255. For
        // example, "ff0000" yields (1,0,0,1). Non-hex digits make Convert.ToInt16 throw.
        float r = 0xff, g = 0xff, b = 0xff, a = 0xff;
        if (s.Length >= 2)
        {
            r = Convert.ToInt16(s.Substring(0, 2), 16);
        }
        if (s.Length >= 4)
        {
            g = Convert.ToInt16(s.Substring(2, 2), 16);
        }
        if (s.Length >= 6)
        {
            b = Convert.ToInt16(s.Substring(4, 2), 16);
        }
        if (s.Length >= 8)
        {
            a = Convert.ToInt16(s.Substring(6, 2), 16);
        }
        return new UnityEngine.Color(r / 255.0f, g / 255.0f, b / 255.0f, a / 255.0f);
    }
    /// <summary>
    /// Arguments come in pairs of color string and text, and an odd last element is ignored. Clones
    /// are added until there is one per pair, and extra clones are hidden. Clone i shows segments
    /// 0..i-1 inside the bracket tags, followed by segment i.
    /// </summary>
    public void setText(params string[] str)
    {
        while (str.Length / 2 > _childs.Count)
        {
            var clone = PrefabManager.Instantiate(_root.gameObject, _root.transform.parent);
            clone.name = string.Format(_suffstr, _root.GetInstanceID());
            _childs.Add(clone.GetComponent<UILabel>());
        }
        string preStr = string.Empty;
        for(int i =0;i<_childs.Count;++i)
        {
            var lab = _childs[i];
            lab.gameObject.SetActive(i < str.Length /2);
            if(i < str.Length/2)
            {
                lab.effectColor = ConverStr2Color(str[2 * i]);
                lab.text = string.Format("[00]{0}[-a]{1}", preStr, str[2 * i + 1]);
                preStr += str[2 * i + 1];
            }
        }

    }
    public static void setString(UILabel lab,string[] str)
    {
        // Each call builds a new wrapper, which picks up existing clones through the name lookup
        // rather than creating them again.
        OutLineMultiLabel m = new OutLineMultiLabel(lab);
        m.setText(str);
    }
}
