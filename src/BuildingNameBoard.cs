/*
 * Name board that shows one text in either a normal or a gray label. When gray, a sprite inside
 * the gray label is swapped according to the board's action. A special background replaces the
 * normal one for the dance and sing halls.
 */
using UnityEngine;
using System.Collections;

public class BuildingNameBoard : LuaBehaviour
{

    public UILabel label;
    public UILabel labelgray;

    public GameObject normalbg;
    public GameObject specbg;

    /// <summary>
    /// The action from the last SetData call; UpdateSprite reads it.
    /// </summary>
    UINames mAction;

    public UINames action
    {
        get
        {
            return mAction;
        }
    }

    void Awake()
    {

    }

    /// <summary>
    /// 设置标签的内容
    /// </summary>
    /// <param name="name"> 要设置的标签名称 </param>
    public void SetData(string name, UINames ui, bool isvalid = true)
    {
        this.mAction = ui;
        // Both labels get the text, so changing validity only toggles which one is active.
        label.text = name;
        labelgray.text = name;
        label.gameObject.SetActive(isvalid);
        labelgray.gameObject.SetActive(!isvalid);
        if(!isvalid)
        {
            StartCoroutine(UpdateSprite());
        }

        // Exactly one of the two backgrounds is active.
        normalbg.SetActive(!(ui == UINames.DanceHallWindow || ui == UINames.SingHallWindow));
        specbg.SetActive(ui == UINames.DanceHallWindow || ui == UINames.SingHallWindow);

    }


    /// <summary>
    /// Waits one frame before finding the sprite, then another frame before resizing it to its new
    /// image. It keeps the x position and sets y to 5 for an unopened window or 2 otherwise.
    /// </summary>
    IEnumerator UpdateSprite()
    {
        yield return 0;
        UISprite sprite = labelgray.GetComponentInChildren<UISprite>();
        sprite.spriteName = this.mAction != UINames.UnopenWindow ? "pic_yingdao_suo" : "pic_shequ_jianzao";
        yield return 0;
        sprite.MakePixelPerfect();
        sprite.transform.localPosition = this.mAction != UINames.UnopenWindow ? new Vector3(sprite.transform.localPosition.x, 2, 0) : new Vector3(sprite.transform.localPosition.x, 5, 0);
    }

}
