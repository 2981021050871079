/*
 * Shows a confirmation dialog for an item. OnOpen reads an item id and an int callback from its
 * parameters, then FillUI wires the two buttons, loads the item's icon, alpha mask and name, and
 * hooks the text input. Each input change stores a filtered copy of the text in m_strMsg.
 * Confirming needs that stored text to be non-empty, then passes only the item id to the callback
 * and closes the window.
 */
using UnityEngine;
using BELROREN;

public class BrocastBannerWindow : UIWindow
{
    uint m_uItemId;
    UIInput m_msgBox;
    string m_strMsg;

    OnIntChange m_CallbackHandler;

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed uint; if pars[1] is not an OnIntChange, the handler is left
        // null.
        m_uItemId = (uint)pars[0];
        m_CallbackHandler = pars[1] as OnIntChange;
		Debugger.LogError("m_iItemId ======" + m_uItemId);
        FillUI();
    }

    void FillUI()
    {
        GameObject go = Helper.GetGo(_root, "Mask/Sprite/btnEnsure");
        UIEventListener.Get(go).onClick = OnButtonEnsure;

        GameObject go1 = Helper.GetGo(_root, "Mask/Sprite/btnCancle");
        UIEventListener.Get(go1).onClick = OnButtonCacel;

        Item item = ItemDataManager.Instance.GetItem((int)m_uItemId);
        // item avatar
        UITexture t = Helper.GetElement<UITexture>(_root, "Mask/Sprite/Item/background/Icon");
        t.mainTexture = ResourceManager.Load(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png") as Texture;
        t.MakePixelPerfect();
        UITextureAlpha alpha = t.gameObject.GetComponent<UITextureAlpha>();
        // Reusing an existing alpha component keeps reopening from adding duplicates.
        if (alpha == null)
        {
            alpha = t.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(ResourceManager.Load(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")) as Texture);

        UILabel name = Helper.GetElement<UILabel>(_root, "Mask/Sprite/Item/background/name");
        name.text = item.Name;
        // message box
        m_msgBox = Helper.GetElement<UIInput>(_root, "Mask/Sprite/Message/Content/Input");
        EventDelegate.Add(m_msgBox.onChange, OnClickInMsg);
    }

    void OnClickInMsg()
    {
        // Once the label holds more than 30 characters, the text is neither filtered nor stored,
        // so m_strMsg keeps its last value.
        if ((UIInput.current as UIInput).label.text.Length > 30)
        {
            return;
        }
        m_strMsg = Helper.ValidateText(m_msgBox.value);
        m_msgBox.value = m_strMsg;
    }


    // 确定
    void OnButtonEnsure(GameObject go)
    {
        if (string.IsNullOrEmpty(m_strMsg))
        {
            Debugger.LogError("no message");
            return;
        }
        if (m_CallbackHandler != null)
            m_CallbackHandler((int)m_uItemId);
        UIManager.CloseWindow(ConfigData.winName);
    }

    // 取消
    void OnButtonCacel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
