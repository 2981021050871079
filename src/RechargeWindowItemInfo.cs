/*
 * Builds one entry of a recharge list from a RechargeInfo record. The constructor caches the
 * entry's labels, icon texture and double-gain marker by child path, and SetData then fills them
 * and keeps the record for the Data getter. Pricing and the double-gain rule depend on whether the
 * sdk helper reports "taiguo": on that path the marker follows isRecharged, and on every other
 * path it follows the static RechargeHis list of product ids. The description text comes from desc
 * or desc2, depending on recharge state and, for month cards, on whether the card is over time.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class RechargeWindowItemInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn = null;

    UILabel nameLab;
    UILabel rmbLab;
    UILabel diamondLab;
    UILabel descLab;
    GameObject doublegain;

    UITexture iconTex = null;
    BELROREN.RechargeInfo _data;
    bool isFirstRecharge;
    public RechargeWindowItemInfo(GameObject go)
        : base(go)
    {
        isFirstRecharge = true;
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        nameLab = GetChildComponent<UILabel>("lab_name");
        rmbLab = GetChildComponent<UILabel>("lab_rmb");
        diamondLab = GetChildComponent<UILabel>("lab_diamond");
        descLab = GetChildComponent<UILabel>("lab_desc");
        iconTex = GetChildComponent<UITexture>("Item/Background/tex_item");
        doublegain = GetChild("SpriteDouble");
    }

    /// <summary>
    /// Static, so one list is shared by every entry; only the non-taiguo branch reads it, matching
    /// on data.pid.
    /// </summary>
    public static List<string> RechargeHis = new List<string>();
    public void SetData(BELROREN.RechargeInfo data, bool isRecharged, bool monthCardOverTime)
    {
        _data = data;
        nameLab.text = data.name;

        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            if (data.plantform == 0 || data.plantform == 1)
            {

                // The language text is joined into the format string after the {0} placeholder,
                // and rmb is divided by 100 first, so an rmb of 600 prints as 6 followed by that
                // text.
                rmbLab.text = string.Format("{0}" + Helper.GetLanguage(7015), data.rmb / 100f);
            }
            else
            {
                // No division on this path: an rmb of 600 prints as "600THB".
                rmbLab.text = string.Format("{0}THB", (float)data.rmb);
            }

            diamondLab.text = data.mcash != 1 ? data.mcash.ToString() : "1.82";
            // The marker shows only when the item has a nonzero ratio and the caller says it is
            // not yet recharged.
            doublegain.SetActive(data.ratio != 0 && !isRecharged);
        }
        else
        {
            rmbLab.text = string.Format("{0}" + Helper.GetLanguage(7015), data.rmb);
            diamondLab.text = data.mcash.ToString();
            doublegain.SetActive(data.ratio != 0 && !RechargeHis.Contains(data.pid));
        }
        iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("VipIconReview/" + data.pic)+ ".png");
        // Forces the icon to 96 by 96 whatever the loaded texture's size.
        iconTex.height = iconTex.width = 96;

        UITextureAlpha alphaTex = iconTex.gameObject.GetComponent<UITextureAlpha>();
        // Reuses an existing alpha component so that calling SetData again on the same entry does
        // not stack extra components.
        if (alphaTex == null) { alphaTex = iconTex.gameObject.AddComponent<UITextureAlpha>(); }
        alphaTex.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("VipIconReviewAlpha/" + data.pic + ".png")));

        iconTex.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);

        // Every branch turns literal backslash-n pairs from the data into real line breaks.
        if (isRecharged == false)
        {
            descLab.text = data.desc.Replace("\\n", "\n");
        }
        else if (data.pid.StartsWith("month", StringComparison.Ordinal))
        {
            if (!monthCardOverTime)
            {
                // For an active month card, desc2 is a format string whose {0} receives
                // RechargeWindow.monthCardDay.
                descLab.text = string.Format(data.desc2.Replace("\\n", "\n"), RechargeWindow.monthCardDay);
            }
            else
            {
                descLab.text = data.desc.Replace("\\n", "\n");
            }
        }
        else
        {
            descLab.text = data.desc2.Replace("\\n", "\n");
        }
    }

    public BELROREN.RechargeInfo Data
    {
        get
        {
            return _data;
        }
    }
}
