/*
 * Turns beatmap text into an OsuData holding a tempo, a note array and a list of break ranges.
 * Parse reads the text twice, because the second pass needs the beat length found in the first.
 * That second pass converts every millisecond time into eighth-beats, rounded to the nearest
 * integer. OsuNote holds either a single hit at a position, or a held note with an end count and
 * optional path points.
 */
using System.Collections.Generic;
using System;
using System.Globalization;
using UnityEngine;

public class OsuData {
    public OsuNote[] Notes
    {
        get { return mNotes; }
    }

    public List<BreakNote> Breaks
    {
        get { return mBreaks; }
    }

    /// <summary>
    /// Beats per minute from the first timing point; stays 0 if no line follows a [TimingPoints]
    /// header.
    /// </summary>
    public float Bpm
    {
        get { return mBpm; }
    }

    public static OsuData Parse(string text) {
        OsuData data = new OsuData();
        List<OsuNote> notes = new List<OsuNote>();
        List<BreakNote> breaks = new List<BreakNote>();
        // One state is shared by both passes, so the second loop starts where the first left off,
        // which is None once a timing line has been read.
        OSUParseState state = OSUParseState.OSUParseState_None;
        // Milliseconds per beat; every time below is multiplied by 8 and divided by this.
        float div = 0;
        float sliderMultiplier = 1;
        foreach (String str in text.Split('\n'))
        {
            switch (state)
            {
                case OSUParseState.OSUParseState_None:
                    if (str.StartsWith("[TimingPoints]"))
                    {
                        // Only the line right after the header is read before returning to None,
                        // so later timing points never change div or Bpm.
                        state = OSUParseState.OSUParseState_Timing;

                    }
                    else if (str.StartsWith("SliderMultiplier"))
                    {
                        String[] tokens = str.Split(':');
                        // For example, "SliderMultiplier:1.4" gives 1.4; the value stays 1 if the
                        // key is absent.
                        sliderMultiplier = float.Parse(tokens[1], CultureInfo.InvariantCulture);
                    }
                    break;
                case OSUParseState.OSUParseState_Timing:
                    {
                        String[] tokens = str.Split(',');
                        div = float.Parse(tokens[1], CultureInfo.InvariantCulture);
                        var bpm = 60000.0f / div;
                        data.mBpm = bpm;
                        state = OSUParseState.OSUParseState_None;
                    }
                    break;
            }
        }

        foreach (String str in text.Split('\n'))
        {
            switch (state)
            {
                case OSUParseState.OSUParseState_None:
                    if (str.StartsWith("[Events]"))
                    {
                        state = OSUParseState.OSUParseState_Events;
                    }
                    else if (str.StartsWith("[HitObjects]")) {
                        state = OSUParseState.OSUParseState_Notes;
                        
                    }
                    break;
                case OSUParseState.OSUParseState_Events:
                    if (str.StartsWith("//Break Periods"))
                    {
                        state = OSUParseState.OSUParseState_Breaks;
                    }
                    break;

                // Only lines starting "2," between the break marker and the background-layer
                // marker become breaks.
                case OSUParseState.OSUParseState_Breaks:
                    if (str.StartsWith("//Storyboard Layer 0 (Background)"))
                    {
                        state = OSUParseState.OSUParseState_None;
                    }
                    else if (str.StartsWith("2,")) {
                        String[] tokens = str.Split(',');
                        // With div 500, a break starting at 2000 ms gives 2000 * 8 / 500 + 0.5 =
                        // 32.5, truncated to 32.
                        int start = (int)(int.Parse(tokens[1]) * 8 / div + 0.5f);
                        int end = (int)(int.Parse(tokens[2]) * 8 / div + 0.5f);
                        breaks.Add(new BreakNote(start, end, false));
                    }
                    break;
                case OSUParseState.OSUParseState_Notes:
                    {
                        String[] tokens = str.Split(',');
                        int x1, x2;
                        int line;
                        int type;
                        // Lines with fewer than four comma fields, such as blank ones, are
                        // skipped; the Notes state is never left, so every later line is tried as
                        // a hit object.
                        if (tokens.Length < 4) {
                            break;
                        }
                        x1 = int.Parse(tokens[0]);
                        x2 = int.Parse(tokens[1]);
                        line = int.Parse(tokens[2]);
                        type = int.Parse(tokens[3]);
                        line = (int)(line * 8 / div + 0.5f);
                        // Bit 2 of the type selects a held note, bit 8 a range stored as a break
                        // flagged true, and anything else a single hit at (x1, x2).
                        if ((type & 2) > 0)
                        {
                            int count = int.Parse(tokens[6]);
                            // Field 7 times the repeat count, divided by the multiplier: 140 * 2 /
                            // 1.4 = 200, which adds 200 * 8 / 100 + 0.5 = 16.5, truncated to 16,
                            // to the start.
                            float length = float.Parse(tokens[7], CultureInfo.InvariantCulture) * count / sliderMultiplier;
                            int endLine =line + (int)(length * 8 / 100.0f + 0.5f);
                            if (count > 1) {
                                notes.Add(new OsuNote(line, new Vector2(x1, x2), endLine));
                                
                            } else {
                                String[] longs = tokens[5].Split('|');
                                // Field 5 is split on '|', and the odd-indexed entries are read as
                                // x:y points. For example, "B|100:200|150:250|200:300" gives len 2
                                // and the points (100,200) and (200,300).
                                int len = longs.Length / 2;
                                Vector2[] longposes = new Vector2[len];
                                for (int i = 0; i < len; i++)
                                {
                                    String line3 = longs[i * 2 + 1];
                                    String[] tokens2 = line3.Split(':');
                                    longposes[i].x = int.Parse(tokens2[0]);
                                    longposes[i].y = int.Parse(tokens2[1]);
                                }
                                notes.Add(new OsuNote(line, new Vector2(x1, x2), endLine, longposes));
                            }
                        }
                        else if ((type & 8) > 0)
                        {
                            int endLine = (int)(int.Parse(tokens[5]) * 8 / div + 0.5f);
                            breaks.Add(new BreakNote(line, endLine, true));
                        }
                        else
                        {
                            notes.Add(new OsuNote(line, new Vector2(x1, x2)));
                        }
                        
                    }
                    break;
                
            }
        }
        data.mNotes = notes.ToArray();
        data.mBreaks = breaks;
        return data;
    }

    private enum OSUParseState
    {
        OSUParseState_None,
        OSUParseState_Timing,
        OSUParseState_Notes,
        OSUParseState_Events,
        OSUParseState_Breaks
        
    }

    float mBpm;
    OsuNote[] mNotes;
    List<BreakNote> mBreaks;
}

/// <summary>
/// EndLine is 0 and LongPos null for single hits; LongPos is set only for held notes with a repeat
/// count of one or less.
/// </summary>
public class OsuNote
{
    public OsuNote(int line, Vector2 pos, int endline = 0, Vector2[] longpos = null)
    {
        noteLine = line;
        notePos = pos;
        endLine = endline;
        longPos = longpos;
    }

    public int Line
    {
        get { return noteLine; }
    }

    public int EndLine
    {
        get { return endLine; }
    }

    public Vector2 Pos
    {
        get { return notePos; }
    }

    public Vector2[] LongPos
    {
        get { return longPos; }
    }

    int noteLine;
    int endLine;
    Vector2 notePos;
    Vector2[] longPos;
}
