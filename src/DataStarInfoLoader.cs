/*
 * Keeps star-evaluation texts in a table keyed by game mode, id and difficulty, and returns them
 * either joined into one string or as a three-element array. Each StarEvaluate passed to OnGetUnit
 * is stored under its key, Clear empties the table, and GetUnitsFromLua does nothing here.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using CWUtils;

public class DataStarInfoLoader : ConfigLoader<StarEvaluate>
{
	private Dictionary<string, StarEvaluate> _starInfos = new Dictionary<string, StarEvaluate> ();

	protected override bool OnGetUnit(StarEvaluate metaUnit)
	{
        // Keys have the form "{gamemode}_{id}_{diff}", so id 5 with diff 2 ends in "_5_2"; a later
        // record with the same key replaces the earlier one.
        string key = string.Format("{0}_{1}_{2}", metaUnit.gamemode, metaUnit.id, metaUnit.diff);
		if (!_starInfos.ContainsKey(key)) {
			_starInfos.Add (key, metaUnit);
		} else {
			_starInfos[key] = metaUnit;
		}
		return true;
	}

    protected override void Clear()
	{
		_starInfos.Clear ();
	}

	public string GetStarInfo(string key)
	{
        if (_starInfos.ContainsKey(key))
        {
            StarEvaluate metaUnit = this._starInfos[key];
            string str = string.Empty;
            str += metaUnit.explain1;
            // The three texts are separated by blank lines, and an empty text still leaves its
            // separators in place.
            str += "\n\n";
            str += metaUnit.explain2;
            str += "\n\n";
            str += metaUnit.explain3;
            return str;
        }
        return string.Empty;
	}

	public string[] GetStarInfos(string key)
	{
        if (_starInfos.ContainsKey(key))
        {
            StarEvaluate metaUnit = this._starInfos[key];
            string[] str = new string[]{"","",""};
            str[0] = metaUnit.explain1;
            str[1] = metaUnit.explain2;
            str[2] = metaUnit.explain3;
            return str;
        }
        // An unknown key gives null here, but an empty string from GetStarInfo.
        return null;
	}

    protected override void GetUnitsFromLua() { }
}
