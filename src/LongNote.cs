/*
 * Holds one segment of a hold note: its key lane, number, start and end chart lines, screen
 * position and an optional array of path points, plus the scene objects drawn for it. Segments
 * link into a chain through SetNextNote and SetLastNote, which only store references, so each
 * direction is set separately. Each object setter first turns the sprite white and activates it,
 * undoing the black that OnMiss paints on the same objects. OnMiss marks the segment missed,
 * blackens every attached sprite except the fingers, then repeats on the next segment, so a miss
 * spreads to the end of the chain.
 */
using XLua;
using UnityEngine;

public class LongNote
{
    /// <summary>
    /// Key lane this segment belongs to, set once in the constructor and read through KeyIndex.
    /// </summary>
    private DanceKeyIndex keyIndex;
    private int noteNum;
    /// <summary>
    /// Chart lines where the hold begins and ends, stored exactly as passed in.
    /// </summary>
    private int startLine;
    private int endLine;
    /// <summary>
    /// Screen position, which stays at (0, 0) when the constructor's x and y are omitted.
    /// </summary>
    private Vector2 notePos;
    /// <summary>
    /// Optional path points that stay null unless the constructor receives an array, so readers of
    /// LongPos have to handle null.
    /// </summary>
    private Vector2[] longPos;
    /// <summary>
    /// Forward and backward links of the segment chain. Both start null and change only through
    /// SetNextNote and SetLastNote.
    /// </summary>
    private LongNote nextLongNote;
    private LongNote lastLongNote;

    //种附在长按音符上的游戏物体
    private GameObject noteObj;
    private GameObject lineObj1;
    private GameObject lineObj2;
    private GameObject pointObj1;
    private GameObject pointObj2;
    private GameObject arrowObj;
    private GameObject judgeObj;
    private GameObject holdBarObj;
    /// <summary>
    /// Arrays of point and line sprites. The array itself or any entry in it may be null, and the
    /// setters and OnMiss skip those.
    /// </summary>
    private GameObject[] pointObjs;
    private GameObject[] lineObjs;
    private GameObject endObj;
    private GameObject startObj;
    /// <summary>
    /// Guide finger sprites. Unlike the other objects they are not turned white when set, and
    /// OnMiss leaves them as they are.
    /// </summary>
    private GameObject fingerObj;
    private GameObject fingerObj2;

    /// <summary>
    /// Starts at zero and is only stored and returned through TouchID.
    /// </summary>
    private int touchID;
    public NOTESTATE notestate;
    public float judgedLine;
    /// <summary>
    /// Starts at zero and changes only through the JudgeNum setter.
    /// </summary>
    private int judgeNum;
    /// <summary>
    /// A new segment is unlinked, and it joins a chain only after SetNextNote or SetLastNote is
    /// called on it.
    /// </summary>
    public LongNote(DanceKeyIndex index, int start, int end, int num, float x = 0, float y = 0, Vector2[] longpos = null)
    {
        keyIndex = index;
        noteNum = num;
        startLine = start;
        endLine = end;
        nextLongNote = null;
        lastLongNote = null;
        notePos.x = x;
        notePos.y = y;
        longPos = longpos;
    }

    //以下有个小坑,由于长按音符生成时对物体属性进行了修改,但回收时没有进行还原，所以获得后还要进行属性初始化设置

    public GameObject NoteObject
    {
        get
        {
            return noteObj;
        }
    }
    public GameObject LineObject1
    {
        get
        {
            return this.lineObj1;
        }
    }

    public GameObject LineObject2
    {
        get
        {
            return this.lineObj2;
        }
    }

    public GameObject PointObject1
    {
        get
        {
            return this.pointObj1;
        }
    }

    public GameObject PointObject2
    {
        get
        {
            return this.pointObj2;
        }
    }

    public GameObject ArrowObject
    {
        get
        {
            return this.arrowObj;
        }
    }

    public GameObject JudgeObject
    {
        get
        {
            return this.judgeObj;
        }
    }

    public GameObject HoldBarObject
    {
        get
        {
            return this.holdBarObj;
        }
    }

    public GameObject[] PointObjects
    {
        get
        {
            return this.pointObjs;
        }
    }

    public GameObject[] LineObjects
    {
        get
        {
            return this.lineObjs;
        }
    }

    public GameObject EndObject
    {
        get
        {
            return this.endObj;
        }
    }

    public GameObject StartObject
    {
        get
        {
            return this.startObj;
        }
    }

    public GameObject FingerObject
    {
        get
        {
            return this.fingerObj;
        }
    }

    public GameObject FingerObject2
    {
        get
        {
            return this.fingerObj2;
        }
    }

    public Vector2 NotePos
    {
        get
        {
            return this.notePos;
        }
    }

    public Vector2[] LongPos
    {
        get
        {
            return this.longPos;
        }
    }

    public int TouchID
    {
        get
        {
            return this.touchID;
        }
        set
        {
            touchID = value;
        }
    }

    public int JudgeNum
    {
        get
        {
            return this.judgeNum;
        }
        set
        {
            judgeNum = value;
        }
    }
    public DanceKeyIndex KeyIndex
    {
        get
        {
            return this.keyIndex;
        }
    }

    public int NoteNum
    {
        get
        {
            return this.noteNum;
        }
    }

    public int StartLine
    {
        get
        {
            return this.startLine;
        }
    }

    public int EndLine
    {
        get
        {
            return this.endLine;
        }
    }


    public LongNote NextNote
    {
        get
        {
            return this.nextLongNote;
        }
    }

    public LongNote LastNote
    {
        get
        {
            return this.lastLongNote;
        }
    }
    /// <summary>
    /// Stores only the forward link and does not update the other segment's LastNote. OnMiss
    /// follows this link when it spreads a miss.
    /// </summary>
    public void SetNextNote(LongNote note)
    {
        nextLongNote = note;
    }

    public void SetLastNote(LongNote note)
    {
        lastLongNote = note;
    }

    /// <summary>
    /// Unity treats a null or destroyed object as false, so the reset is skipped for those. The
    /// field is still overwritten, so passing null detaches the object.
    /// </summary>
    public void SetNoteObj(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        noteObj = go;
    }

    public void SetLineObj1(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        lineObj1 = go;
    }

    public void SetLineObj2(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        lineObj2 = go;
    }

    public void SetPointObj1(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        pointObj1 = go;
    }

    public void SetPointObj2(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        pointObj2 = go;
    }

    public void SetArrowObj(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        arrowObj = go;
    }

    /// <summary>
    /// Besides the colour, the judge sprite's width and height are reset to 257, so any size left
    /// on a reused object is discarded.
    /// </summary>
    public void SetJudgeObj(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.GetComponent<UISprite>().width = 257;
            go.GetComponent<UISprite>().height = 257;
            go.SetActive(true);
        }
        judgeObj = go;
    }

    /// <summary>
    /// The hold bar is a progress bar, so both its background and foreground widgets are whitened
    /// here, and OnMiss blackens the same two widgets.
    /// </summary>
    public void SetHoldObj(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UIProgressBar>().backgroundWidget.color= Color.white;
            go.GetComponent<UIProgressBar>().foregroundWidget.color = Color.white;
            go.SetActive(true);
        }
        holdBarObj = go;
    }

    /// <summary>
    /// A null array is stored as null. Null entries inside an array are skipped for the reset but
    /// kept in the stored array.
    /// </summary>
    public void SetPointObjs(GameObject[] gos)
    {
        if (gos!=null)
        {
            foreach (GameObject go in gos)
            {
                if (go)
                {
                    go.GetComponent<UISprite>().color = Color.white;
                    go.SetActive(true);
                }
            }
        }
        pointObjs = gos;
    }

    public void SetLineObjs(GameObject[] gos)
    {
        if (gos!=null)
        {
            foreach (GameObject go in gos)
            {
                if (go)
                {
                    go.GetComponent<UISprite>().color = Color.white;
                    go.SetActive(true);
                }
            }
        }
        lineObjs = gos;
    }

    public void SetEndObj(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        endObj = go;
    }

    public void SetStartObj(GameObject go)
    {
        if (go)
        {
            go.GetComponent<UISprite>().color = Color.white;
            go.SetActive(true);
        }
        startObj = go;
    }

    /// <summary>
    /// The field is assigned before any setup, so passing null clears the finger. A valid object
    /// gets the finger sprite, its native pixel size and a uniform 0.7 scale.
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
    /// Works like SetFinger but uses the second finger sprite and draws it at half opacity.
    /// </summary>
    public void SetFinger2(GameObject go)
    {
        fingerObj2 = go;
        if (fingerObj2)
        {
            fingerObj2.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
            fingerObj2.GetComponent<UISprite>().MakePixelPerfect();
            fingerObj2.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            fingerObj2.GetComponent<UISprite>().alpha = 0.5f;
        }
    }

    /// <summary>
    /// The colours are changed in place, so they stay black until the matching setter is called
    /// again with the same object.
    /// </summary>
    public void OnMiss()
    {
        notestate = NOTESTATE.NOTESTATE_MISSED;
        if (noteObj)
        {
            noteObj.GetComponent<UISprite>().color = Color.black;
        }
        if (lineObj1)
        {
            lineObj1.GetComponent<UISprite>().color = Color.black;
        }
        if (lineObj2)
        {
            lineObj2.GetComponent<UISprite>().color = Color.black;
        }
        if (pointObj1)
        {
            pointObj1.GetComponent<UISprite>().color = Color.black;
        }
        if (pointObj2)
        {
            pointObj2.GetComponent<UISprite>().color = Color.black;
        }
        if (arrowObj)
        {
            arrowObj.GetComponent<UISprite>().color = Color.black;
        }
        if (judgeObj)
        {
            judgeObj.GetComponent<UISprite>().color = Color.black;
        }
        if (holdBarObj)
        {
            holdBarObj.GetComponent<UIProgressBar>().backgroundWidget.color = Color.black;
            holdBarObj.GetComponent<UIProgressBar>().foregroundWidget.color = Color.black;
        }
        // Entries are checked one by one because the array setters accept arrays that contain
        // null.
        if (pointObjs!=null)
        {
            foreach (GameObject go in pointObjs)
            {
                if (go)
                {
                    go.GetComponent<UISprite>().color = Color.black;
                }
            }
        }
        if (lineObjs != null)
        {
            foreach (GameObject go in lineObjs)
            {
                if (go)
                {
                    go.GetComponent<UISprite>().color = Color.black;
                }
            }
        }
        if (endObj)
        {
            endObj.GetComponent<UISprite>().color = Color.black;
        }
        if (startObj)
        {
            startObj.GetComponent<UISprite>().color = Color.black;
        }
        // Recursing forward means that missing one segment also marks every later linked segment
        // missed. Earlier segments, reached through LastNote, are left unchanged.
        if (nextLongNote != null)
        {
            nextLongNote.OnMiss();
        }
    }
}
