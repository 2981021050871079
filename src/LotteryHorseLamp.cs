/*
 * A single-line scrolling banner for lottery win announcements. Each LotteryLog becomes a
 * LotteryHorseLampMsg, which is queued through the static ins instance with AddContent. AddContent
 * creates the scrolling label the first time it is called. Update moves the label left while
 * anything is queued or showing. When the last label goes out of view, Reset takes the next queued
 * message, or blanks the label if the queue is empty, and moves the label back to its start.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using BELROREN;

public struct LotteryHorseLampMsg
{
    private int _vipLv;
    private string _msg;

    /// <summary>
    /// The nickname fills language string 2125, and the item name is added after it inside an NGUI
    /// color tag that uses the item's quality color.
    /// </summary>
    public LotteryHorseLampMsg(LotteryLog _log)
    {
        _vipLv = (int)_log.viplevel;
        Item item = ItemDataManager.Instance.GetItem(_log.itemcode);
        _msg = string.Format(Helper.GetLanguage(2125), _log.nick)+ string.Format("[{0}]{1}[-]", Helper.GetShopItemQualityColor(item.Quality), item.Name);
    }

    public int VipLv
    {
        get
        {
            return _vipLv;
        }
    }

    public string Msg
    {
        get
        {
            return _msg;
        }
    }
}

public class LotteryHorseLamp : LuaBehaviour
{
    public static LotteryHorseLamp ins;

    public UILabel label;
    public UIWidget widget;
    public GameObject[] elements;

    private int TIMES = 1;
    private int PIXEL_PS = 120;
    private float INSIDE_STAY_TIME = 3f;
    private float OUTSIDE_STAY_TIME = 3f;
    private string mCurrentContent;
    private List<UILabel> mLabels;
    private List<UISprite> mVipSprs;
    private Queue<String> mContents;
    private List<LotteryHorseLampMsg> m_HorseLampMsgList;
    private Vector3 mInsideSpace;
    private Vector3 mOriginalPosition;
    private bool _hide;

    void Awake()
    {
        // Whichever instance ran Awake most recently becomes the shared ins.
        ins = this;
        mInsideSpace = new Vector3(PIXEL_PS * INSIDE_STAY_TIME, 0);
        mLabels = new List<UILabel>();
        label.text = string.Empty;
        mContents = new Queue<string>();
        m_HorseLampMsgList = new List<LotteryHorseLampMsg>();
    }


    void Update()
    {
        // Scrolling stops once the queue is empty and the current text has scrolled out.
        if (m_HorseLampMsgList.Count>0 || !string.IsNullOrEmpty(mCurrentContent))
        {
            foreach (UILabel one in mLabels)
            {
                // Labels move at PIXEL_PS, which is 120 units per second, regardless of frame
                // rate.
                one.transform.localPosition += Vector3.left * PIXEL_PS * Time.deltaTime;
                if (!one.isVisible)
                {
                    int index = mLabels.IndexOf(one);
                    UILabel last = mLabels[(index + mLabels.Count - 1) % mLabels.Count];

                    // Only the last label going out of view triggers Reset. With the single label
                    // created in AddContent, that label is also the first.
                    if (mLabels.Count-1 == index)
                    {
                        Reset();
                    }
                }
            }
        }
       
    }

    public void ClearMsg()
    {
        // Only queued messages are dropped; text that is already scrolling carries on until it
        // leaves view.
        m_HorseLampMsgList.Clear();
    }

    public void AddContent(LotteryHorseLampMsg msg)
    {
        m_HorseLampMsgList.Add(msg);
        // The label template is cloned once, when the first message arrives. The new label is
        // placed at the widget's origin, and its text is set later by UpdateContent.
        if (mLabels.Count == 0)
        {
           
            for (int i = 0; i < 1; i++)
            {
                GameObject go = UnityEngine.Object.Instantiate(label.gameObject) as GameObject;
                go.SetActive(true);
                go.transform.parent = widget.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                mLabels.Add(go.GetComponent<UILabel>());
            }
        }
    }

    private void UpdateContent()
    {
        // With nothing queued, the current content is cleared so that Update stops scrolling.
        if (m_HorseLampMsgList.Count == 0)
        {
            mCurrentContent = null;
            foreach (UILabel one in mLabels)
            {
                one.text = string.Empty;
                Helper.GetElement<UISprite>(one.gameObject, "Sprite").gameObject.SetActive(false);
            }
        }
        if (m_HorseLampMsgList.Count>0)
        {
            LotteryHorseLampMsg msg = m_HorseLampMsgList[0];
            mCurrentContent = msg.Msg;
            m_HorseLampMsgList.RemoveAt(0);
            UISprite spr;
            foreach (UILabel one in mLabels)
            {
                one.text = mCurrentContent;
                spr = Helper.GetElement<UISprite>(one.gameObject, "Sprite");
                // The VIP badge sprite is named "v" plus the level, for example "v3", and it is
                // shown only when the level is above 0.
                spr.spriteName = "v" + msg.VipLv;
                if (msg.VipLv > 0)
                {
                    spr.gameObject.SetActive(true);
                }else
                {
                    spr.gameObject.SetActive(false);
                }
            }
        }
       
     }

    public void Reset()
    {
        UpdateContent();
        for (int i = 0; i < mLabels.Count; i++)
        {
            mLabels[i].gameObject.transform.localPosition = Vector3.zero;
        }
    }
}
