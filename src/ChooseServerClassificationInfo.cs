/*
 * Wraps a server-category toggle object and finds its two name labels on construction; SetData
 * records the category key and writes the same name into both the normal and selected labels.
 */
using UnityEngine;

using Common;
using BELROREN;

public class ChooseServerClassificationInfo : ChildWindow
{
    public GameObject gameObject;
    public UIToggle tog;
    public int key;
    private UILabel nameLab;
    private UILabel selectedNameLab;

    public ChooseServerClassificationInfo(GameObject go) : base(go)
    {
        gameObject = go;
        tog = go.GetComponent<UIToggle>();
        nameLab = GetChildComponent<UILabel>("lab_name");
        selectedNameLab = GetChildComponent<UILabel>("Selected/lab_selected_name");
    }

    public void SetData(int key, string name)
    {
        this.key = key;
        nameLab.text = name;
        selectedNameLab.text = name;
    }
}
