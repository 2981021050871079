/*
 * Shows asset decompression progress through the static Instance set in Awake. ShowDecompress lays
 * out the title, tip, bar and label, then writes the given fraction to the bar and percentage
 * label. DecompressFinish hides the background, bar and label.
 */
using UnityEngine;
using System.Collections; using XLua;

public class UpdateWindow : LuaBehaviour
{
    public GameObject m_Background;
    public UILabel m_LabelTitle;
    public UILabel m_LabelTip;
    public UIButton m_ButtonOK;
    public UIProgressBar m_ProgressBar;
    public UILabel m_LabelProgress;

    public static UpdateWindow Instance;

    private bool m_IsDecompress;

    private void Awake()
    {
        Instance = this;
    }

    public void ShowDecompress(float progress)
    {
        if (!m_IsDecompress)
        {
            m_Background.SetActive(true);
            m_ButtonOK.gameObject.SetActive(false);
            m_LabelTitle.text = Helper.GetLanguage(9175);
            m_LabelTip.text = Helper.GetLanguage(9176);
            m_ProgressBar.gameObject.SetActive(true);
            m_LabelProgress.gameObject.SetActive(true);
            m_ProgressBar.value = 0;
            m_LabelProgress.text = "0%";
        }

        // The percentage is truncated, so 0.456 shows "45%".
        m_LabelProgress.text = ((int)(progress * 100)) + "%";
        m_ProgressBar.value = progress;
    }

    public void DecompressFinish()
    {
        m_Background.SetActive(false);
        m_ProgressBar.gameObject.SetActive(false);
        m_LabelProgress.gameObject.SetActive(false);
    }

}
