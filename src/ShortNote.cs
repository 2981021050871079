/*
 * Represents a single tap note: its key lane, chart line, number, screen position and a
 * judged-line value that starts at zero. SetObj attaches the note sprite and an optional judge
 * sprite and restores their colour, opacity and size. This undoes the black that OnMiss applies
 * when it marks the note missed.
 */
using XLua;
using UnityEngine;


public class ShortNote
{
    private DanceKeyIndex keyIndex;
    private int noteNum;
    private int noteLine;
    private GameObject noteObj;
    private GameObject judgeObj;
    private GameObject fingerObj;
    private Vector2 notePos;
    /// <summary>
    /// Starts at zero in the constructor and changes only through the JudgedLine setter.
    /// </summary>
    private float judgedLine;
    public NOTESTATE notestate;
    public ShortNote(DanceKeyIndex index, int line, int num, float x = 0, float y = 0)
    {
        keyIndex = index;
        noteLine = line;
        noteNum = num;
        notePos.x = x;
        notePos.y = y;
        judgedLine = 0;
    }
    /// <summary>
    /// Both objects are optional, and unlike the hold-note setters neither is activated here. The
    /// note sprite's scale goes back to one, and the judge sprite is resized to 257 by 257.
    /// </summary>
    public void SetObj(GameObject go, GameObject go1 = null)
    {
        noteObj = go;
        if (noteObj)
        {
            noteObj.GetComponent<UISprite>().color = Color.white;
            noteObj.GetComponent<UISprite>().alpha = 1;
            noteObj.transform.localScale = Vector3.one;
        }
        judgeObj = go1;
        if (judgeObj)
        {
            judgeObj.GetComponent<UISprite>().color = Color.white;
            judgeObj.GetComponent<UISprite>().alpha = 1;
            judgeObj.GetComponent<UISprite>().width = 257;
            judgeObj.GetComponent<UISprite>().height = 257;
        }
    }

    public DanceKeyIndex KeyIndex
    {
        get
        {
            return this.keyIndex;
        }
    }

    /// <summary>
    /// Unlike the hold note, this number can be reassigned after construction.
    /// </summary>
    public int NoteNum
    {
        get
        {
            return this.noteNum;
        }
        set
        {
            this.noteNum = value;
        }
    }

    public int Line
    {
        get
        {
            return this.noteLine;
        }
    }
    
    public GameObject NoteObject
    {
        get
        {
            return this.noteObj;
        }
    }

    public GameObject JudgeObject
    {
        get
        {
            return this.judgeObj;
        }
    }

    public GameObject FingerObject
    {
        get
        {
            return this.fingerObj;
        }
    }

    public Vector2 NotePos
    {
        get
        {
            return this.notePos;
        }
    }

    public float JudgedLine
    {
        get
        {
            return this.judgedLine;
        }
        set
        {
            judgedLine = value;
        }
    }

    /// <summary>
    /// Assigns the field first, so null clears the finger. Otherwise it applies the finger sprite,
    /// its native size and a 0.7 scale, the same as LongNote.SetFinger.
    /// </summary>
    public void SetFinger(GameObject go)
    {
        fingerObj = go;
        if (fingerObj)
        {
            fingerObj.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi";
            fingerObj.GetComponent<UISprite>().MakePixelPerfect();
            fingerObj.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }
    }

    /// <summary>
    /// Only the note and judge sprites are darkened, and the finger sprite keeps its look.
    /// </summary>
    public void OnMiss()
    {

        notestate = NOTESTATE.NOTESTATE_MISSED;
        if (noteObj)
        {
            noteObj.GetComponent<UISprite>().color = Color.black;
        }
        if (judgeObj)
        {
            judgeObj.GetComponent<UISprite>().color = Color.black;
        }
        
    }
}
