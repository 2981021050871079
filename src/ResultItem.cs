/*
 * Wraps one result row. The constructor keeps the row's GameObject and Animator and finds its five
 * labels, and SetInfo writes one record into them.
 */
using BELROREN;
using UnityEngine;

/// <summary>A player's row of the dance result: rank, name, level, score and combo, with the row's own animation.</summary>
public class ResultItem : ChildWindow
{
    public GameObject gameObject;
    public Animator _animator;

    private UILabel rankLab;
    private UILabel nameLab;
    private UILabel levelLab;
    private UILabel scoreLab;
    private UILabel comboLab;

    public ResultItem(GameObject go)
        : base(go)
    {
        gameObject = go;
        // GetComponent gives null when the row has no Animator, and nothing here checks for that.
        _animator = go.GetComponent<Animator>();
        rankLab = this.GetChildComponent<UILabel>("lab_rank");
        nameLab = this.GetChildComponent<UILabel>("lab_name");
        levelLab = this.GetChildComponent<UILabel>("lab_level");
        scoreLab = this.GetChildComponent<UILabel>("lab_score");
        comboLab = this.GetChildComponent<UILabel>("lab_combo");
    }

    public void SetInfo(PacketRecord record, int index)
    {
        // index is zero-based, so the first record shows rank 1.
        rankLab.text = (index + 1).ToString();
        nameLab.text = record.nick;
        levelLab.text = "Lv." + record.level;
        scoreLab.text = record.score.ToString();
        comboLab.text = record.max_combo.ToString();
    }
}
