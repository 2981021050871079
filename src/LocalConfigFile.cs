/*
 * Loads wedding-planning rows from a comma-separated text file under Application.dataPath so they
 * can replace the table held by DataManager. The constructor reads the file at once. GetCfg then
 * returns the loaded rows, or the DataManager units when none were loaded.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using System;
using XLua;

[Hotfix]
internal class LocalConfigFile
{
    string _filename;
    /// <summary>
    /// Rows parsed by Load. The list stays empty when the file is absent or no line has enough
    /// columns.
    /// </summary>
    List<BELROREN.WeddingPlanning> _cfg;
    public LocalConfigFile( string filename)
    {
        _filename = filename;
        _cfg = new List<BELROREN.WeddingPlanning>();
        Load();
    }

    public List<BELROREN.WeddingPlanning> GetCfg()
    {
        // An empty list means no local rows were loaded, so the shared table is returned instead
        // of an empty config.
        if( _cfg.Count == 0)
            return Singleton<DataManager>.Instance._weddingPlanningDatas.GetUnits();

        return _cfg;
    }

    void Load()
    {
        Debugger.Log(Application.dataPath);

        if (File.Exists(Path.Combine(Application.dataPath, _filename )) == false)
            return;

        if (Directory.Exists( _filename ) == true)
            return;
     

        Debugger.Log(File.ReadAllText(Path.Combine(Application.dataPath, _filename)));
        byte[] bytes = File.ReadAllBytes(Path.Combine(Application.dataPath, _filename));
        // The bytes are decoded as GB2312, so the file has to be saved in that encoding for
        // non-ASCII text to read correctly.
        string text = Encoding.GetEncoding("gb2312").GetString(bytes);
        Debugger.Log(text);

        string[] ss = text.Split('\n');
        Debugger.Log(string.Empty + ss.Length);
        // Starting at index 3 skips the first three lines, so a file with three or fewer lines
        // yields no rows.
        for (int i = 3; i < ss.Length; ++i) 
        {
            string line = ss[i];
            string[] cols = line.Split(',');
            Debugger.Log(string.Empty + cols.Length);
            // Lines with fewer than 12 columns, such as a trailing empty line, are skipped, and
            // columns past the twelfth are ignored.
            if (cols.Length >= 12)
            {
                BELROREN.WeddingPlanning cfg = new BELROREN.WeddingPlanning();

                cfg.talk = cols[0];
                // The invariant culture makes "1.5" parse the same on every locale. An unparsable
                // time throws out of Load and so out of the constructor.
                cfg.time1 = float.Parse(cols[1], CultureInfo.InvariantCulture);
                cfg.maleanim = cols[2];
                cfg.time2 = float.Parse(cols[3], CultureInfo.InvariantCulture);
                cfg.femaleanim = cols[4];
                cfg.time3 = float.Parse(cols[5], CultureInfo.InvariantCulture);
                cfg.witness = cols[6];
                cfg.time4 = float.Parse(cols[7], CultureInfo.InvariantCulture);
                cfg.groomsman = cols[8];
                cfg.time5 = float.Parse(cols[9], CultureInfo.InvariantCulture);
                cfg.bridesmaid = cols[10];
                cfg.time6 = float.Parse(cols[11], CultureInfo.InvariantCulture);

                _cfg.Add(cfg);
            }
        }
    }
}
