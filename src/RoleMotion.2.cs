/*
 * Holds the string names of character motions as public static fields, grouped by the existing
 * comments into general movement, room props, swimming and house furniture. The fields are neither
 * const nor readonly, so the Lua wrapper's setters can overwrite any of them at runtime, and every
 * later reader then sees the new string.
 */
using UnityEngine;

public static class RoleMotion
{
    public static string WALK = "Walk";                   // 走
    public static string STANDBY = "Standby";             // 待机
    public static string FLY = "Fly";                     // 飞

    //房间动作
    public static string SIT1 = "Sit_1";                  // 坐下准备 
    public static string SIT2 = "Sit_2";                  // 坐下
    public static string TANGYI1 = "TangyiIN_1";          // 躺椅准备
    public static string TANGYI2 = "TangyiIN_2";          //躺椅躺着
    public static string MUMA1 = "Stool_1";               //木马
    public static string MUMA2 = "Stool_2";               //木马
    public static string WAWAL = "WuWuIn_L";              //蹲第一下
    public static string WAWAR = "WuWuIn_R";              //蹲第二顿

    //游泳专用
    public static string SWIM1 = "Swim_1";                //游泳 
    public static string SWIM2 = "Swim_2";                //高级游泳
    /// <summary>
    /// SWIM4 follows SWIM2 directly; this class declares no SWIM3 field.
    /// </summary>
    public static string SWIM4 = "Swim_4";                //喝水
    //房屋座椅动作
    public static string HOUSESIT1 = "Chair_1";           //双人沙发我调整为单人沙发
    public static string HOUSESIT3 = "Chair_3";           //单人沙发
    public static string HOUSEBED = "House_Sleep_1";             //---------睡觉
    public static string HOUSEBED_L = "Sleep_L";        // -----------左边睡觉
    public static string HOUSEBED_R = "Sleep_R";        // -----------右边睡觉


}
