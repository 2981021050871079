/*
 * Hides each object in _hideUIs by scaling it to zero, leaving it active.
 */
using UnityEngine;
using XLua;

public class DanceGameLadderHideUI : LuaBehaviour {


    public GameObject[] _hideUIs;
    public UILabel _timeLab;
    public UILabel _timecutdown;



    public void Hide()
    {
        foreach (var item in _hideUIs)
        {
            item.transform.localScale = Vector3.zero;
        }
    }
	
}
