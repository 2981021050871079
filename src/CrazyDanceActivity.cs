/*
 * Activity page whose refresh only wires two buttons, one opening the sing hall window and one
 * opening the dance hall window.
 */
using UnityEngine;
using BELROREN;

public class CrazyDanceActivity : Activity
{
    public CrazyDanceActivity(GameObject _root, int _type)
        : base(_root, _type)
    { }
    /// <summary>
    /// Holds no state of its own; each refresh only attaches the two window-opening handlers.
    /// </summary>
    public override void UpdateUI(bool _repos = true)
    {
        UIButton goSing = Helper.GetElement<UIButton>(Root, "BtnSing");
        UIButton goDance = Helper.GetElement<UIButton>(Root, "BtnDance");
        UILabel Label = Helper.GetElement<UILabel>(Root, "Label");

        EventDelegate.Add(goSing.onClick, OnClickGoSing);
        EventDelegate.Add(goDance.onClick, OnClickGoDance);
    }
    void OnClickGoDance()
    {
        BELROREN.UIManager.OpenWindow(UINames.DanceHallWindow.ToString());
    }
    void OnClickGoSing()
    {
        BELROREN.UIManager.OpenWindow(UINames.SingHallWindow.ToString());
    }
    public override void Dispose()
    {
        base.Dispose();
    }
}
