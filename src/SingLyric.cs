/*
 * Karaoke line highlight. SetData puts the whole lyric on the first label, measures its printed
 * width and sizes the clip panel to it. UpdateLyric is called repeatedly with the current time and
 * walks notes and words in step. The second label is rebuilt word by word while the clip offset
 * slides between two printed widths, _fromLength and _toLength, across each note. Word elements
 * are char or char[]. UpdateLyric returns true once every note has been consumed.
 */
using UnityEngine;

public class SingLyric :LuaBehaviour {
    public UILabel _lyric1;
    public UILabel _lyric2;
    public UIPanel _clipPanel;
    private string _lyric;
    private object[] _words;
    private int _lyricWidth;
    private BmsNote[] _notes;
    private float _shortDuration;
    private bool _noteFinish = false;
    private int _noteIndex = 0;
    private int _wordIndex = -1;
    private float _fromLength = 0;
    private float _toLength = 0;

    public void SetData(string lyric, object[] words, BmsNote[] notes, float shortDuration) {
        _lyric = lyric;
        _words = words;
        _notes = notes;
        _shortDuration = shortDuration;

        _lyric1.text = _lyric;
        _lyric1.UpdateNGUIText();
        // Limits NGUIText to one line of height, so CalculatePrintedSize returns the single-line
        // width.
        NGUIText.rectHeight = _lyric1.fontSize + _lyric1.spacingY;
        Vector2 size = NGUIText.CalculatePrintedSize(_lyric, null);
        _lyricWidth = (int)size.x;
        // A clip offset of -width/2 means nothing is revealed yet; UpdateLyric later sets it to
        // revealed length minus width/2, so the window slides by the revealed width.
        _clipPanel.transform.localPosition = new Vector3(-_lyricWidth / 2f, 0, 0);
        _clipPanel.clipOffset = new Vector2(-_lyricWidth / 2f, 0);
        _clipPanel.baseClipRegion = new Vector4(0, 0, _lyricWidth, 42);
        // Resets all progress state, so one instance can be reused for each new lyric line.
        _noteFinish = false;
        _noteIndex = 0;
        _wordIndex = -1;
        _fromLength = 0;
        _lyric2.text = string.Empty;
    }

    public bool UpdateLyric(float time) {
        if (_notes == null || _words == null)
            return false;

        // On the first call, this picks the first word and measures its end width as the target.
        if (_wordIndex == -1)
            SetNextWorld();

        if (_noteIndex >= _notes.Length)
            return true;

        if (time < _notes[_noteIndex].Time)
            return false;

        var duration = _notes[_noteIndex].FDuration;
        // A short note whose next note starts exactly one short duration after it ends (within
        // 0.01) gets double time, so the highlight also covers the gap. Example: short 0.25, Time
        // 1.0, FEnd 1.25, next Time 1.5 gives 1.5-1.25-0.25=0, so duration becomes 0.5.
        if ((Mathf.Abs(duration - _shortDuration) < 0.01f) && ((_noteIndex + 1) < _notes.Length) && 
            (Mathf.Abs(_notes[_noteIndex + 1].Time - _notes[_noteIndex].FEnd - _shortDuration) < 0.01f)) {
            duration *= 2;
        }

        if (time <= _notes[_noteIndex].Time + duration) {
            float cTime = time - _notes[_noteIndex].Time;
            // Gives 0..1 progress through the note. Example: from 40, to 80, halfway gives 60.
            float rate = cTime / duration;
            float curLength = Mathf.Lerp(_fromLength, _toLength, rate);
            _clipPanel.clipOffset = new Vector2(curLength - _lyricWidth / 2f, 0);
            return false;
        } else if (time > _notes[_noteIndex].Time + duration) {
            CheckBlankSpace();
            SetNextWorld();
            _clipPanel.clipOffset = new Vector2(_fromLength - _lyricWidth / 2f, 0);
            if (++_noteIndex >= _notes.Length)
                return true;
        }

        return false;
    }

    /// <summary>
    /// If the next word is a single space, it is consumed and both widths are set past it, so the
    /// space shows at once. Otherwise the next word starts from the second label's current width.
    /// </summary>
    private void CheckBlankSpace() {
        if (_wordIndex + 1 < _words.Length) {
            object word = _words[_wordIndex + 1];
            if (word is char && (char)word == ' ') {
                _wordIndex++;
                _fromLength = _toLength = UpdateWorld();
            } else {
                _fromLength = _lyric2.width;
            }
        }
    }

    private void SetNextWorld() {
        if (_wordIndex + 1 < _words.Length) {
            _wordIndex++;
            _toLength = UpdateWorld();
        } else {
            // With no words left, both widths are equal, so later notes hold the clip still.
            _fromLength = _toLength = _lyric2.width;
        }
    }

    /// <summary>
    /// Rebuilds the text from every word up to _wordIndex, assigns it to the second label and
    /// returns its printed width.
    /// </summary>
    private float UpdateWorld() {
        var content = string.Empty;
        for (int i = 0; i <= _wordIndex; ++i) {
            var word = _words[i];
            if (word is char) {
                content += (char)word;
            } else {
                var chars = word as char[];
                for (int j = 0; j < chars.Length; ++j) {
                    content += chars[j];
                }
            }
        }
        
        _lyric2.text = content;
        _lyric2.UpdateNGUIText();
        NGUIText.rectHeight = _lyric2.fontSize + _lyric2.spacingY;
        return NGUIText.CalculatePrintedSize(content, null).x;
    }
}
