/*
 * Declares public delegate types in the XLua namespace, each marked with HotfixDelegateAttribute,
 * the xLua attribute for delegates that give its hotfix support a typed signature for calling a
 * Lua function in place of a C# method. Nothing here holds state or runs; the declarations matter
 * only through their return type, parameter types and ref or out modifiers, and any code that
 * names one of them depends on that exact shape. Many parameters are typed object or
 * XLua.LuaTable, so one shape accepts any reference-type argument. Value types such as Vector3,
 * Color, KeyCode and enums keep their exact types, so they pass through without boxing.
 */
namespace XLua
{
    using System;
    using XLua;
    using System.Collections.Generic;

    /// <summary>
    /// Returns System.Enum, the base of every enum type, so this one signature can hand back any
    /// enum value; the value arrives boxed and the receiver must cast or unbox it to the concrete
    /// enum.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Enum __Gen_Hotfix_Delegate2(object p0,object p1);
    /// <summary>
    /// Rect and Vector3 are structs passed by value, so the bound function gets copies and nothing
    /// it assigns to them reaches the caller.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate3(UnityEngine.Rect p0,UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate17(int p0);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate18(object p0);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate19(object p0,bool p1);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate20(uint p0,bool p1);
    [HotfixDelegateAttribute]
    public delegate uint __Gen_Hotfix_Delegate21(object p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate22(object p0,object p1);
    /// <summary>
    /// Takes no parameters at all, so a function bound here receives neither an instance nor an
    /// argument and can only use state it reaches on its own.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate23();
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate24(object p0,object p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate25(object p0,object p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate26(System.DateTime p0);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate27(int p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate28();
    [HotfixDelegateAttribute]
    public delegate int[] __Gen_Hotfix_Delegate29(int p0);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate30(object p0,bool p1);
    /// <summary>
    /// p1 is passed by reference: if the caller passes a variable holding 5 and the bound function
    /// sets p1 to 7, that variable reads 7 after the call, on top of the int that is returned.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate31(object p0,ref int p1);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate32(object p0,int p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate33(object p0);
    /// <summary>
    /// The error-code enum is taken by its exact type rather than as object, so an int or another
    /// enum needs an explicit cast to be passed.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate34(BELROREN.ret_error_code p0);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate35(int p0);
    /// <summary>
    /// p1 is out: the bound function must assign it before returning normally, and it cannot read
    /// whatever the caller's variable held before. The caller gets both the bool result and the
    /// written Vector2.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate36(object p0,out UnityEngine.Vector2 p1);
    /// <summary>
    /// Many of the following signatures open with XLua.LuaTable rather than object, so their first
    /// argument must be a Lua table reference. The remaining arguments follow in declared order.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate161(XLua.LuaTable p0,float p1,bool p2);
    /// <summary>
    /// The tween shapes take an object, a float and a third value whose type depends on the tween
    /// (float, Color, int, Vector3, Quaternion), and each returns a concrete tween class. The
    /// return type is part of a delegate's type. So __Gen_Hotfix_Delegate162, 164, 166 and 176 all
    /// take (object, float, float), yet they are still four distinct types that cannot be assigned
    /// to one another.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate TweenAlpha __Gen_Hotfix_Delegate162(object p0,float p1,float p2);
    [HotfixDelegateAttribute]
    public delegate TweenColor __Gen_Hotfix_Delegate163(object p0,float p1,UnityEngine.Color p2);
    [HotfixDelegateAttribute]
    public delegate TweenFOV __Gen_Hotfix_Delegate164(object p0,float p1,float p2);
    [HotfixDelegateAttribute]
    public delegate TweenHeight __Gen_Hotfix_Delegate165(object p0,float p1,int p2);
    [HotfixDelegateAttribute]
    public delegate TweenOrthoSize __Gen_Hotfix_Delegate166(object p0,float p1,float p2);
    [HotfixDelegateAttribute]
    public delegate TweenPosition __Gen_Hotfix_Delegate167(object p0,float p1,UnityEngine.Vector3 p2);
    /// <summary>
    /// Same as __Gen_Hotfix_Delegate167 except for the trailing bool; the extra parameter makes it
    /// a separate type, so a function bound to one does not fit the other.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate TweenPosition __Gen_Hotfix_Delegate168(object p0,float p1,UnityEngine.Vector3 p2,bool p3);
    /// <summary>
    /// This shape and the next mirror each other: one takes only the table and returns a
    /// Quaternion, the other takes the table plus a Quaternion and returns nothing.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate169(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate170(XLua.LuaTable p0,UnityEngine.Quaternion p1);
    [HotfixDelegateAttribute]
    public delegate TweenRotation __Gen_Hotfix_Delegate171(object p0,float p1,UnityEngine.Quaternion p2);
    [HotfixDelegateAttribute]
    public delegate TweenScale __Gen_Hotfix_Delegate172(object p0,float p1,UnityEngine.Vector3 p2);
    [HotfixDelegateAttribute]
    public delegate TweenTransform __Gen_Hotfix_Delegate173(object p0,float p1,object p2);
    /// <summary>
    /// Differs from __Gen_Hotfix_Delegate173 only by a fourth object parameter.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate TweenTransform __Gen_Hotfix_Delegate174(object p0,float p1,object p2,object p3);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate175(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate TweenVolume __Gen_Hotfix_Delegate176(object p0,float p1,float p2);
    [HotfixDelegateAttribute]
    public delegate TweenWidth __Gen_Hotfix_Delegate177(object p0,float p1,int p2);
    [HotfixDelegateAttribute]
    public delegate UIAtlas __Gen_Hotfix_Delegate178(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BMSymbol> __Gen_Hotfix_Delegate179(XLua.LuaTable p0);
    /// <summary>
    /// __Gen_Hotfix_Delegate180 and 181 both return BMSymbol from a table and an object. One adds a
    /// bool and the other two ints, so they are not interchangeable.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BMSymbol __Gen_Hotfix_Delegate180(XLua.LuaTable p0,object p1,bool p2);
    [HotfixDelegateAttribute]
    public delegate BMSymbol __Gen_Hotfix_Delegate181(XLua.LuaTable p0,object p1,int p2,int p3);
    [HotfixDelegateAttribute]
    public delegate FontSymbols __Gen_Hotfix_Delegate182(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate183(XLua.LuaTable p0,object p1,int p2);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<UISpriteData> __Gen_Hotfix_Delegate184(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UISpriteData __Gen_Hotfix_Delegate185(XLua.LuaTable p0,object p1);
    [HotfixDelegateAttribute]
    public delegate BetterList<string> __Gen_Hotfix_Delegate186(XLua.LuaTable p0,object p1);
    /// <summary>
    /// One of several parameterless shapes that differ only in return type (Ray, GameObject, int,
    /// Camera, UICamera). A function bound to one cannot be used as another.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Ray __Gen_Hotfix_Delegate187();
    [HotfixDelegateAttribute]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate188();
    /// <summary>
    /// UICamera.ControlScheme is a nested type of UICamera, written with its outer type because it
    /// is not reachable unqualified from this namespace.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate189(object p0,UICamera.ControlScheme p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate190();
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate191();
    [HotfixDelegateAttribute]
    public delegate UICamera __Gen_Hotfix_Delegate192();
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate193(UnityEngine.Vector3 p0);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate194(UnityEngine.Vector3 p0,object p1);
    [HotfixDelegateAttribute]
    public delegate UICamera __Gen_Hotfix_Delegate195(int p0);
    /// <summary>
    /// Two KeyCode values by their exact enum type returning int; the next delegate takes four
    /// KeyCodes in the same way.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate196(UnityEngine.KeyCode p0,UnityEngine.KeyCode p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate197(UnityEngine.KeyCode p0,UnityEngine.KeyCode p1,UnityEngine.KeyCode p2,UnityEngine.KeyCode p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate198(object p0,object p1,object p2);
    /// <summary>
    /// Returns the nested UICamera.MouseOrTouch type for an int argument, with no instance
    /// parameter.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UICamera.MouseOrTouch __Gen_Hotfix_Delegate199(int p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate200(int p0);
    [HotfixDelegateAttribute]
    public delegate BMFont __Gen_Hotfix_Delegate201(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Texture2D __Gen_Hotfix_Delegate202(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate203(XLua.LuaTable p0,UnityEngine.Rect p1);
    [HotfixDelegateAttribute]
    public delegate UISpriteData __Gen_Hotfix_Delegate204(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UIFont __Gen_Hotfix_Delegate205(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Font __Gen_Hotfix_Delegate206(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.FontStyle __Gen_Hotfix_Delegate207(XLua.LuaTable p0);
    /// <summary>
    /// Like the Quaternion shapes above, the FontStyle, Alignment, SymbolStyle, Overflow and Effect
    /// shapes that follow come in twos: table-only returning the enum, then table plus enum
    /// returning void.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate208(XLua.LuaTable p0,UnityEngine.FontStyle p1);
    [HotfixDelegateAttribute]
    public delegate UITexture __Gen_Hotfix_Delegate209(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate210(XLua.LuaTable p0,object p1);
    /// <summary>
    /// Takes and returns char, a value type, alongside an object and an int; the char comes back as
    /// the result rather than through a ref parameter.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate char __Gen_Hotfix_Delegate211(XLua.LuaTable p0,object p1,int p2,char p3);
    [HotfixDelegateAttribute]
    public delegate NGUIText.Alignment __Gen_Hotfix_Delegate212(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate213(XLua.LuaTable p0,NGUIText.Alignment p1);
    [HotfixDelegateAttribute]
    public delegate NGUIText.SymbolStyle __Gen_Hotfix_Delegate214(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate215(XLua.LuaTable p0,NGUIText.SymbolStyle p1);
    [HotfixDelegateAttribute]
    public delegate UILabel.Overflow __Gen_Hotfix_Delegate216(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate217(XLua.LuaTable p0,UILabel.Overflow p1);
    [HotfixDelegateAttribute]
    public delegate UILabel.Effect __Gen_Hotfix_Delegate218(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate219(XLua.LuaTable p0,UILabel.Effect p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate220(XLua.LuaTable p0,bool p1,bool p2,object p3);
    /// <summary>
    /// __Gen_Hotfix_Delegate221 through 226 vary along three lines: a Vector3 or Vector2 argument,
    /// an optional trailing bool, and an int or string result. Each combination is its own type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate221(XLua.LuaTable p0,UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate222(XLua.LuaTable p0,UnityEngine.Vector2 p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate223(XLua.LuaTable p0,UnityEngine.Vector3 p1,bool p2);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate224(XLua.LuaTable p0,UnityEngine.Vector2 p1,bool p2);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate225(XLua.LuaTable p0,UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate226(XLua.LuaTable p0,UnityEngine.Vector2 p1);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate227(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate228(XLua.LuaTable p0,int p1,UnityEngine.KeyCode p2);
    /// <summary>
    /// Seven parameters, including two Color structs passed by value, so the bound function works
    /// on copies of both colours.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate229(XLua.LuaTable p0,int p1,int p2,object p3,object p4,UnityEngine.Color p5,UnityEngine.Color p6);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate230(XLua.LuaTable p0,object p1,int p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate231(XLua.LuaTable p0,object p1,object p2,object p3,int p4,int p5,float p6,float p7);
    /// <summary>
    /// p2 is an out string that must be assigned before a normal return. __Gen_Hotfix_Delegate233
    /// keeps the out string in third position and adds an ordinary int after it, which C# permits;
    /// callers must still write out at that position.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate232(XLua.LuaTable p0,object p1,out string p2);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate233(XLua.LuaTable p0,object p1,out string p2,int p3);
    [HotfixDelegateAttribute]
    public delegate UIDrawCall.Clipping __Gen_Hotfix_Delegate234(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate235(XLua.LuaTable p0,UIDrawCall.Clipping p1);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate236(XLua.LuaTable p0,UnityEngine.Vector3 p1,UnityEngine.Vector3 p2,UnityEngine.Vector3 p3,UnityEngine.Vector3 p4);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate237(XLua.LuaTable p0,UnityEngine.Vector3 p1);
    [HotfixDelegateAttribute]
    public delegate UIDrawCall __Gen_Hotfix_Delegate238(XLua.LuaTable p0,object p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate239(XLua.LuaTable p0,UnityEngine.Vector2 p1,UnityEngine.Vector2 p2);
    /// <summary>
    /// Bounds is a struct passed by reference here, so any assignment the bound function makes to
    /// p2 replaces the caller's Bounds. This differs from the by-value struct parameters elsewhere
    /// in this namespace.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate240(XLua.LuaTable p0,object p1,ref UnityEngine.Bounds p2,bool p3);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate241(XLua.LuaTable p0,object p1,bool p2);
    /// <summary>
    /// __Gen_Hotfix_Delegate242, 243 and 244 all return UIPanel from an object. They add a bool and
    /// then an int, and each step makes a new type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UIPanel __Gen_Hotfix_Delegate242(object p0);
    [HotfixDelegateAttribute]
    public delegate UIPanel __Gen_Hotfix_Delegate243(object p0,bool p1);
    [HotfixDelegateAttribute]
    public delegate UIPanel __Gen_Hotfix_Delegate244(object p0,bool p1,int p2);
    [HotfixDelegateAttribute]
    public delegate UIRoot.Constraint __Gen_Hotfix_Delegate245(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UIRoot.Scaling __Gen_Hotfix_Delegate246(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate247(object p0);
    /// <summary>
    /// Parameterless and returning DancingEditorController; like the other no-argument shapes
    /// returning a single manager-style class, the bound function supplies the instance by itself.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate DancingEditorController __Gen_Hotfix_Delegate248();
    /// <summary>
    /// Returns System.Collections.IEnumerator, so whatever is bound here must produce an enumerator
    /// object rather than a plain value.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate249(XLua.LuaTable p0,object p1,object p2);
    /// <summary>
    /// p3 is a plain object[] without the params modifier, so callers must build and pass an array
    /// themselves. __Gen_Hotfix_Delegate251 has the same parameters but returns IEnumerator instead
    /// of void.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate250(XLua.LuaTable p0,float p1,object p2,object[] p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate251(XLua.LuaTable p0,float p1,object p2,object[] p3);
    [HotfixDelegateAttribute]
    public delegate BELROREN.TCPClient __Gen_Hotfix_Delegate252(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate253(XLua.LuaTable p0,uint p1);
    [HotfixDelegateAttribute]
    public delegate uint __Gen_Hotfix_Delegate254(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate255(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate256(XLua.LuaTable p0,object p1,int p2,object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate257(XLua.LuaTable p0,object p1,int p2,object p3,bool p4);
    /// <summary>
    /// __Gen_Hotfix_Delegate258 and 260 differ only in the last parameter, a single object versus
    /// an object[]. 259 and 261 repeat that split with two ints in place of MsgHandle and
    /// MsgAction.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate258(XLua.LuaTable p0,MsgHandle p1,MsgAction p2,object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate259(XLua.LuaTable p0,int p1,int p2,object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate260(XLua.LuaTable p0,MsgHandle p1,MsgAction p2,object[] p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate261(XLua.LuaTable p0,int p1,int p2,object[] p3);
    [HotfixDelegateAttribute]
    public delegate GameUpdater __Gen_Hotfix_Delegate262();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate263(XLua.LuaTable p0,object p1,object p2,UnityEngine.LogType p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate264(XLua.LuaTable p0,float p1);
    [HotfixDelegateAttribute]
    public delegate TimerFinish __Gen_Hotfix_Delegate265(XLua.LuaTable p0);
    /// <summary>
    /// LuaTable is written unqualified. Inside namespace XLua, name lookup finds XLua.LuaTable
    /// before any using directive, so it is the same type written in full elsewhere.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate266(object p0,float p1,object p2,object p3);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate267(object p0,int p1,object p2,object p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate268(XLua.LuaTable p0,int p1,object p2,object[] p3);
    [HotfixDelegateAttribute]
    public delegate ActivityMgr __Gen_Hotfix_Delegate269();
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.Activity_Process> __Gen_Hotfix_Delegate270(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate271(XLua.LuaTable p0,int p1,int p2);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ActivityInfo __Gen_Hotfix_Delegate272(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ActivityInfo> __Gen_Hotfix_Delegate273(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ActivityInfo __Gen_Hotfix_Delegate274(XLua.LuaTable p0,int p1,int p2);
    /// <summary>
    /// BELROREN.ACTIVITY_TYPE is passed by its exact enum type; __Gen_Hotfix_Delegate281 and 282
    /// take it in the same position after the table.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.ActivityInfo> __Gen_Hotfix_Delegate275(XLua.LuaTable p0,BELROREN.ACTIVITY_TYPE p1);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate276(XLua.LuaTable p0,int p1,object p2,int p3);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate277(XLua.LuaTable p0,object p1,int p2);
    [HotfixDelegateAttribute]
    public delegate BELROREN.Activity_Process __Gen_Hotfix_Delegate278(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate279(XLua.LuaTable p0,int p1,int p2,bool p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate280(XLua.LuaTable p0,int p1,bool p2);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate281(XLua.LuaTable p0,BELROREN.ACTIVITY_TYPE p1,object p2,object p3);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate282(XLua.LuaTable p0,BELROREN.ACTIVITY_TYPE p1,int p2);
    [HotfixDelegateAttribute]
    public delegate BadgeMgr __Gen_Hotfix_Delegate283();
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<bool> __Gen_Hotfix_Delegate284(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.QuestProcessInfo> __Gen_Hotfix_Delegate285(XLua.LuaTable p0);
    /// <summary>
    /// Returns a dictionary keyed by int whose values are lists of BELROREN.BadgeInfo.
    /// __Gen_Hotfix_Delegate290 returns the same type but also takes an object.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> __Gen_Hotfix_Delegate286(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BELROREN.BadgeInfo __Gen_Hotfix_Delegate287(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.QuestInfo> __Gen_Hotfix_Delegate288(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate BELROREN.QuestProcessInfo __Gen_Hotfix_Delegate289(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<BELROREN.BadgeInfo>> __Gen_Hotfix_Delegate290(XLua.LuaTable p0,object p1);
    /// <summary>
    /// UserSimpleInfo here is unqualified, so it cannot be the type nested in
    /// BELROREN.ClientChatLog that __Gen_Hotfix_Delegate324 names in full. Unqualified lookup from
    /// this namespace does not reach nested types.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BagDataManager __Gen_Hotfix_Delegate291();
    [HotfixDelegateAttribute]
    public delegate BagData __Gen_Hotfix_Delegate292(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate293(XLua.LuaTable p0,int p1,uint p2);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate294(XLua.LuaTable p0,BagData p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate295(XLua.LuaTable p0,BagData p1,BagData p2);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BagData> __Gen_Hotfix_Delegate296(XLua.LuaTable p0);
    /// <summary>
    /// p1 is an out value of the nested BELROREN.ClientChatLog.UserSimpleInfo type, and the return
    /// is void, so the out parameter is the only result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<Item> __Gen_Hotfix_Delegate297(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate BlendManager __Gen_Hotfix_Delegate298();
    [HotfixDelegateAttribute]
    public delegate BlendModeData __Gen_Hotfix_Delegate299(XLua.LuaTable p0,BlendMode p1);
    /// <summary>
    /// Same shape as __Gen_Hotfix_Delegate324, with an out parameter of the nested
    /// ClientChatLog.ChatInfo type as the sole result.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate CameraAnimationManager __Gen_Hotfix_Delegate300();
    [HotfixDelegateAttribute]
    public delegate float[] __Gen_Hotfix_Delegate301(XLua.LuaTable p0,object p1);
    [HotfixDelegateAttribute]
    public delegate ChallengeDaceMgr __Gen_Hotfix_Delegate302();
    [HotfixDelegateAttribute]
    public delegate BELROREN.NpcInfo __Gen_Hotfix_Delegate303(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate RoleData __Gen_Hotfix_Delegate304(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate ChatManager __Gen_Hotfix_Delegate305();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate306(XLua.LuaTable p0,object p1,int p2,bool p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate307(XLua.LuaTable p0,int p1,object p2,int p3);
    [HotfixDelegateAttribute]
    public delegate BELROREN.ChatSettingInfo __Gen_Hotfix_Delegate308(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate309(XLua.LuaTable p0,ChatChannel[] p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate310(XLua.LuaTable p0,int p1,ChatChannel[] p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate311(XLua.LuaTable p0,ChatChannel p1,int p2);
    [HotfixDelegateAttribute]
    public delegate UserSimpleInfo __Gen_Hotfix_Delegate312(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<ChatMessage> __Gen_Hotfix_Delegate313(XLua.LuaTable p0,ChatChannel p1,int p2,int p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<ChatMessage> __Gen_Hotfix_Delegate314(XLua.LuaTable p0,int p1,int p2);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<ChatMessage> __Gen_Hotfix_Delegate315(XLua.LuaTable p0,int p1);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<ChatMessage> __Gen_Hotfix_Delegate316(XLua.LuaTable p0,int p1,int p2,ChatChannel[] p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate317(XLua.LuaTable p0,object p1);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate318(XLua.LuaTable p0,ChatChannel p1,int p2);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate319(XLua.LuaTable p0,object p1,int p2);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate320(XLua.LuaTable p0,object p1,object p2);
    [HotfixDelegateAttribute]
    public delegate ChatManager __Gen_Hotfix_Delegate321(object p0,ChatChannel p1);
    [HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate322(int p0,int p1);
    [HotfixDelegateAttribute]
    public delegate UserSimpleInfo __Gen_Hotfix_Delegate323(object p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate324(XLua.LuaTable p0,out BELROREN.ClientChatLog.UserSimpleInfo p1);
    [HotfixDelegateAttribute]
    public delegate ChatChannel __Gen_Hotfix_Delegate325(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate326(XLua.LuaTable p0,ChatChannel p1);
    [HotfixDelegateAttribute]
    public delegate ChatMessage __Gen_Hotfix_Delegate327(object p0);
    [HotfixDelegateAttribute]
    public delegate ChatMessage __Gen_Hotfix_Delegate328(int p0,object p1,ChatChannel p2,int p3);
    [HotfixDelegateAttribute]
    public delegate ChatMessage __Gen_Hotfix_Delegate329(object p0,ChatChannel p1,int p2,int p3);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate330(XLua.LuaTable p0,out BELROREN.ClientChatLog.ChatInfo p1);
    /// <summary>
    /// The ulong shapes mirror each other: table-only returning ulong, then table plus ulong
    /// returning void. Values above long.MaxValue pass through unchanged because no signed type is
    /// involved.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate ulong __Gen_Hotfix_Delegate331(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate332(XLua.LuaTable p0,ulong p1);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate333(object p0,uint p1,ulong p2);
    [HotfixDelegateAttribute]
    public delegate Gender __Gen_Hotfix_Delegate334(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate335(XLua.LuaTable p0,Gender p1);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate336(XLua.LuaTable p0,bool p1,ulong p2);
    /// <summary>
    /// Seven parameters mixing uint, bool, ulong, int and Gender by value with two objects,
    /// returning LuaTable. Arguments must match in this exact order.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate337(object p0,uint p1,bool p2,ulong p3,object p4,int p5,Gender p6);
    [HotfixDelegateAttribute]
    public delegate ChatChannel[] __Gen_Hotfix_Delegate338(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate339(XLua.LuaTable p0,ChatChannel p1);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate340(object p0,ChatChannel p1);
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate341(object p0,ChatChannel[] p1);
    [HotfixDelegateAttribute]
    public delegate string __Gen_Hotfix_Delegate342(XLua.LuaTable p0,ChatChannel p1,int p2);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate343(XLua.LuaTable p0,object p1,bool p2,object p3,object p4);
    [HotfixDelegateAttribute]
    public delegate float[] __Gen_Hotfix_Delegate344(XLua.LuaTable p0,object p1,int p2);
    [HotfixDelegateAttribute]
    public delegate ConstellationManager __Gen_Hotfix_Delegate345();
    [HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate346(object p0,object p1,int p2,int p3,int p4,int p5);
    [HotfixDelegateAttribute]
    public delegate CoroutineTimeManager __Gen_Hotfix_Delegate347();
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate348(XLua.LuaTable p0,object p1,float p2);
    [HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate349(XLua.LuaTable p0,object p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.WaitForSeconds __Gen_Hotfix_Delegate350(XLua.LuaTable p0,object p1);
    /// <summary>
    /// __Gen_Hotfix_Delegate350, 351 and 352 all return WaitForSeconds. They take an object, a
    /// float, or nothing beyond the table, and the next returns WaitForEndOfFrame from the table
    /// alone.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate UnityEngine.WaitForSeconds __Gen_Hotfix_Delegate351(XLua.LuaTable p0,float p1);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.WaitForSeconds __Gen_Hotfix_Delegate352(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate UnityEngine.WaitForEndOfFrame __Gen_Hotfix_Delegate353(XLua.LuaTable p0);
    [HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate354(XLua.LuaTable p0,int p1,bool p2,float p3);
    [HotfixDelegateAttribute]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate355(XLua.LuaTable p0,bool p1);
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate356(XLua.LuaTable p0,bool p1,float p2,float p3);
    /// <summary>
    /// Adds a leading int to the (bool, float, float) parameters of __Gen_Hotfix_Delegate356, which
    /// makes it a separate type.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate bool __Gen_Hotfix_Delegate357(XLua.LuaTable p0,int p1,bool p2,float p3,float p4);
    /// <summary>
    /// __Gen_Hotfix_Delegate358, 359 and 360 share the parameters (table, BELROREN.GAMEMODE,
    /// object) and differ only in returning BmsData, OsuData or NotesInfo. That return type alone
    /// decides which delegate a function must be bound to.
    /// </summary>
    [HotfixDelegateAttribute]
    public delegate BmsData __Gen_Hotfix_Delegate358(XLua.LuaTable p0,BELROREN.GAMEMODE p1,object p2);
    [HotfixDelegateAttribute]
    public delegate OsuData __Gen_Hotfix_Delegate359(XLua.LuaTable p0,BELROREN.GAMEMODE p1,object p2);
    [HotfixDelegateAttribute]
    public delegate NotesInfo __Gen_Hotfix_Delegate360(XLua.LuaTable p0,BELROREN.GAMEMODE p1,object p2);
}
