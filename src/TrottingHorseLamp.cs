/*
 * Plays the newest broadcast message as a marquee. A banner background fills in and a head image
 * slides into place, then several copies of the text scroll left until the last copy wraps, after
 * which the next message loads or the lamp hides. AddContent keeps one message and rebuilds the
 * label copies. Reset pulls that message through UpdateContent, which picks a banner entry from
 * TopUI settings, styles the labels and restarts the intro, and then lines the copies up. Update
 * drives both phases each frame while the board is active.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// Pair of an id and a text; the lamp reads only Msg, when UpdateContent takes the message off the
/// list.
/// </summary>
public struct HorseLampMsg
{
    private int _id;

    private string _msg;

    public int Id => _id;

    public string Msg => _msg;

    public HorseLampMsg(int id, string msg)
    {
        _id = id;
        _msg = msg;
    }
}

public class TrottingHorseLamp : LuaBehaviour
{
    public static TrottingHorseLamp ins;

    public UILabel label;

    public UIWidget widget;

    public GameObject board;

    public GameObject[] elements;
    public UITexture textureBg;
    public UITexture textureHead;
    public UIButton closebtn;
    public float bgminvalue;
    public float bgmaxvalue;
    public Vector3 headminpos;
    public Vector3 headmaxpos;
    float headmovetime = 1.2f;

    /// <summary>
    /// Update keeps advancing the intro timer until it passes both this and headmovetime; text
    /// scrolling starts once the timer reaches this value.
    /// </summary>
    float trowaitmovetime;

    private bool beginanimTag = true;

    private float animtagTick;

    private int TIMES = 3;

    /// <summary>
    /// Scroll speed in pixels per second; times INSIDE_STAY_TIME it also gives the gap between
    /// copies, so 100 and 3 give 300 pixels, three seconds of travel.
    /// </summary>
    private int PIXEL_PS = 100;

    private float INSIDE_STAY_TIME = 3f;

    private float OUTSIDE_STAY_TIME = 3f;

    private TopName uiName = TopName.HorseLamp;

    private string mCurrentContent;

    private List<UILabel> mLabels;

    private List<UISprite> mVipSprs;

    private Queue<string> mContents;

    private List<HorseLampMsg> m_HorseLampMsgList;

    private Vector3 mInsideSpace;

    /// <summary>
    /// Only x is used: the board texture width, how far right of the origin the first copy starts.
    /// </summary>
    private Vector3 mOriginalPosition;

    private Vector3 mLeft = new Vector3(-1f, -3f, 0f);

    private Vector3 mRight = new Vector3(1f, -3f, 0f);

    private List<BannerInfo> banners = new List<BannerInfo>();

    private void Awake()
    {
        mInsideSpace = new Vector3(PIXEL_PS * INSIDE_STAY_TIME, 0f);
        mOriginalPosition = new Vector3(board.GetComponent<UITexture>().width, 0f);
        mLabels = new List<UILabel>();
        label.text = string.Empty;
        for (int i = 0; i < TIMES; i++)
        {
            GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(label.gameObject);
            gameObject.transform.parent = widget.transform;
            gameObject.transform.localScale = Vector3.one;
            mLabels.Add(gameObject.GetComponent<UILabel>());
        }
        mContents = new Queue<string>();
        m_HorseLampMsgList = new List<HorseLampMsg>();
        // The lists must exist before Reset, which reads them; with no message yet, UpdateContent
        // hides the lamp again.
        SetVisible(false);
        Reset();
        ins = this;
        UIEventListener.Get(closebtn.gameObject).onClick = onCloseClick;
    }

    private void Update()
    {
        if (!Visible)
        {
            return;
        }
        // Intro phase: fill and head position follow timer / headmovetime clamped to 1, so after
        // 0.6 of 1.2 seconds both are halfway.
        if(animtagTick<headmovetime || animtagTick < trowaitmovetime)
        {
            animtagTick += Time.deltaTime;
            textureBg.fillAmount = Mathf.Clamp01(animtagTick / headmovetime) *(bgmaxvalue-bgminvalue)+bgminvalue;
            textureHead.transform.localPosition = Mathf.Clamp01(animtagTick / headmovetime) * (headmaxpos - headminpos)+headminpos;
            if (animtagTick >= trowaitmovetime)
                beginanimTag = true;
        }
            if (beginanimTag)
        {
       
        foreach (UILabel iter in mLabels)
        {
            iter.transform.localPosition += Vector3.left * PIXEL_PS * Time.deltaTime;
            iter.gameObject.transform.localPosition = new Vector3(iter.transform.localPosition.x, -4f,iter.transform.localPosition.z);
            // A copy has fully scrolled out once its x is at or below minus its printed width.
            if (iter.transform.localPosition.x <= - iter.printedSize.x)
            {
                int num = mLabels.IndexOf(iter);
                UILabel uILabel = mLabels[(num + mLabels.Count - 1) % mLabels.Count];
                // The copy re-enters after its predecessor in circular order, at the predecessor's
                // x plus its width plus the gap; copy 0 uses a full board width instead of the
                // gap, separating one loop from the next.
                iter.gameObject.transform.localPosition = uILabel.transform.localPosition + Vector3.right * uILabel.printedSize.x + ((num != 0) ? mInsideSpace : (Vector3.right * mOriginalPosition.x));
                iter.gameObject.transform.localPosition = new Vector3(iter.transform.localPosition.x, -4f, iter.transform.localPosition.z);
                    // The last copy wrapping means the loop has played once, so Reset loads the
                    // next message or hides the lamp.
                    if (mLabels.Count - 1 == num)
                        Reset();
            }
        }
        }
    }

    private void onCloseClick(GameObject obj)
    {
        SetVisible(false);
    }

    private void AddContent(string content)
    {
        mContents.Enqueue(content);
        if (!this.Visible)
        {
            this.Reset();
        }
    }

    public void AddContent(HorseLampMsg msg)
    {
        // Only the newest message is kept; an earlier unplayed one is discarded.
        m_HorseLampMsgList.Clear();
        m_HorseLampMsgList.Add(msg);
        // While hidden, the message is stored but nothing is rebuilt or shown.
        if (!Hide)
        {
        // Old copies are destroyed at once so the list holds exactly TopUI.RollTimes fresh clones
        // before Reset positions them.
        for (int num = mLabels.Count - 1; num >= 0; num--)
        {
            UnityEngine.Object.DestroyImmediate(mLabels[num].gameObject);
        }
        mLabels.Clear();

        for (int i = 0; i < TopUI.RollTimes; i++)
        {
            GameObject gameObject = UnityEngine.Object.Instantiate(label.gameObject) as GameObject;
            gameObject.SetActive(true);
            gameObject.transform.parent = widget.transform;
            gameObject.transform.localScale = Vector3.one;
            mLabels.Add(gameObject.GetComponent<UILabel>());
        }
            Reset();
            if (!Visible)
            {
                SetVisible(true);
            }
        }
    }

    /// <summary>
    /// Reads hex digit pairs as red, green, blue and alpha; any pair the string is too short for
    /// stays 255, so "FF8000" gives (1, 0.502, 0, 1). A non-hex pair makes Convert.ToInt16 throw.
    /// </summary>
    private Color ConverStr2Color(string s)
    {
        float a = 255f;
        float num = 255f;
        float num2 = 255f;
        float a2 = 255f;
        if (s.Length >= 2)
        {
            a = (float)System.Convert.ToInt16(s.Substring(0, 2), 16);
        }
        if (s.Length >= 4)
        {
            num = (float)System.Convert.ToInt16(s.Substring(2, 2), 16);
        }
        if (s.Length >= 6)
        {
            num2 = (float)System.Convert.ToInt16(s.Substring(4, 2), 16);
        }
        if (s.Length >= 8)
        {
            a2 = (float)System.Convert.ToInt16(s.Substring(6, 2), 16);
        }
        Color result = new Color(a / 255f, num / 255f, num2 / 255f, a2 / 255f);
        return result;
    }

    private void UpdateContent()
    {
        // Consumes the first stored message; with none left the lamp is hidden.
        if (m_HorseLampMsgList.Count > 0)
        {
            banners.Clear();
            mCurrentContent = m_HorseLampMsgList[0].Msg;
            m_HorseLampMsgList.RemoveAt(0);
            BannerInfo bannerInfo = null;
            // With no banner id, or type 17, the first entry of type TopUI.BannerType is used;
            // otherwise the first item-type entry whose itemcode equals BannerId.
            if (TopUI.BannerId == 0 || TopUI.BannerType == 17)
            {
                var enumerator = DataManager.Instance._bannerInfoDatas.GetUnits().Values.GetEnumerator();
                {
                    while(enumerator.MoveNext())
                    {
                        var i = enumerator.Current;
                        if ((int)i.type == TopUI.BannerType)
                        {
                           bannerInfo = i;
                           break;
                        }
                    }
                }
            }
            else
            {
                var enumerator = DataManager.Instance._bannerInfoDatas.GetUnits().Values.GetEnumerator();
                {
                    while(enumerator.MoveNext())
                    {
                        var i = enumerator.Current;
                        if (i.type == HENGFU_TYPE.HENGFU_ITEM && i.itemcode == TopUI.BannerId)
                        {
                            bannerInfo = i;
                            break;
                        }
                    }
                }
            }
            // Without a matching entry the method returns after the message was removed, leaving
            // labels, textures and intro state unchanged.
            if (bannerInfo == null)
            {
                return;
            }
            foreach (UILabel label in mLabels)
            {
                label.text = mCurrentContent;
                UISprite element = Helper.GetElement<UISprite>(label.gameObject, "Sprite");
                element.spriteName = "v" + TopUI.BanerVipLv;
                if (TopUI.BanerVipLv > 0)
                {
                    element.gameObject.SetActive(true);
                }
                else
                {
                    element.gameObject.SetActive(false);
                }
                // Spaces are removed and the first character dropped before the rest is parsed as
                // hex pairs.
                label.color = ConverStr2Color(bannerInfo.color.Replace(" ", string.Empty).Substring(1));
                label.effectColor = ConverStr2Color(bannerInfo.outline.Replace(" ", string.Empty).Substring(1));
            }
            beginanimTag = false;
            animtagTick = 0;
            // Background and head each load a texture from ShopPreview plus a same-named alpha
            // texture from ShopPreviewAlpha; UITextureAlpha is added on first use.
            textureBg.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + bannerInfo.ui + ".png"));
           UITextureAlpha uitextureAlpha = textureBg.gameObject.GetComponent<UITextureAlpha>();
           if(uitextureAlpha ==null)
           {
              uitextureAlpha=  textureBg.gameObject.AddComponent<UITextureAlpha>();
           }
           uitextureAlpha.SetAlphaTexture((Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + bannerInfo.ui + ".png"))));
            textureBg.fillAmount = bgminvalue;
            textureHead.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + bannerInfo.ui + "_tou.png"));
             UITextureAlpha uitextureAlpha1 = textureHead.gameObject.GetComponent<UITextureAlpha>();
            if (uitextureAlpha1 == null)
            {
               uitextureAlpha1 = textureHead.gameObject.AddComponent<UITextureAlpha>();
            }
            uitextureAlpha1.SetAlphaTexture((Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + bannerInfo.ui + "_tou.png"))));
            textureHead.transform.localPosition = headminpos;
        }
        else
        {
            SetVisible(false);
        }
    }

    public void Reset()
    {
        UpdateContent();
        for (int i = 0; i < mLabels.Count; i++)
        {
            // Copy i starts at board width plus i steps of (its width + gap); board 800, width 200
            // and gap 300 give x 800, 1300, 1800.
            mLabels[i].gameObject.transform.localPosition =new Vector3(mOriginalPosition.x + (float)((mLabels[i].printedSize.x + mInsideSpace.x) * (float)i),0,0);
        }
    }

    public void SetVisible(bool visible)
    {
        Array.ForEach(elements, delegate(GameObject element)
        {
            element.SetActive(visible);
        });
    }

    /// <summary>
    /// Reads the board's own active flag, while SetVisible toggles the elements array.
    /// </summary>
    public bool Visible => this.board.activeSelf;

    public bool Hide
    {
        get
        {
            return _hide;
        }
        // Setting true hides at once; setting false shows nothing by itself, only a later
        // AddContent can.
        set
        {
            if (_hide == value)
            {
                return;
            }
            _hide = value;
            if (_hide)
            {
                SetVisible(false);
            }
        }
    }

    private bool _hide;
}
