/*
 * Declares delegate types, each marked with HotfixDelegateAttribute, whose signatures fix the
 * parameter and return types that a body bound to them must match. None of them has a body, so
 * nothing here runs; each type only states a shape. The first parameter p0 is often a LuaTable.
 * Elsewhere it is System.Object, a game type, a number, or absent. Parameters are numbered p0
 * upward in order. Declarations follow the string order of their names, so 85 sits between 849 and
 * 850, and 9 between 899 and 90.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
namespace XLua
{
    //不要修改本文件，通过工具生成
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate849(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,UnityEngine.Vector3 p3,System.Nullable<iTween.EasingType> p4,System.Object p5,System.Object p6,System.Object p7,iTween.LoopType p8, System.Object p9, System.Object p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14);

    /// <summary>
    /// Takes only p0, so any Camera returned must be reached through that table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate85(LuaTable p0);

    /// <summary>
    /// Has fourteen parameters. The five floats p1 to p5 and the EasingType p6 are nullable, so
    /// each can arrive as null and a body must test HasValue first. LoopType p10 is not nullable
    /// and always carries a value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate850(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,System.Nullable<System.Single> p3,System.Nullable<System.Single> p4,System.Nullable<System.Single> p5,System.Nullable<iTween.EasingType> p6,System.Object p7,System.Object p8,System.Object p9,iTween.LoopType p10, System.Object p11, System.Object p12, System.Object p13);

    /// <summary>
    /// Matches 850 through p13 and adds Object p14 to p16. That gives seventeen parameters, more
    /// than the sixteen the largest System.Action accepts, so only a named delegate can express it.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate851(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,System.Nullable<System.Single> p3,System.Nullable<System.Single> p4,System.Nullable<System.Single> p5,System.Nullable<iTween.EasingType> p6,System.Object p7,System.Object p8,System.Object p9,iTween.LoopType p10, System.Object p11, System.Object p12, System.Object p13, System.Object p14, System.Object p15, System.Object p16);

    /// <summary>
    /// Shares its first five parameters with 849 but has two Object slots instead of three, so
    /// LoopType moves from p8 to p7.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate852(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,UnityEngine.Vector3 p3,System.Nullable<iTween.EasingType> p4,System.Object p5,System.Object p6,iTween.LoopType p7);

    /// <summary>
    /// Three nullable floats precede a single Object. 854, 855 and 856 keep this prefix and
    /// lengthen the Object tail to three, four and ten.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate853(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,System.Nullable<System.Single> p3,System.Object p4);

    /// <summary>
    /// Seven parameters: the 853 prefix followed by Object p4 to p6.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate854(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,System.Nullable<System.Single> p3,System.Object p4,System.Object p5,System.Object p6);

    /// <summary>
    /// Eight parameters, one Object more than 854.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate855(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,System.Nullable<System.Single> p3,System.Object p4,System.Object p5,System.Object p6,System.Object p7);

    /// <summary>
    /// Fourteen parameters with p4 to p13 all Object, so any value type passed there is boxed.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate856(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,System.Nullable<System.Single> p3,System.Object p4,System.Object p5,System.Object p6,System.Object p7,System.Object p8,System.Object p9,System.Object p10,System.Object p11,System.Object p12, System.Object p13);

    /// <summary>
    /// Vector3 p1 is a struct passed by value, so a body that changes it alters only its own copy.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate857(System.Object p0,UnityEngine.Vector3 p1,System.Single p2);

    /// <summary>
    /// Same first two parameters as 857, but an AxisType sits where 857 has a float.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate858(System.Object p0,UnityEngine.Vector3 p1,iTween.AxisType p2);

    /// <summary>
    /// Combines 857 and 858: the float comes at p2 and the AxisType at p3.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate859(System.Object p0,UnityEngine.Vector3 p1,System.Single p2,iTween.AxisType p3);

    /// <summary>
    /// Returns a UIWidget built from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UIWidget __Gen_Hotfix_Delegate86(LuaTable p0);

    /// <summary>
    /// Like 857, but the float is nullable and comes before the Vector3.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate860(System.Object p0,System.Nullable<System.Single> p1,UnityEngine.Vector3 p2);

    /// <summary>
    /// The shape of 860 with an AxisType appended as p3.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate861(System.Object p0,System.Nullable<System.Single> p1,UnityEngine.Vector3 p2,iTween.AxisType p3);

    /// <summary>
    /// Four nullable floats, then a plain Boolean p5 that can never be null.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate862(System.Object p0,System.Nullable<System.Single> p1,System.Nullable<System.Single> p2,System.Nullable<System.Single> p3,System.Nullable<System.Single> p4,System.Boolean p5);

    /// <summary>
    /// Takes a BagData with an Int32 and returns nothing.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate863(LuaTable p0, BagData p1, Int32 p2);

    /// <summary>
    /// Returns a Pet, a reference type, so null is a possible result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Pet __Gen_Hotfix_Delegate864(System.Object p0,System.Int32 p1);

    /// <summary>
    /// Extends 864 with an Object p2 and returns Pet2 instead.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Pet2 __Gen_Hotfix_Delegate865(System.Object p0,System.Int32 p1,System.Object p2);

    /// <summary>
    /// Gender sits first, followed by two independent Boolean flags.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate866(LuaTable p0, Gender p1, Boolean p2, Boolean p3);

    /// <summary>
    /// Returns a Texture from an Object and an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Texture __Gen_Hotfix_Delegate867(LuaTable p0, System.Object p1,Int32 p2);

    /// <summary>
    /// Both Vector3 values are copies, and the Boolean p3 always has a value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate868(LuaTable p0, Vector3 p1, Vector3 p2, Boolean p3);

    /// <summary>
    /// Pairs a RolePart with an untyped Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate869(LuaTable p0, RolePart p1, System.Object p2);

    /// <summary>
    /// Returns UIProgressBar.FillDirection by value; 88 takes the same type as p1.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UIProgressBar.FillDirection __Gen_Hotfix_Delegate87(LuaTable p0);

    /// <summary>
    /// Returns an Item for one IndependentPart.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Item __Gen_Hotfix_Delegate870(LuaTable p0, IndependentPart p1);

    /// <summary>
    /// 871 and 872 share the table, part, Int32 shape and differ only in RolePart versus
    /// IndependentPart.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate871(LuaTable p0, RolePart p1,Int32 p2);

    /// <summary>
    /// Counterpart of 871 for IndependentPart.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate872(LuaTable p0, IndependentPart p1,Int32 p2);

    /// <summary>
    /// The 871 shape without the Int32; 874 mirrors it for IndependentPart.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate873(LuaTable p0, RolePart p1);

    /// <summary>
    /// Counterpart of 873 for IndependentPart.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate874(LuaTable p0, IndependentPart p1);

    /// <summary>
    /// One Object followed by two Boolean flags.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate875(LuaTable p0, System.Object p1, System.Boolean p2,System.Boolean p3);

    /// <summary>
    /// The array is passed by reference, so element changes made by a body are seen by the caller;
    /// p1 may also be null or empty.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate876(LuaTable p0, AnimRandTimeCell[] p1);

    /// <summary>
    /// Takes one BELROREN.TEAMIDX value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate877(LuaTable p0, BELROREN.TEAMIDX p1);

    /// <summary>
    /// Returns a RoleController from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate RoleController __Gen_Hotfix_Delegate878(LuaTable p0);

    /// <summary>
    /// Returns a DanceAnimator from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate DanceAnimator __Gen_Hotfix_Delegate879(LuaTable p0);

    /// <summary>
    /// Takes the FillDirection that 87 returns.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate88(LuaTable p0, UIProgressBar.FillDirection p1);

    /// <summary>
    /// Returns a Mount from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Mount __Gen_Hotfix_Delegate880(LuaTable p0);

    /// <summary>
    /// 885 repeats this shape with a Single inserted at p1, shifting each later parameter up by
    /// one.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate881(LuaTable p0, object p1,BELROREN.SOCIAL_ROOM_POS p2,System.Int32 p3,UnityEngine.Vector3 p4,System.Single p5);

    /// <summary>
    /// Carries two Vector3 copies after the position, Int32 pair.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate882(LuaTable p0, BELROREN.SOCIAL_ROOM_POS p1,System.Int32 p2,UnityEngine.Vector3 p3,UnityEngine.Vector3 p4);

    /// <summary>
    /// Same parameters as 886, but returns nothing where 886 returns a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate883(LuaTable p0, UnityEngine.Vector3 p1,UnityEngine.Vector3 p2);

    /// <summary>
    /// Starts with Object rather than LuaTable and returns a LuaTable.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate884(System.Object p0,System.Object p1,System.Single p2,System.Single p3);

    /// <summary>
    /// The 881 shape with Single p1 added in front.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate885(LuaTable p0, System.Single p1,System.Object p2,BELROREN.SOCIAL_ROOM_POS p3,System.Int32 p4,UnityEngine.Vector3 p5,System.Single p6);

    /// <summary>
    /// The 883 parameters with a Boolean result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate886(LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2);

    /// <summary>
    /// Adds an Object and an Int32 after the BagData.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate887(LuaTable p0, BagData p1, System.Object p2,System.Int32 p3);

    /// <summary>
    /// Two Objects and two Boolean flags follow the BagData.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate888(LuaTable p0, BagData p1,System.Object p2,System.Object p3,System.Boolean p4,System.Boolean p5);

    /// <summary>
    /// p0 is a BagData itself, with no table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Object __Gen_Hotfix_Delegate889(BagData p0);

    /// <summary>
    /// The Vector2 arrives as a copy, and the result is one Single.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Single __Gen_Hotfix_Delegate89(LuaTable p0, UnityEngine.Vector2 p1);

    /// <summary>
    /// An Int32 is followed by four untyped Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate890(LuaTable p0, System.Int32 p1, System.Object p2,System.Object p3,System.Object p4,System.Object p5);

    /// <summary>
    /// Returns a String for one ShopItem.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.String __Gen_Hotfix_Delegate891(LuaTable p0, ShopItem p1);

    /// <summary>
    /// Looks up a RewardDetail by Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.RewardDetail __Gen_Hotfix_Delegate892(LuaTable p0, System.Int32 p1);

    /// <summary>
    /// Object in and Object out, the loosest shape here.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Object __Gen_Hotfix_Delegate893(System.Object p0);

    /// <summary>
    /// The BagData is followed by a single Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate894(LuaTable p0, BagData p1, System.Object p2);

    /// <summary>
    /// ShopItem plus two Int32 values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate895(LuaTable p0, ShopItem p1,System.Int32 p2,System.Int32 p3);

    /// <summary>
    /// Returns a ShenmiShopDetail for an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.ShenmiShopDetail __Gen_Hotfix_Delegate896(LuaTable p0, System.Int32 p1);

    /// <summary>
    /// Takes a TraceWindowType value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate897(LuaTable p0, TraceWindowType p1);

    /// <summary>
    /// Three Objects, then an Int32 last.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate898(LuaTable p0,System.Object p1,System.Object p2,System.Object p3,System.Int32 p4);

    /// <summary>
    /// Int32, Object and Boolean, in that order.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate899(LuaTable p0,System.Int32 p1,System.Object p2,System.Boolean p3);

    /// <summary>
    /// Sorted as "9", so it lies between 899 and 90; it returns a MonoBehaviour from two Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate MonoBehaviour __Gen_Hotfix_Delegate9(System.Object p0,System.Object p1);

    /// <summary>
    /// Returns a UIPanel from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UIPanel __Gen_Hotfix_Delegate90(LuaTable p0);

    /// <summary>
    /// p0 is a ShopItem, and the result is untyped.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Object __Gen_Hotfix_Delegate900(ShopItem p0);

    /// <summary>
    /// Three Objects, then a Single.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate901(LuaTable p0, System.Object p1,System.Object p2,System.Object p3,System.Single p4);

    /// <summary>
    /// Takes a BmsNote with a Single and an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate902(LuaTable p0, BmsNote p1,System.Single p2,System.Int32 p3);

    /// <summary>
    /// Returns a Boolean from two Single values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate903(LuaTable p0, Single p1, Single p2);

    /// <summary>
    /// Returns a generic List, which may be empty or null.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<DownloadFile> __Gen_Hotfix_Delegate904(System.Object p0);

    /// <summary>
    /// Returns an IEnumerator, the type a coroutine body has.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate905(System.Object p0,System.Object p1);

    /// <summary>
    /// Takes a BELROREN.GlobalConfigEnum value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate906(LuaTable p0, BELROREN.GlobalConfigEnum p1);

    /// <summary>
    /// Two Objects, an Int32 and a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate907(LuaTable p0,System.Object p1,System.Object p2,System.Int32 p3,System.Boolean p4);

    /// <summary>
    /// Returns a GrowTaskInfo for an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.GrowTaskInfo __Gen_Hotfix_Delegate908(LuaTable p0, System.Int32 p1);

    /// <summary>
    /// Takes no arguments, so its result cannot depend on any caller-supplied instance.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ThreeDUI __Gen_Hotfix_Delegate909();

    /// <summary>
    /// Returns Bounds, a struct, by value, so the result is never null.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Bounds __Gen_Hotfix_Delegate91(LuaTable p0);

    /// <summary>
    /// Returns a GameObject for a UINames value; 911 takes the same argument and returns nothing.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate GameObject __Gen_Hotfix_Delegate910(LuaTable p0, UINames p1);

    /// <summary>
    /// Takes the same UINames value as 910 and 916.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate911(LuaTable p0, UINames p1);

    /// <summary>
    /// Parameterless, like 909, and returns a TopUI.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate TopUI __Gen_Hotfix_Delegate912();

    /// <summary>
    /// Takes a TopName array that may be null or empty.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate913(LuaTable p0, TopName[] p1);

    /// <summary>
    /// float and object are C# aliases of System.Single and System.Object, so this equals the same
    /// shape written with full names.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate914(LuaTable p0, System.Object p1, float p2, object p3);

    /// <summary>
    /// Int32, float and Object follow the table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate915(LuaTable p0, Int32 p1, float p2, System.Object p3);

    /// <summary>
    /// Returns a Boolean for a UINames value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Boolean __Gen_Hotfix_Delegate916(LuaTable p0, UINames p1);

    /// <summary>
    /// Takes one TopName and no table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Boolean __Gen_Hotfix_Delegate917(TopName p0);

    /// <summary>
    /// Returns a RechargeInfo from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.RechargeInfo __Gen_Hotfix_Delegate918(LuaTable p0);

    /// <summary>
    /// Parameterless, returning a WeddingSceneBuild.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate WeddingSceneBuild __Gen_Hotfix_Delegate919();

    /// <summary>
    /// Three Boolean flags produce one Boolean result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate92(LuaTable p0, System.Boolean p1,System.Boolean p2,System.Boolean p3);

    /// <summary>
    /// The UInt16 result is limited to 0 to 65535.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UInt16 __Gen_Hotfix_Delegate920(LuaTable p0);

    /// <summary>
    /// Returns a MemoryStream for an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.IO.MemoryStream __Gen_Hotfix_Delegate921(LuaTable p0, Int32 p1);

    /// <summary>
    /// Takes a PacketID, a PacketID2 and one Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate922(LuaTable p0, BELROREN.PacketID p1, BELROREN.PacketID2 p2,System.Object p3);

    /// <summary>
    /// Takes a UInt16, the type 920 returns.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate923(LuaTable p0, UInt16 p1);

    /// <summary>
    /// Returns a BELROREN.MsgDispatcher from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.MsgDispatcher __Gen_Hotfix_Delegate924(LuaTable p0);

    /// <summary>
    /// Returns a BELROREN.PBChannel from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.PBChannel __Gen_Hotfix_Delegate925(LuaTable p0);

    /// <summary>
    /// Object, Int32 and two more Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate926(LuaTable p0,System.Object p1,System.Int32 p2,System.Object p3,System.Object p4);

    /// <summary>
    /// Parameterless, returning a NotesTest.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate NotesTest __Gen_Hotfix_Delegate927();

    /// <summary>
    /// p3 is a plain array, not a params array, so callers must pass one array object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate928(System.Object p0,System.Object p1,System.Object p2,System.Object[] p3);

    /// <summary>
    /// Both out parameters must be assigned on every path before returning, including when the
    /// result is false.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate929(System.Object p0,out System.String p1,out System.Int32 p2);

    /// <summary>
    /// Four Single values sit between an Object and a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate93(LuaTable p0, System.Object p1,System.Single p2,System.Single p3,System.Single p4,System.Single p5,System.Boolean p6);

    /// <summary>
    /// Returns a Stream from a single Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.IO.Stream __Gen_Hotfix_Delegate930(System.Object p0);

    /// <summary>
    /// Eight parameters, including an Int32, a UInt32 and a Boolean, and returns a LuaTable.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate931(System.Object p0,System.Object p1,System.Object p2,System.Int32 p3,System.Object p4,System.UInt32 p5,System.Boolean p6,System.Object p7);

    /// <summary>
    /// Ends in an Object array, like 928, and returns WedDownloads.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate WedDownloads __Gen_Hotfix_Delegate932(System.Object p0,System.Object p1,System.Object p2,System.Object p3,System.Object[] p4);

    /// <summary>
    /// An Int32 is followed by five Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate933(LuaTable p0, System.Int32 p1,System.Object p2,System.Object p3,System.Object p4,System.Object p5,System.Object p6);

    /// <summary>
    /// Returns a SceneLoader from an Object and a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate SceneLoader __Gen_Hotfix_Delegate934(System.Object p0,System.Boolean p1);

    /// <summary>
    /// Returns an IEnumerator, like 905, but takes a table first.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate935(LuaTable p0, System.Object p1,System.Boolean p2);

    /// <summary>
    /// Returns an IEnumerator after an Object, a Single and an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate936(LuaTable p0, System.Object p1,Single p2,Int32 p3);

    /// <summary>
    /// Returns a System.Net.WebRequest for one Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Net.WebRequest __Gen_Hotfix_Delegate937(LuaTable p0, System.Object p1);

    /// <summary>
    /// Returns a LuaTable from an Object and two Int32 values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate938(System.Object p0,System.Int32 p1,System.Int32 p2);

    /// <summary>
    /// The Int64 p2 allows values beyond the Int32 range.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate939(System.Object p0,System.Object p1, Int64 p2);

    /// <summary>
    /// Two Single values and a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate94(LuaTable p0, System.Single p1,System.Single p2,System.Boolean p3);

    /// <summary>
    /// Returns a UnityEngine.WWWForm from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.WWWForm __Gen_Hotfix_Delegate940(LuaTable p0);

    /// <summary>
    /// Mixes MEDIA_TYPE and GAMEMODE enums with three Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate941(System.Object p0,System.Object p1,BELROREN.MEDIA_TYPE p2,System.Object p3,BELROREN.GAMEMODE p4);

    /// <summary>
    /// Four untyped Objects after the table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate942(LuaTable p0, System.Object p1,System.Object p2,System.Object p3,System.Object p4);

    /// <summary>
    /// The 942 parameters with an IEnumerator result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate943(LuaTable p0,System.Object p1,System.Object p2,System.Object p3,System.Object p4);

    /// <summary>
    /// The UInt64 p2 is unsigned and 64-bit.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate944(System.Object p0,BELROREN.MEDIA_TYPE p1,System.UInt64 p2,System.Object p3);

    /// <summary>
    /// Parameterless, returning AvatarCameras.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate AvatarCameras __Gen_Hotfix_Delegate945();

    /// <summary>
    /// Returns a Camera from three Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate946(LuaTable p0, System.Object p1,System.Object p2,System.Object p3);

    /// <summary>
    /// Takes an Object array and returns a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate947(System.Object p0, System.Object[] p1);

    /// <summary>
    /// Takes only one Single, with no table or object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate948(Single p0);

    /// <summary>
    /// Returns a UIWindow for an Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UIWindow __Gen_Hotfix_Delegate949(System.Object p0);

    /// <summary>
    /// An Object plus a Vector2 copy.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate95(LuaTable p0, System.Object p1,UnityEngine.Vector2 p2);

    /// <summary>
    /// Returns a BELROREN.WindowConfig from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.WindowConfig __Gen_Hotfix_Delegate950(LuaTable p0);

    /// <summary>
    /// Returns an Object array, which may be empty.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Object[] __Gen_Hotfix_Delegate951(LuaTable p0);

    /// <summary>
    /// Takes an Object array and returns a Boolean, like 947 but with a table first.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate952(LuaTable p0, System.Object[] p1);

    /// <summary>
    /// Returns a GameObject for one Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate GameObject __Gen_Hotfix_Delegate953(LuaTable p0, System.Object p1);

    /// <summary>
    /// Returns a UnityEngine.Component from two Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Component __Gen_Hotfix_Delegate954(LuaTable p0, System.Object p1,System.Object p2);

    /// <summary>
    /// p1 must be assigned before returning, whatever Boolean is returned.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Boolean __Gen_Hotfix_Delegate955(LuaTable p0, out String p1);

    /// <summary>
    /// Object, UINames and a Boolean flag.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate956(LuaTable p0, System.Object p1, UINames p2, Boolean p3);

    /// <summary>
    /// Returns a List of String.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<String> __Gen_Hotfix_Delegate957(LuaTable p0);

    /// <summary>
    /// Takes a LotteryHorseLampMsg.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate958(LuaTable p0, LotteryHorseLampMsg p1);

    /// <summary>
    /// Parameterless, returning a MusicBox.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate MusicBox __Gen_Hotfix_Delegate959();

    /// <summary>
    /// Takes only an Int32, with no table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UIToggle __Gen_Hotfix_Delegate96(Int32 p0);

    /// <summary>
    /// A UIWidget.Pivot value lies between two Single values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate960(LuaTable p0, Single p1, UIWidget.Pivot p2, Single p3);

    /// <summary>
    /// A Single sits at p3 among five Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate961(LuaTable p0, System.Object p1,System.Object p2,Single p3,System.Object p4,System.Object p5,System.Object p6);

    /// <summary>
    /// 962, 963 and 964 all return Texture, from an Object, an Int32, or two Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Texture __Gen_Hotfix_Delegate962(LuaTable p0, System.Object p1);

    /// <summary>
    /// Texture chosen by an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Texture __Gen_Hotfix_Delegate963(LuaTable p0, Int32 p1);

    /// <summary>
    /// Texture from two Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Texture __Gen_Hotfix_Delegate964(LuaTable p0, System.Object p1,System.Object p2);

    /// <summary>
    /// A leading Boolean, then three Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate965(LuaTable p0, Boolean p1, System.Object p2,System.Object p3,System.Object p4);

    /// <summary>
    /// Takes a HorseLampMsg.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate966(LuaTable p0, HorseLampMsg p1);

    /// <summary>
    /// Returns Color, a struct, by value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate967(LuaTable p0, System.Object p1);

    /// <summary>
    /// Returns a String from an Int32 and an Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate String __Gen_Hotfix_Delegate968(Int32 p0, System.Object p1);

    /// <summary>
    /// Two Int32 values sit between Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate969(LuaTable p0, System.Object p1,System.Object p2,Int32 p3,Int32 p4,System.Object p5);

    /// <summary>
    /// An Object plus an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate97(LuaTable p0, System.Object p1,Int32 p2);

    /// <summary>
    /// Returns a LuaTable; p2 and p3 are an Int32 and a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate970(System.Object p0,System.Object p1,Int32 p2,System.Boolean p3);

    /// <summary>
    /// Shares the first five parameters with 972 and adds Object p5 and p6.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate971(System.Object p0,System.Object p1,System.Int32 p2,System.Object p3,System.Object p4,System.Object p5,System.Object p6);

    /// <summary>
    /// The 971 prefix, without its last two Objects.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate XLua.LuaTable __Gen_Hotfix_Delegate972(System.Object p0,System.Object p1,System.Int32 p2,System.Object p3,System.Object p4);

    /// <summary>
    /// Returns a QuestInfo for an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.QuestInfo __Gen_Hotfix_Delegate973(LuaTable p0,Int32 p1);

    /// <summary>
    /// 975 has the same shape, but with a LuaTable at p0.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate974(System.Object p0,System.Object p1,System.Object p2,Single p3);

    /// <summary>
    /// The LuaTable form of 974.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate975(LuaTable p0, System.Object p1,System.Object p2,Single p3);

    /// <summary>
    /// Returns a UserBlessInfo for an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.UserBlessInfo __Gen_Hotfix_Delegate976(LuaTable p0,Int32 p1);

    /// <summary>
    /// Returns an IEnumerator from Int32, Object and Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate977(LuaTable p0, Int32 p1,System.Object p2,Int32 p3);

    /// <summary>
    /// Returns an Int32 computed from a ChatChannel array.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Int32 __Gen_Hotfix_Delegate978(LuaTable p0, ChatChannel[] p1);

    /// <summary>
    /// Maps an Int32 to a ChatChannelType.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ChatChannelType __Gen_Hotfix_Delegate979(LuaTable p0, Int32 p1);

    /// <summary>
    /// Takes an Object and an AnimationOrTween.Direction.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate98(LuaTable p0, System.Object p1,AnimationOrTween.Direction p2);

    /// <summary>
    /// Returns a ChatChannel for an Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ChatChannel __Gen_Hotfix_Delegate980(LuaTable p0, System.Object p1);

    /// <summary>
    /// Returns a UIInput from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UIInput __Gen_Hotfix_Delegate981(LuaTable p0);

    /// <summary>
    /// Int32, two Objects and a Boolean.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate982(LuaTable p0, Int32 p1, System.Object p2,System.Object p3,Boolean p4);

    /// <summary>
    /// Returns the nested type ChatInfo.ChatItemBase.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ChatInfo.ChatItemBase __Gen_Hotfix_Delegate983(LuaTable p0, System.Object p1);

    /// <summary>
    /// Returns an Int32 from two ServerItem values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate Int32 __Gen_Hotfix_Delegate984(LuaTable p0, ServerItem p1, ServerItem p2);

    /// <summary>
    /// Takes a String array that may be null or empty.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate985(LuaTable p0, String[] p1);

    /// <summary>
    /// Returns an Activity_Process for an ACTIVITY_TYPE.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.Activity_Process __Gen_Hotfix_Delegate986(LuaTable p0, BELROREN.ACTIVITY_TYPE p1);

    /// <summary>
    /// Returns a PicTaskInfo for an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BELROREN.PicTaskInfo __Gen_Hotfix_Delegate987(LuaTable p0, Int32 p1);

    /// <summary>
    /// Takes an Int32 and a nested CoupleChangeRingWindow.ClickType.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate988(LuaTable p0, Int32 p1, CoupleChangeRingWindow.ClickType p2);

    /// <summary>
    /// ref lets a body change the caller's own p1 variable, and the caller must pass an assigned
    /// variable.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate989(LuaTable p0, ref BELROREN.CS_PacketRoomCreateReq p1);

    /// <summary>
    /// Takes three AnimationOrTween enums after two Objects and returns an ActiveAnimation.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ActiveAnimation __Gen_Hotfix_Delegate99(System.Object p0,System.Object p1,AnimationOrTween.Direction p2,AnimationOrTween.EnableCondition p3,AnimationOrTween.DisableCondition p4);

    /// <summary>
    /// Returns an IEnumerator after an Object and two Int32 values.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate990(LuaTable p0,System.Object p1,System.Int32 p2,System.Int32 p3);

    /// <summary>
    /// Takes a GUIDE_INDEX value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate991(LuaTable p0, GUIDE_INDEX p1);

    /// <summary>
    /// Returns a DanceMovieConfigCell.GameType; 993 takes the same type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate DanceMovieConfigCell.GameType __Gen_Hotfix_Delegate992(LuaTable p0);

    /// <summary>
    /// Takes the GameType that 992 returns.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate993(LuaTable p0, DanceMovieConfigCell.GameType p1);

    /// <summary>
    /// A Single at p1, with Objects around it.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate994(System.Object p0,System.Single p1,System.Object p2,System.Object p3);

    /// <summary>
    /// Returns an IEnumerator from a Single and an Object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate995(LuaTable p0, Single p1,System.Object p2);

    /// <summary>
    /// Five untyped Objects and no table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate996(System.Object p0,System.Object p1,System.Object p2,System.Object p3,System.Object p4);

    /// <summary>
    /// Returns a UISpriteAnimation from the table alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UISpriteAnimation __Gen_Hotfix_Delegate997(LuaTable p0);

    /// <summary>
    /// Returns a Vector3 from two Single values and an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate998(LuaTable p0, Single p1, Single p2, Int32 p3);

    /// <summary>
    /// Last in name order; takes a Vector2 copy and an Int32.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate999(LuaTable p0, UnityEngine.Vector2 p1, Int32 p2);
}
