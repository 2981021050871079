/*
 * Motion name strings for roles, with numbered variants such as SIT1 and SIT2. They are static
 * fields rather than const, so they can be reassigned at runtime.
 */
using UnityEngine;

public static class RoleMotion
{
    public static string WALK = "walk";
    public static string STANDBY = "daiji001";
    public static string FLY = "fly";
    public static string SIT1 = "zuo_01";
    public static string SIT2 = "zuo_02";
    public static string TANGYI1 = "tang_01";
    public static string TANGYI2 = "tang_02";
    public static string MUMA1 = "muma_01";
    public static string MUMA2 = "muma_02";
    public static string WAWAL = "L_wawa_01";
    public static string WAWAR = "R_wawa_01";
    public static string SWIM1 = "youyong_01";
    public static string SWIM2 = "youyong_02";
    public static string SWIM4 = "youyong_04";
    public static string HOUSESIT1 = "xf_zuo_01";
    public static string HOUSESIT3 = "xf_zuo_03";
    public static string HOUSEBED = "xf_bed_01";
    /// <summary>
    /// Same value as HOUSEBED with an L_ or R_ prefix, the same pattern that WAWAL and WAWAR
    /// follow.
    /// </summary>
    public static string HOUSEBED_L = "L_xf_bed_01";
    public static string HOUSEBED_R = "R_xf_bed_01";
}
