/*
 * Declares delegate types in the XLua namespace. Each one is tagged with HotfixDelegateAttribute,
 * which marks it for xLua's hotfix support as a typed signature for passing a call between C# and
 * a Lua function. None of these types holds state or calls another; each only fixes a parameter
 * list and a return type. Declarations are ordered by the text of their names, so 76 sits between
 * 759 and 760. Most signatures start with an object and then take nullable floats, iTween enums
 * and Unity vectors or colors. A few start with a LuaTable and return a single value.
 */
using System;

namespace XLua
{
    /// <summary>
    /// Takes nine parameters: an object, five Nullable&lt;float&gt; values, a nullable
    /// iTween.EasingType, then two objects. A caller passes null in any nullable slot to mean no
    /// value, because a Nullable&lt;float&gt; with HasValue false is a different value from one
    /// holding 0f.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate753(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8);

    /// <summary>
    /// Keeps the leading layout of 753 and adds a third trailing object, p9. Adding, removing or
    /// reordering a parameter changes which methods this type can stand for, because delegate
    /// compatibility is checked position by position.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate754(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9);

    /// <summary>
    /// Extends 754 with a bool at p10. As a plain bool it always carries true or false and cannot
    /// mark an absent value the way the nullable slots can.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate755(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, bool p10);

    /// <summary>
    /// Follows the bool with three more objects, for fourteen parameters in all (p0 through p13).
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate756(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, bool p10, object p11, object p12, object p13);

    /// <summary>
    /// Has the 756 list plus p14 to p16, seventeen parameters, making it the longest signature that
    /// begins with the 753 layout.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate757(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, bool p10, object p11, object p12, object p13, object p14, object p15, object p16);

    /// <summary>
    /// Replaces the last three nullable floats with a UnityEngine.Color at p3. Color is a struct
    /// passed by value and is not wrapped in Nullable here, so every call must supply one.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate758(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7);

    /// <summary>
    /// Has no easing slot and ends with a non-nullable iTween.LoopType, so the loop kind is always
    /// given while the two floats may still be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate759(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, iTween.LoopType p4);

    /// <summary>
    /// Takes a LuaTable first instead of object, plus a Vector3 and a bool, and returns a
    /// UnityEngine.GameObject. Because GameObject is a reference type, the result can be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate76(LuaTable p0, UnityEngine.Vector3 p1, bool p2);

    /// <summary>
    /// Matches 759 with a nullable easing type placed between the color and the loop type. Putting
    /// it after the loop type would make a different, incompatible signature.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate760(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5);

    /// <summary>
    /// Inserts two objects after the easing slot, which moves the LoopType to p7.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate761(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, iTween.LoopType p7);

    /// <summary>
    /// Puts a third object before the loop type, for nine parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate762(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8);

    /// <summary>
    /// Adds a bool after the loop type at p9; it cannot be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate763(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9);

    /// <summary>
    /// Follows the bool with three objects, p10 to p12.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate764(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, object p10, object p11, object p12);

    /// <summary>
    /// Has sixteen parameters: the 764 list plus three objects, p13 to p15.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate765(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Color p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, object p10, object p11, object p12, object p13, object p14, object p15);

    /// <summary>
    /// Goes back to the five nullable floats of 753 but has no easing slot, and closes with a
    /// required LoopType at p6.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate766(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, iTween.LoopType p6);

    /// <summary>
    /// Matches 766 with a nullable EasingType at p6, which pushes the LoopType to p7.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate767(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7);

    /// <summary>
    /// Places two objects between the easing slot and the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate768(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, iTween.LoopType p9);

    /// <summary>
    /// Places three objects before the loop type, which now sits at p10.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate769(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, iTween.LoopType p10);

    /// <summary>
    /// Takes a LuaTable and a UnityEngine.KeyCode; KeyCode is an enum passed by value. Returns
    /// nothing.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate77(LuaTable p0, UnityEngine.KeyCode p1);

    /// <summary>
    /// Adds a bool at p11, directly after the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate770(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, iTween.LoopType p10, bool p11);

    /// <summary>
    /// Follows the bool with three objects, p12 to p14.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate771(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, iTween.LoopType p10, bool p11, object p12, object p13, object p14);

    /// <summary>
    /// Has eighteen parameters: the 771 list plus objects p15 to p17.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate772(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, iTween.LoopType p10, bool p11, object p12, object p13, object p14, object p15, object p16, object p17);

    /// <summary>
    /// Takes an object and three nullable floats, each of which may be null independently. This is
    /// the shortest of the float-led signatures.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate773(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3);

    /// <summary>
    /// Matches 773 with a trailing nullable easing type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate774(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4);

    /// <summary>
    /// Adds two objects after the easing slot.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate775(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6);

    /// <summary>
    /// Puts three objects after the easing slot, for eight parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate776(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7);

    /// <summary>
    /// Adds a bool at p8 after the three objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate777(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, bool p8);

    /// <summary>
    /// Follows the bool with three more objects, for twelve parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate778(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, bool p8, object p9, object p10, object p11);

    /// <summary>
    /// Has fifteen parameters: the 778 list plus objects p12 to p14.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate779(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, bool p8, object p9, object p10, object p11, object p12, object p13, object p14);

    /// <summary>
    /// Takes a LuaTable and two plain bools; neither bool can express a missing value.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate78(LuaTable p0, bool p1, bool p2);

    /// <summary>
    /// Takes three nullable floats and a nullable easing type, followed by a required LoopType.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate780(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5);

    /// <summary>
    /// Places two objects between the easing slot and the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate781(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, iTween.LoopType p7);

    /// <summary>
    /// Places three objects before the LoopType, which sits at p8.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate782(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8);

    /// <summary>
    /// Adds a bool after the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate783(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9);

    /// <summary>
    /// Follows the bool with three objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate784(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, object p10, object p11, object p12);

    /// <summary>
    /// Has sixteen parameters: the 784 list plus p13 to p15.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate785(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, object p10, object p11, object p12, object p13, object p14, object p15);

    /// <summary>
    /// Takes two nullable floats and a required Vector3. Vector3 is a struct, so a caller with no
    /// vector in mind must still pass one, such as Vector3.zero.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate786(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3);

    /// <summary>
    /// Adds a required iTween.AxisType after the vector.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate787(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, iTween.AxisType p4);

    /// <summary>
    /// Shares its first four parameters with 786, with a nullable EasingType at p4 instead of an
    /// axis.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate788(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4);

    /// <summary>
    /// Makes both the axis and the easing nullable, in that order. Swapping them would give a
    /// different delegate type that no longer matches.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate789(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5);

    /// <summary>
    /// Takes only a LuaTable and returns UnityEngine.Object, the base type. A caller that needs a
    /// more specific type has to cast the result.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate UnityEngine.Object __Gen_Hotfix_Delegate79(LuaTable p0);

    /// <summary>
    /// Matches 788 with three trailing objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate790(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7);

    /// <summary>
    /// Matches 789 with three trailing objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate791(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8);

    /// <summary>
    /// Puts six objects after the easing slot, for eleven parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate792(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, object p8, object p9, object p10);

    /// <summary>
    /// Puts six objects after the nullable axis and easing pair, for twelve parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate793(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8, object p9, object p10, object p11);

    /// <summary>
    /// Puts nine objects after the easing slot, for fourteen parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate794(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13);

    /// <summary>
    /// Has fifteen parameters: axis, then easing, then nine objects, p6 to p14.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate795(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.AxisType> p4, System.Nullable<iTween.EasingType> p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14);

    /// <summary>
    /// Takes five nullable floats and a nullable easing type, then six objects, for thirteen
    /// parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate796(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, object p10, object p11, object p12);

    /// <summary>
    /// Has nineteen parameters. Nullable&lt;Vector3&gt; sits at p7, a nullable axis at p8 and
    /// another nullable float at p9, all before nine objects. The nullable vector lets a caller
    /// leave it unset, unlike the plain Vector3 slots elsewhere.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate797(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, System.Nullable<UnityEngine.Vector3> p7, System.Nullable<iTween.AxisType> p8, System.Nullable<float> p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18);

    /// <summary>
    /// Matches 797 except that p7 is object rather than Nullable&lt;Vector3&gt;. That one
    /// difference makes the two types distinct, and they cannot be swapped for each other.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate798(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, System.Nullable<iTween.AxisType> p8, System.Nullable<float> p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18);

    /// <summary>
    /// Takes a plain Vector3 and a nullable easing type, then two objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate799(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6);

    /// <summary>
    /// Takes one object and returns a string; as a reference type, the string can be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate string __Gen_Hotfix_Delegate8(object p0);

    /// <summary>
    /// Takes only a LuaTable and returns the nested type UIPopupList.LegacyEvent.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate UIPopupList.LegacyEvent __Gen_Hotfix_Delegate80(LuaTable p0);

    /// <summary>
    /// Takes a plain Vector3 and a nullable easing type, an object at p5, then a nullable axis and
    /// a nullable float before nine objects: seventeen parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate800(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, System.Nullable<iTween.AxisType> p6, System.Nullable<float> p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16);

    /// <summary>
    /// Matches 800 except that p5 is Nullable&lt;Vector3&gt; instead of object.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate801(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, System.Nullable<UnityEngine.Vector3> p5, System.Nullable<iTween.AxisType> p6, System.Nullable<float> p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16);

    /// <summary>
    /// Takes five nullable floats and an easing slot, a required LoopType at p7, then two objects.
    /// Here the loop type comes before the objects, the reverse of 768.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate802(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9);

    /// <summary>
    /// Puts three objects after the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate803(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, object p10);

    /// <summary>
    /// Puts six objects after the loop type, for fourteen parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate804(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, object p9, object p10, object p11, object p12, object p13);

    /// <summary>
    /// Has twenty parameters, tied with 806 for the most here: a Nullable&lt;Vector3&gt; at p8,
    /// then a nullable axis and a nullable float, then nine objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate805(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, System.Nullable<UnityEngine.Vector3> p8, System.Nullable<iTween.AxisType> p9, System.Nullable<float> p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18, object p19);

    /// <summary>
    /// Matches 805 except that p8 is object rather than Nullable&lt;Vector3&gt;.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate806(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, iTween.LoopType p7, object p8, System.Nullable<iTween.AxisType> p9, System.Nullable<float> p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17, object p18, object p19);

    /// <summary>
    /// Takes a plain Vector3 and a required LoopType.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate807(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, iTween.LoopType p4);

    /// <summary>
    /// Places a nullable easing type between the vector and the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate808(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5);

    /// <summary>
    /// Adds two objects after the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate809(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7);

    /// <summary>
    /// Takes a LuaTable and returns an int, a value type that cannot be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate int __Gen_Hotfix_Delegate81(LuaTable p0);

    /// <summary>
    /// Puts three objects after the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate810(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7, object p8);

    /// <summary>
    /// Puts six objects after the loop type, for twelve parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate811(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, object p7, object p8, object p9, object p10, object p11);

    /// <summary>
    /// Follows the loop type with an object, a nullable axis and a nullable float, then nine
    /// objects: eighteen parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate812(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, object p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17);

    /// <summary>
    /// Matches 812 except that p6 is Nullable&lt;Vector3&gt; rather than object.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate813(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, iTween.LoopType p5, System.Nullable<UnityEngine.Vector3> p6, System.Nullable<iTween.AxisType> p7, System.Nullable<float> p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15, object p16, object p17);

    /// <summary>
    /// Ends with a Vector3[]. An array is a reference type, so it may be null or empty; the
    /// delegate sets no length.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate814(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, UnityEngine.Vector3[] p4);

    /// <summary>
    /// Places three objects between the easing slot and the trailing array.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate815(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, UnityEngine.Vector3[] p7);

    /// <summary>
    /// Places two objects before the array. It is declared after 815 even though it is shorter,
    /// because declarations follow the order of their names.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate816(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, UnityEngine.Vector3[] p6);

    /// <summary>
    /// Takes two nullable floats and an object, with no easing slot.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate817(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3);

    /// <summary>
    /// Adds a nullable easing type after the object.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate818(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4);

    /// <summary>
    /// Follows the easing slot with two objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate819(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6);

    /// <summary>
    /// Takes a LuaTable and returns a float; the float is a plain value and cannot be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate float __Gen_Hotfix_Delegate82(LuaTable p0);

    /// <summary>
    /// Puts three objects after the easing slot.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate820(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7);

    /// <summary>
    /// Places the array directly after the two floats, with no easing or loop slot.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate821(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3[] p3);

    /// <summary>
    /// Places the easing slot and a required loop type before the array.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate822(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, iTween.LoopType p4, UnityEngine.Vector3[] p5);

    /// <summary>
    /// Places three objects between the easing slot and the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate823(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, UnityEngine.Vector3[] p8);

    /// <summary>
    /// Adds a bool and a Nullable&lt;Vector3&gt; before the array, which stays last at p10.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate824(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, UnityEngine.Vector3[] p10);

    /// <summary>
    /// Puts three more objects before the array, now at p13.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate825(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, object p10, object p11, object p12, UnityEngine.Vector3[] p13);

    /// <summary>
    /// Has nineteen parameters: a nullable axis and a nullable float after the nullable vector,
    /// then six objects, with the array last at p18.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate826(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, System.Nullable<UnityEngine.Vector3> p9, System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, object p15, object p16, object p17, UnityEngine.Vector3[] p18);

    /// <summary>
    /// Matches 826 except that p9 is object instead of Nullable&lt;Vector3&gt;.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate827(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, object p6, iTween.LoopType p7, bool p8, object p9, System.Nullable<iTween.AxisType> p10, System.Nullable<float> p11, object p12, object p13, object p14, object p15, object p16, object p17, UnityEngine.Vector3[] p18);

    /// <summary>
    /// Takes two objects, then the loop type, then the array.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate828(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<iTween.EasingType> p3, object p4, object p5, iTween.LoopType p6, UnityEngine.Vector3[] p7);

    /// <summary>
    /// Takes a required LoopType at p3 followed by an object.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate829(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4);

    /// <summary>
    /// Takes a LuaTable, an object, a bool and a float; only the object reference can be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate83(LuaTable p0, object p1, bool p2, float p3);

    /// <summary>
    /// Matches 829 with a trailing nullable easing type. Here the easing slot comes after the loop
    /// type instead of before it.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate830(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, object p4, System.Nullable<iTween.EasingType> p5);

    /// <summary>
    /// Takes an object, the easing slot and two objects, then the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate831(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, iTween.LoopType p7);

    /// <summary>
    /// Places three objects before the loop type at p8.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate832(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8);

    /// <summary>
    /// Puts a bool and a Nullable&lt;Vector3&gt; after the loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate833(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, System.Nullable<UnityEngine.Vector3> p10);

    /// <summary>
    /// Adds three trailing objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate834(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, System.Nullable<UnityEngine.Vector3> p10, object p11, object p12, object p13);

    /// <summary>
    /// Has nineteen parameters: a nullable axis and a nullable float after the vector, then six
    /// objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate835(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, System.Nullable<UnityEngine.Vector3> p10, System.Nullable<iTween.AxisType> p11, System.Nullable<float> p12, object p13, object p14, object p15, object p16, object p17, object p18);

    /// <summary>
    /// Matches 835 except that p10 is object in place of Nullable&lt;Vector3&gt;.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate836(object p0, System.Nullable<float> p1, System.Nullable<float> p2, object p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, bool p9, object p10, System.Nullable<iTween.AxisType> p11, System.Nullable<float> p12, object p13, object p14, object p15, object p16, object p17, object p18);

    /// <summary>
    /// Takes a required LoopType and then the array, with no easing slot.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate837(object p0, System.Nullable<float> p1, System.Nullable<float> p2, iTween.LoopType p3, UnityEngine.Vector3[] p4);

    /// <summary>
    /// Takes five nullable floats with no easing slot, then two objects.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate838(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7);

    /// <summary>
    /// Puts three objects after the floats.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate839(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7, object p8);

    /// <summary>
    /// Takes a LuaTable and returns a UnityEngine.Transform, which can be null.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate UnityEngine.Transform __Gen_Hotfix_Delegate84(LuaTable p0);

    /// <summary>
    /// Puts six objects after the five floats.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate840(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7, object p8, object p9, object p10, object p11);

    /// <summary>
    /// Puts nine objects after the floats, for fifteen parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate841(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14);

    /// <summary>
    /// Takes a plain Vector3 followed by two objects, with no easing or loop slot.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate842(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5);

    /// <summary>
    /// Puts three objects after the vector.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate843(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5, object p6);

    /// <summary>
    /// Puts six objects after the vector.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate844(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5, object p6, object p7, object p8, object p9);

    /// <summary>
    /// Puts nine objects after the vector, for thirteen parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate845(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, object p4, object p5, object p6, object p7, object p8, object p9, object p10, object p11, object p12);

    /// <summary>
    /// Takes five nullable floats and an easing slot, then nine objects: sixteen parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate846(object p0, System.Nullable<float> p1, System.Nullable<float> p2, System.Nullable<float> p3, System.Nullable<float> p4, System.Nullable<float> p5, System.Nullable<iTween.EasingType> p6, object p7, object p8, object p9, object p10, object p11, object p12, object p13, object p14, object p15);

    /// <summary>
    /// Takes a Vector3 and an easing slot, three objects, then a required loop type.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate847(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8);

    /// <summary>
    /// Matches 847 with three more objects after the loop type, for twelve parameters.
    /// </summary>
    [HotfixDelegateAttribute]
	public delegate void __Gen_Hotfix_Delegate848(object p0, System.Nullable<float> p1, System.Nullable<float> p2, UnityEngine.Vector3 p3, System.Nullable<iTween.EasingType> p4, object p5, object p6, object p7, iTween.LoopType p8, object p9, object p10, object p11);


}
