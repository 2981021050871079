using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// 弹窗form配置配置
/// </summary>
public class DanceMovieConfigCell
{
    /// <summary>
    /// 教学内容的枚举分类
    /// </summary>
    public enum GameType
    {
        dance,//经典
        music,//VOS
        taigu,//太鼓
        /// <summary>
        /// Result screen guidance; the rewrite treats it as taigu when choosing a bundled replay.
        /// </summary>
        result,//结算
        paopao//泡泡
    }

    /// <summary>
    /// 教学使用内容的枚举分类
    /// </summary>
    public enum UIName
    {
        talk,//对白
        finger,//指示动作
        ring//环
    }

    /// <summary>
    /// 移动方式
    /// </summary>
    public enum MoveType
    {
        Bezier, //贝塞儿曲线
        Line    //直线
    }
    #region 基础数据定义

    /// <summary>
    /// 模式
    /// </summary>
    public GameType gametype;

    /// <summary>
    /// 出现时间（写在前面开始数，从0）
    /// </summary>
    public float time;

    /// <summary>
    /// 消失时间（写在前面开始数，从0）
    /// </summary>
    public float timelen;

    /// <summary>
    /// UI名称
    /// </summary>
    public UIName uiname;

    /// <summary>
    /// 偏移的目标物(屏幕坐标的百分比)
    /// </summary>
    public List<Vector3> movetrace;

    /// <summary>
    /// 移动方式
    /// </summary>
    public MoveType movetype;

    /// <summary>
    /// 路径对应的时间分布
    /// </summary>
    public List<float> movetracetime;

    /// <summary>
    /// 移动的时间
    /// </summary>
    public float movetime;

    /// <summary>
    /// Untyped integer; nothing shown reads it.
    /// </summary>
    public int type;

    /// <summary>
    /// 内容
    /// </summary>
    public string ext;

    /// <summary>
    /// Nullable so a missing screen size can be told apart from zero.
    /// </summary>
    public Vector2? screensize;
    #endregion
    /// <summary>
    /// 时间流逝速度
    /// </summary>
    public float speed = 1;
    #region 启动期间加的数据
    public string voice;
    public int close = 40;
    #endregion
}
