/*
 * Static helpers for a Unity/NGUI game client: reflection-based member access, enum and number
 * formatting, a banned-word text filter, file and bundle checks under
 * Application.persistentDataPath, widget setup, and navigation from trace ids to windows or
 * room-creation requests. Most lookups read tables from Singleton<DataManager>.Instance, and most
 * user feedback goes through TopUI.Instance.ShowTip. Navigation runs from OpenTraceWindowById
 * through CheckCanOpenTraceWindow, then an optional room leave and scene change, then
 * OpenTraceWindow. The shared isTraceing flag marks that trip, so CanOpenGuide reads false until
 * it ends. ValidateText depends on ParseIllegalWorld moving its index, and CheckServerErrorCode
 * routes failure codes through GetErrorCode to show a tip.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using BELROREN;
using System.IO;
using System.Security.Cryptography;
using ProtoBuf;
using UnityEngine;
using XLua;

/// <summary>
/// Every member is static, and the only mutable shared state is isTraceing and the shown-tips list;
/// both live for the whole process and are seen by every caller.
/// </summary>
[Hotfix(HotfixFlag.Stateless), LuaCallCSharp(GenFlag.No)]
public static class Helper
{
    /// <summary>
    /// Raised when a trace navigation starts and lowered when it finishes or the player declines
    /// the leave-room prompt; while it is true CanOpenGuide returns false. Overlapping traces share
    /// this one flag.
    /// </summary>
    public static bool isTraceing = false;
    /// <summary>
    /// True only on iPhone and Android players; the editor and desktop builds return false even
    /// when they simulate touch.
    /// </summary>
    public static bool isMobilePlatform { get { return Application.platform == RuntimePlatform.IPhonePlayer || RuntimePlatform.Android == Application.platform; } }
    /// <summary>
    /// Compares the enum's name text with value ignoring case, so a member named Red matches "red";
    /// a combined flags value formats as "A, B" and matches only that exact text.
    /// </summary>
    public static bool CheckEnumValue(Enum name, string value) { return name.ToString().Equals(value, StringComparison.OrdinalIgnoreCase); }
    /// <summary>
    /// Enum.Parse with ignoreCase also accepts numeric text such as "2" and throws
    /// ArgumentException for a name that is not defined.
    /// </summary>
    public static T GetEnumValue<T>(string name) { return (T)Enum.Parse(typeof(T), name, true); }
    /// <summary>
    /// Compares hash codes, which for int-backed values equal their numbers, and returns the
    /// highest member strictly below value. With members A=0, B=10, C=20: value 15 gives B, value
    /// 10 gives A, and anything at or below 0 falls back to A.
    /// </summary>
    public static Enum CheckEnumLevel(Type enumType, object value)
    {
        var id = value.GetHashCode();    
        Array list = Enum.GetValues(enumType);
        // For non-negative values GetValues lists members in ascending order, so after reversing,
        // the loop meets the largest member first and stops at the first one below id.
        Array.Reverse(list);
        foreach (Enum e in list)
        {
            if (id > e.GetHashCode())
                return e;
        }
        // No member is below id, so the last element of the reversed array, the lowest member, is
        // returned.
        return (Enum)list.GetValue(list.Length - 1);
    }
    /// <summary>
    /// Drops z and tests in the x/y plane through the Vector2 overload.
    /// </summary>
    public static bool RectContainsPoint(Rect rect, Vector3 point) {
        return RectContainsPoint(rect, (Vector2)point);
    }
    /// <summary>
    /// Treats rect.top as the upper edge, with the area extending down by height. x must lie
    /// strictly between left and right, and y strictly between top - height and top. A point
    /// exactly on an edge counts as outside.
    /// </summary>
    public static bool RectContainsPoint(Rect rect, Vector2 point) {
        return point.x > rect.left && point.y < rect.top && point.x < rect.right && point.y > rect.top - rect.height;
    }
    /// <summary>
    /// Both mobile axis helpers scale a raw delta by the same factor of 4, so 0.5 becomes 2.
    /// </summary>
    public static float Horizontal4Mobile(float delta) { return delta * 4f; }
    public static float Vertical4Mobile(float delta) { return delta * 4f; }
    /// <summary>
    /// 将Color类型转换为str:"RRGGBB"用于颜色标签
    /// </summary>
    public static string ColorRGB2HexString(Color color)
    {
        // Each channel is scaled to 0–255 and truncated, not rounded: 0.5 gives 127, written "7F".
        // "X2" pads to two upper-case digits, so channels in 0..1 give exactly six characters with
        // no leading '#'.
        var r = (int)(color.r * 255);    // color是Color类型
        return r.ToString("X2") + ((int)(color.g * 255f)).ToString("X2") + ((int)(color.b * 255f)).ToString("X2");
    }
    /// <summary>
    /// 获取场景脚本字段
    /// </summary>
    public static FieldInfo[] GetScriptFields(MonoBehaviour script)
    {
        // GetFields() returns public fields only, so private fields and non-public serialized
        // fields are never part of the list CopyScript copies.
        var t = script.GetType();
        List<FieldInfo> fields = new List<FieldInfo>();

        foreach (var field in t.GetFields())
        {
            // Keeps a field only when the declaring type's ToString (its full name, including any
            // namespace) equals the script type's short name. That holds for fields declared on
            // the script's own class when the class has no namespace; inherited fields are left
            // out.
            if (field.DeclaringType.ToString() == t.Name)
            {
                fields.Add(field);
            }
        }
        return fields.ToArray();
    }
    /// <summary>
    /// 获取Component的名称
    /// </summary>
    public static string GetScriptName(MonoBehaviour script)
    {
        // Unity writes a component as "ObjectName (TypeName)". The text between the first '(' and
        // the first ')' is returned, so a GameObject name that itself contains parentheses yields
        // the text inside those instead.
        var name = script.ToString();
        var start = name.IndexOf('(');
        return name.Substring(start + 1, name.IndexOf(')') - start - 1);
    }
    /// <summary>
    /// 复制Script对象到目标GameObject
    /// </summary>
    public static MonoBehaviour CopyScript(MonoBehaviour source, GameObject target)
    {
        var typeName = GetScriptName(source);
        // AddComponent creates a fresh instance of the exact runtime type; its fields are then
        // overwritten one by one from the source.
        var component = target.AddComponent(source.GetType()) as MonoBehaviour;
        foreach (FieldInfo field in GetScriptFields(source))
        {
            // SetValue assigns each value as it is, so reference-typed fields such as lists or
            // other objects end up shared between source and copy rather than duplicated.
            field.SetValue(component, field.GetValue(source));
        }
        return component;
    }
    /// <summary>
    /// 根据成员名赋值
    /// </summary>
    public static bool SetClassMemberValueByName(object obj, string member, object value)
    {
        // Looks for a public field first, then a public property. When neither exists, pro is null
        // and the resulting exception is caught and reported as false, the same as a type mismatch
        // or a property without a setter.
        try
        {
            // 判断类成员是变量还是属性
            FieldInfo field = obj.GetType().GetField(member);
            if (field != null)
            {
                field.SetValue(obj, value);
            }
            else
            {
                PropertyInfo pro = obj.GetType().GetProperty(member);
                pro.SetValue(obj, value, null);
            }
            return true;
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
    /// 根据成员名调用
    /// </summary>
    public static bool ExecuteFunctionByName(object obj, string function, object[] parameters = null)
    {
        // Invokes only the first public method whose name matches and whose parameter count equals
        // parameters.Length (zero when parameters is null), then stops. The result is false only
        // when an exception escapes; exceptions thrown inside the invoked method are logged
        // together with the function name.
        try
        {
            // 获取所有方法
            MethodInfo[] methods = obj.GetType().GetMethods();
            foreach (MethodInfo mi in methods)
            {
                if (mi.Name == function)
                {
                    ParameterInfo[] miParameters = mi.GetParameters();
                    if (parameters == null)
                    {
                        if (miParameters.Length == 0)
                        {
                            mi.Invoke(obj, null);
                            break;
                        }
                    }
                    else if (parameters.Length == miParameters.Length)
                    {
                        mi.Invoke(obj, parameters);
                        break;
                    }
                }
            }
            return true;
        }
        catch (Exception e)
        {
            Debugger.LogError(function);
            Debugger.LogError(e);
            return false;
        }
    }
    /// <summary>
    /// 尝试对类赋值，如果失败，则尝试调用类成员
    /// </summary>
    public static bool SetValueOrExecuteFunction(object obj, string member, params object[] value)
    {
        // Tries assigning the first argument, and only if that fails calls a method of the same
        // name with all the arguments. value needs at least one element because value[0] is read
        // first. Since ExecuteFunctionByName returns false only on an exception, the error branch
        // runs when both the assignment and the invocation throw.
        if (!SetClassMemberValueByName(obj, member, value[0]) &&
                !ExecuteFunctionByName(obj, member, value))
        {
            Debugger.LogError(string.Format("SetValueOrExecuteFunction failed: [object]{0}, [member]{1}, [value]{2}", obj, member, value.ToString()));
            return false;
        }
        return true;
    }
    /// <summary>
    /// 根据类成员名获取类成员的类型，如果是函数，获取该函数的返回值类型
    /// </summary>
    public static Type GetMemberTypeByName(object obj, string name)
    {
        // Returns the declared type of the first public field or property named name, in
        // GetMembers order, skipping methods; if there is no such member it falls back to
        // typeof(object).
        MemberInfo[] arr = obj.GetType().GetMembers(); //获取类的所有公共方法和属性
        foreach (MemberInfo mi in obj.GetType().GetMembers())
        {
            if (mi.Name == name && mi.MemberType != MemberTypes.Method)
            {
                //判断成员并返回类型  属性返回为Property 变量返回Field
                return mi.MemberType == MemberTypes.Field ? ((FieldInfo)mi).FieldType : ((PropertyInfo)mi).PropertyType;
            }
        }
        return typeof(object);
    }
    /// <summary>
    /// Unlike the two-argument overload, methods count too: returnValue true gives the return type,
    /// false gives the type of the single parameter. A method with zero or several parameters
    /// throws. The first member with that name in GetMembers order decides, so for an overloaded
    /// name the overload listed first wins.
    /// </summary>
    public static Type GetMemberTypeByName(object obj, string name, bool returnValue)
    {
        //获得对象属性数组
        MemberInfo[] prop = obj.GetType().GetMembers();
        foreach (MemberInfo pi in obj.GetType().GetMembers())
        {
            if (pi.Name == name)
            {
                if (pi.MemberType == MemberTypes.Field)
                {
                    return ((FieldInfo)pi).FieldType;
                }
                else if (pi.MemberType == MemberTypes.Property)
                {
                    return ((PropertyInfo)pi).PropertyType;
                }
                else if (pi.MemberType == MemberTypes.Method)
                {
                    var method = (MethodInfo)pi;
                    // 判断是否读取返回值类型
                    if (returnValue)
                    {
                        return method.ReturnType;
                    }
                    var parameters = method.GetParameters();
                    if (parameters.Length == 1)
                    {
                        return parameters[0].ParameterType;
                    }
                    throw new Exception("The method has more than 1 parameters!");
                }
            }
        }
        return typeof(object);
    }
    /// <summary>
    /// 获取第一个匹配的类成员值
    /// </summary>
    public static object GetMemberValueByType(object obj, Type type)
    {
        // Returns the value of the first public property or field whose declared type is exactly
        // type; a member of a derived type or of an implemented interface does not match. null
        // comes back both when nothing matches and when the matching member holds null.
        var _type = obj.GetType();
        foreach (MemberInfo mem in _type.GetMembers())
        {
            if (mem.MemberType == MemberTypes.Property)
            {
                PropertyInfo _pro = _type.GetProperty(mem.Name);
                if (_pro.PropertyType == type)
                {
                    return _pro.GetValue(obj, null);
                }
            }
            else if (mem.MemberType == MemberTypes.Field)
            {
                FieldInfo _field = _type.GetField(mem.Name);
                if (_field.FieldType == type)
                {
                    return _field.GetValue(obj);
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Adds the "a_" prefix unless it is already there, so "ui" becomes "a_ui" and "a_ui" stays as
    /// it is; CheckLocalFileExists uses this for bundle names.
    /// </summary>
    public static string CheckBundleName(string name)
    {
        if (!name.StartsWith("a_"))
        {
            return "a_" + name;
        }
        return name;
    }
    /// <summary>
    /// Removes a single leading "a_" or "i_", so "i_hero" becomes "hero"; only one prefix goes, so
    /// "a_i_x" becomes "i_x".
    /// </summary>
    public static string FixBundleName(string name)
    {
        if (name.StartsWith("a_")) { name = name.Substring(2); }
        else if (name.StartsWith("i_")) { name = name.Substring(2); }
        return name;
    }

    /// <summary>
    /// folder is relative to Application.persistentDataPath, and CreateDirectory also creates any
    /// parent folders that do not exist yet.
    /// </summary>
    public static void CreateFolder(string folder)
    {
        if (!CheckLocalFolderExists(folder))
        {
            Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, folder));
        }
    }
    /// <summary>
    /// Qualities 1 to 4 pick a background sprite, and any other value hides the sprite's
    /// GameObject. The valid cases never reactivate it, so a widget hidden once stays hidden when
    /// it is reused for a later item.
    /// </summary>
    public static void SetCommomItemQuality(UISprite _spr, int _quality)
    {
        switch (_quality)
        {
            case 1:
                _spr.spriteName = "pic_itemse_green";
                break;
            case 2:
                _spr.spriteName = "pic_itemse_blue";
                break;
            case 3:
                _spr.spriteName = "pic_itemse_pink";
                break;
            case 4:
                _spr.spriteName = "pic_itemse_jin";
                break;
            default:
                _spr.gameObject.SetActive(false);
                break;
        }
    }
    /// <summary>
    /// Qualities 1 to 4 set a sprite; any other value leaves the sprite unchanged and visible,
    /// unlike SetCommomItemQuality.
    /// </summary>
    public static void SetShopItemQuality(UISprite _spr, int _quality)
    {
        switch (_quality)
        {
            case 1:
                _spr.spriteName = "pic_shopbg_green";
                break;
            case 2:
                _spr.spriteName = "pic_shopbg_blue";
                break;
            case 3:
                _spr.spriteName = "pic_shopbg_pink";
                break;
            case 4:
                _spr.spriteName = "pic_shopbg_yellow";
                break;
        }
    }
    /// <summary>
    /// Returns six hex digits without '#'. Quality 4 and every value outside 1–3, including 0 and
    /// negatives, share the default.
    /// </summary>
    public static string GetShopItemQualityColor(int _quality)
    {
        switch (_quality)
        {
            case 1:
                return "51d451";
            case 2:
                return "01a2ff";
            case 3:
                return "f905b7";
            default:
                return "ff7200";
        }
    }
    public static bool CheckLocalFolderExists(string folder)
    {
        return Directory.Exists(Path.Combine(Application.persistentDataPath, folder));
    }
    /// <summary>
    /// The path is resolved under Application.persistentDataPath; with bundle true the name first
    /// gets the "a_" prefix through CheckBundleName.
    /// </summary>
    public static bool CheckLocalFileExists(string filename, bool bundle)
    {
        return File.Exists(Path.Combine(Application.persistentDataPath, !bundle ? filename : CheckBundleName(filename)));
    }
    /// <summary>
    /// Stops at the first file that does not exist; an empty array returns true.
    /// </summary>
    public static bool CheckLocalFileExists(string[] files)
    {
        List<string> loaded = new List<string>();
        foreach (var f in files)
        {
            if (!File.Exists(Path.Combine(Application.persistentDataPath, f)))
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Formats seconds as minutes:seconds. Seconds always have two digits and minutes are not
    /// capped: 125 gives "2:05" (or "02:05" with padLeft) and 3725 gives "62:05".
    /// </summary>
    public static string ConvertNumberToTime(uint time, bool padLeft)
    {
        return (padLeft ? (time / 60).ToString().PadLeft(2, '0') : (time / 60).ToString()) + ":" + (time % 60).ToString().PadLeft(2, '0');
    }
    /// <summary>
    /// Hours are not wrapped at 24, minutes wrap at 60 and seconds are always padded: 3725 gives
    /// "1:02:05", or "01:02:05" with padLeft.
    /// </summary>
    public static string CovertNumberToHHMMSS(uint time, bool padLeft)
    {
        string hour = padLeft ? (time / (60 * 60)).ToString().PadLeft(2, '0') : (time / (60 * 60)).ToString();
        string minute = padLeft ? ((time / 60) % 60).ToString().PadLeft(2, '0') : ((time / 60) % 60).ToString();
        string second = (time % 60).ToString().PadLeft(2, '0');
        return hour + ":" + minute + ":" + second;
    }
    /// <summary>
    /// Reverses the formatters: one part is seconds, two are m:s, three are h:m:s, so "1:02:05"
    /// gives 3725. Four or more parts give 0. An empty or non-numeric part, as from an empty
    /// string, makes uint.Parse throw. Parts are not range-checked, so "0:75" gives 75.
    /// </summary>
    public static uint ConvertTimeToNumber(string time)//h:m:s
    {
        string[] t = time.Trim().Split(':');
        if (t.Length == 1)
        {
            return uint.Parse(t[0]);
        }
        else if (t.Length == 2)
        {
            return uint.Parse(t[0]) * 60 + uint.Parse(t[1]);
        }
        else if (t.Length == 3)
        {
            return uint.Parse(t[0]) * 3600 + uint.Parse(t[1]) * 60 + uint.Parse(t[2]);
        }
        else { return 0; }
    }
    /// <summary>
    /// 将GameObject移到父节点下，保持本地变换
    /// </summary>
    public static void ChangeParent(GameObject target, Transform parent)
    {
        // Assigning transform.parent keeps the world transform and recomputes the local values.
        // Saving the locals first and restoring them afterwards instead keeps the object at the
        // same offset, rotation and scale relative to its new parent.
        Vector3 scale = target.transform.localScale;
        Vector3 position = target.transform.localPosition;
        Quaternion rotation = target.transform.localRotation;
        target.transform.parent = parent;
        target.transform.localScale = scale;
        target.transform.localPosition = position;
        target.transform.localRotation = rotation;
    }
    //获取玩家点击位置，手机上有用，PC上点击是没有坐标的
    public static Vector2 GetClickPosition()
    {
        // Needs at least one active touch; with none, as on a PC without touch input, touches[0]
        // throws.
        return Input.touches[0].position;
    }
    /// <summary>
    /// Both press checks look only at the first touch and return false when there is no touch.
    /// </summary>
    public static bool PressDown()
    {
        return Input.touchCount > 0 && TouchPhase.Began == Input.touches[0].phase;
    }
    public static bool PressUp()
    {
        return Input.touchCount > 0 && TouchPhase.Ended == Input.touches[0].phase;
    }
    //设置昵称颜色
    public static int SetNicknameColor(UILabel label, string nickname)
    {
        // Sets a white base colour and turns on the label's gradient between the two Constants
        // nickname colours. The return value is whatever EncodingManager.GetStringWidth reports
        // for the nickname, not a colour.
        label.text = nickname;
        label.color = Color.white;
        label.applyGradient = true;
        label.gradientTop = Constants.Nickname_Top_Color;
        label.gradientBottom = Constants.Nickname_Bottom_Color;
        return EncodingManager.GetStringWidth(nickname);
    }
    //获取组件Go
    public static GameObject GetGo(GameObject gameObj, string path)
    {
        // Returns null when path is not found under gameObj; path uses Transform.Find syntax,
        // relative to gameObj, with '/' between levels.
        GameObject gameObject = null;
        var trans = gameObj.transform.Find(path);
        if (gameObj.transform.Find(path) != null)
        {
            gameObject = gameObj.transform.Find(path).gameObject;
        }
        return gameObject;
    }
    //获取组件
    public static T GetElement<T>(GameObject srcGo, string path) where T : Component
    {
        // Unlike GetGo, this does not check the path: if Find returns null, the GetComponent call
        // throws. A found object without a T component gives null.
        var element = srcGo.transform.Find(path).GetComponent<T>();

        return element;
    }
    //为按钮组件添加一个点击生命周期事件
    //方便点击动作的添加
    public static void AddBtnClickFunction(Transform trans, EventDelegate callback)
    {
        // Adds a UIButton when there is none and points its tween target at the same object.
        // onClick is appended to, so calling this twice registers the callback twice.
        var button = trans.GetComponent<UIButton>();
        if (button == null)
        {
            button = trans.gameObject.AddComponent<UIButton>();
        }
        button.tweenTarget = trans.gameObject;
        button.onClick.Add(callback);
    }
    public static int GetConstell(DateTime dateTime)
    {
        int constell = 0;
        // Scans every row and keeps the last match, so overlapping rows resolve to the row visited
        // last; 0 means no row matched.
        foreach (var item in Singleton<DataManager>.Instance._constellDatas.GetUnits().Values)
        {
            BELROREN.Constell constellTemp = item;
            // Both ends are built in dateTime's year. If start is before end, the range is
            // inclusive within that year. Otherwise it wraps over the year end and is split into
            // start..31 December and 1 January..end. Example: a row from month 12 day 22 to month
            // 1 day 19, checked against month 1 day 5, takes the wrap branch and matches through
            // the second half.
            DateTime currentTime_s = new DateTime(dateTime.Year, constellTemp.month_s, constellTemp.date_s);
            DateTime currentTime_end = new DateTime(dateTime.Year, constellTemp.month_e, constellTemp.date_e);//这个年保险起见
            if (currentTime_s < currentTime_end)
            {
                // The end bound is midnight of the end day, so a dateTime later on that day falls
                // outside. A row date that does not exist in the year, such as 29 February outside
                // leap years, makes the DateTime constructor throw.
                if (dateTime >= currentTime_s &&
                   dateTime <= currentTime_end)
                {
                    constell = constellTemp.id;
                }
            }
            else
            {
                DateTime currentTime_e = new DateTime(dateTime.Year, 1, 1);
                DateTime currentTime_end_1 = new DateTime(dateTime.Year, 12, 31);
                if ((dateTime >= currentTime_s &&
                    dateTime <= currentTime_end_1) ||
                    (dateTime >= currentTime_e &&
                   dateTime <= currentTime_end))
                {
                    constell = constellTemp.id;
                }
            }
        }
        return constell;
    }
    public static string GetConstellName(int constell)
    {
        return string.Empty;
    }
    public static int GetFortuneLevel(int fortune)
    {
        int nLvAdd = 0;
        return nLvAdd;
    }
    public static int GetCurFortuneExp(int level)
    {
        return 0;
    }
    public static int GetNextFortuneExp(int level)
    {
        return 0;
    }
    public static int GetLastFortuneExp(int level)
    {
        return 0;
    }
    public static int GetPopularLevel(int popula)
    {
        int nLvAdd = 0;
        return nLvAdd;
    }
    public static int GetIntanicyLevel(int intanicy)
    {
        int nLvAdd = 0;
        return nLvAdd;
    }
    public static int GetCurIntanicyExp(int level)
    {
        return 0;
    }
    public static int GetNextIntanicyExp(int level)
    {
        return 0;
    }
    public static int GetLastIntanicyExp(int level)
    {
        return 0;
    }
    public static string GetHorseLampBg(int id)
    {
        string horeLamp = string.Empty;
        return horeLamp;
    }
    public static int GetCurPopularExp(int level)
    {
        return 0;
    }
    public static int GetNextPopularExp(int level)
    {
        return 0;
    }
    public static int GetLastPopularExp(int level)
    {
        return 0;
    }
    /// <summary>
    /// Table text stores line breaks as the two characters backslash and n, and they become real
    /// newlines here. A missing id returns the id wrapped in an NGUI colour tag, so the gap shows
    /// on screen instead of a blank.
    /// </summary>
    public static string GetLanguage(int id)
    {
        if (Singleton<DataManager>.Instance._laguageDatas.ContainsKey(id))
        {
            string str = Singleton<DataManager>.Instance._laguageDatas.GetUnit(id).text;
            str = str.Replace("\\n", "\n");
            return str;
        }
        return string.Format("[ff0000]id:{0}[-]", id);
    }
    /// <summary>
    /// Returns an empty string for an id with no row, which CheckServerErrorCode_Int treats as
    /// nothing to show.
    /// </summary>
    public static string GetErrorCode(int id)
    {
        if (Singleton<DataManager>.Instance._errorCodeDatas.ContainsKey(id))
        {
            return Singleton<DataManager>.Instance._errorCodeDatas.GetUnit(id).tips;
        }
        return string.Empty;
    }

    /// <summary>
    /// 已经显示过的提示文本ID列表
    /// </summary>
    private static List<int> m_HasShowTipsLst = new List<int>();
    /// <summary>
    /// Exposes the same list instance, not a copy, so callers add and check ids on shared state
    /// that lasts as long as the process.
    /// </summary>
    public static List<int> HasShowTipsLst
    {
        get { return m_HasShowTipsLst; }
    }
    /// <summary>
    /// 程序启动是否是第二天
    /// </summary>
    public static bool CheckIsNextDay()
    {
        bool bNextday = false;
        long startSystemTotalSec = 24 * 60 * 60;//完整的一天秒数
        long startSystemSeconds = 8 * 60 * 60; //8 小时后 服务器时间 
        return bNextday;
    }
    /// <summary>
    /// Zero or negative input gives "00:00:00". Each part below 10 gets a leading zero and hours
    /// are not wrapped, so 3725 gives "01:02:05" and 360000 gives "100:00:00".
    /// </summary>
    public static string TimeCountHHMMSS(int sec)
    {
        int iSeconds = sec;
        string iTempShowTimeLb = string.Empty;
        int hour = 0;
        int minute = 0;
        int second = 0;
        if (iSeconds <= 0)
        {
            iTempShowTimeLb = "00:00:00";
        }
        else
        {
            hour = (iSeconds / 3600);
            minute = (iSeconds / 60) % 60;
            second = (iSeconds) % 60;
            iTempShowTimeLb = (hour >= 10 ? hour.ToString() : "0" + hour) + ":" + (minute >= 10 ? minute.ToString() : "0" + minute) + ":" + (second >= 10 ? second.ToString() : "0" + second);
        }
        return iTempShowTimeLb;
    }
    /// <summary>
    /// Minutes are taken modulo 60, so whole hours drop out: 3725 gives "02:05". Zero or negative
    /// input gives "00:00".
    /// </summary>
    public static string TimeCountMMSS(int sec)
    {
        int iSeconds = sec;
        string iTempShowTimeLb = string.Empty;
        int minute = 0;
        int second = 0;
        if (iSeconds <= 0)
        {
            iTempShowTimeLb = "00:00";
        }
        else
        {
            minute = (iSeconds / 60) % 60;
            second = (iSeconds) % 60;
            iTempShowTimeLb = (minute >= 10 ? minute.ToString() : "0" + minute) + ":" + (second >= 10 ? second.ToString() : "0" + second);
        }
        return iTempShowTimeLb;
    }
    public static int GetCurExp(int level)
    {
        return 0;
    }
    public static int GetNextExp(int level)
    {
        return 0;
    }
    public static int GetLastExp(int level)
    {
        return 0;
    }
    public static int[] GetVipWelfareReward(int vipLv)
    {
        int[] rewards = new int[2];
        return rewards;
    }
    /// <summary>
    /// Builds the result one character at a time. Markup that NGUIText.ParseSymbol recognises at i
    /// is left out, a banned word found by ParseIllegalWorld becomes as many '*' as its length, and
    /// every other character is copied. With the banned word "bad", "abadc" becomes "a***c". Unless
    /// canhuanhang is true, newlines are removed at the end, after masking.
    /// </summary>
    public static string ValidateText(string text, bool canhuanhang = false)
    {
        char c = '\0';
        string val = string.Empty;
        for (int i = 0; i < text.Length; ++i)
        {
            // c is read before either parse call can move i, so a copied character is always the
            // one at the loop position.
            c = text[i];
            if (NGUIText.ParseSymbol(text, ref i))
            {
                continue;
            }
            // On a match ParseIllegalWorld has moved i to the word's last character; the loop's ++i
            // then steps past it.
            int len = ParseIllegalWorld(text, ref i);
            if (len != 0)
            {
                val += string.Empty.PadLeft(len, '*');
            }
            else
            {
                val += c;
            }
        }
        if (!canhuanhang)
        {
            val = val.Replace("\n", string.Empty);
        }
        return val;
    }
    /// <summary>
    /// Tries each banned word in table order starting at text[offset] and takes the first that
    /// matches, not the longest. On a match, offset is moved to the word's last character, so the
    /// caller's loop step goes on just after it. Returns the matched length, or 0 when nothing matches or the
    /// table is empty.
    /// </summary>
    private static int ParseIllegalWorld(string text, ref int offset)
    {
        // Word rows are read by ids 1 through Count, so the table is expected to hold consecutive
        // ids starting at 1.
        int maxLength = Singleton<DataManager>.Instance._illegalWordDatas.Count;
        if (maxLength == 0) return 0;
        // remainLength is fixed for this offset. A word longer than the rest of the text cannot
        // match and is skipped, and so is an empty word.
        int remainLength = text.Length - offset;
        for (int i = 0; i < maxLength; ++i)
        {
            string world = Singleton<DataManager>.Instance._illegalWordDatas.GetUnit(i + 1).illegalWord;
            int len = world.Length;
            if (len == 0 || remainLength < len) continue;
            bool match = true;
            for (int j = 0; j < len; ++j)
            {
                char c1 = world[j];
                char c2 = text[offset + j];
                // If both characters are ASCII they are compared ignoring case, so "BAD" in the
                // text matches "bad"; any pair that involves a non-ASCII character must be
                // identical.
                if (c1 < 128 && c2 < 128)
                {
                    string c11 = new string(c1, 1);
                    string c12 = new string(c2, 1);
                    if (!c11.ToLower().Equals(c12.ToLower()))
                    {
                        match = false;
                        break;
                    }
                }
                else
                {
                    if (c1 != c2)
                    {
                        match = false;
                        break;
                    }
                }
            }
            if (match)
            {
                offset += len - 1;
                return len;
            }
        }
        return 0;
    }
    /// <summary>
    /// 根据限定长度字节数截取出合法长度字符串
    /// </summary>
    /// <param name="content">要检验的字符串</param>
    /// <param name="limit">需要截取的长度</param>
    /// <returns>可以直接落地的字符串</returns>
    public static String CheckCharCount(String content, int limit)
    {
        //拿到当前字符串的一个字节数组，用来统计字节数
        limit *= 2;
        // Counts each character by the non-zero bytes of its UTF-16 little-endian code: ASCII has
        // a zero high byte and counts 1, most CJK characters count 2, and a code with a zero low
        // byte such as U+4E00 counts 1. Because limit is doubled, with limit 2 the budget is 4,
        // and "ab中文" (1+1+2+2 = 6) loses its last character to become "ab中" (4).
        string result = content;
        Byte[] data = Encoding.Unicode.GetBytes(result);
        //用一个循环来不断的获取字节数，控制好对长度进行截取
        while (Array.FindAll(data, p => p != 0).Length > limit)
        {
            //一个中文的长度为两个英文的长度且每个中文末尾为1不断的进行此操作取得合法长度
            result = result.Substring(0, result.Length - 1);
            // The whole string is re-encoded after each removal, so characters come off the end
            // one at a time until the count fits; an empty result always fits.
            data = Encoding.Unicode.GetBytes(result);
        }

        return result;
    }

    //返回字符串的字节个数
    public static int CheckCharCount(String content)
    {
        //拿到当前字符串的一个字节数组，用来统计字节数
        var data = Encoding.Unicode.GetBytes(content);
        // Same counting as above without a limit, so "ab中" gives 4.
        return Array.FindAll(data, p => p != 0).Length;
    }

    /// <summary>
    /// 检测服务器返回码
    /// </summary>
    public static bool CheckServerErrorCode(ret_error_code res)
    {
        // Success returns true without a tip; every other code goes through the table lookup and
        // returns false.
        if (res == ret_error_code.SUCCEED) return true;
        return CheckServerErrorCode_Int((int)res);
    }
    /// <summary>
    /// Returns false for every code, even a success value passed as an int, so callers check for
    /// success first, as CheckServerErrorCode does. A code without a row returns false and shows no
    /// tip.
    /// </summary>
    public static bool CheckServerErrorCode_Int(int res)
    {
        // A code with an ErrorCode row shows its message.
        string tips = GetErrorCode(res);
        if (!string.IsNullOrEmpty(tips))
        {
            TopUI.Instance.ShowTip(tips);
        }
        return false;
    }
    public static bool TryGetClickButtonPosition(GameObject go, out Vector2 pos)
    {
        // UIRoot.GetPixelSizeAdjustment converts the touch position from screen pixels into the UI
        // root's units. A position is reported only when the current NGUI touch is over go itself;
        // otherwise pos is zero and the result is false.
        float adjustment = UIRoot.GetPixelSizeAdjustment(go);
        if (UICamera.currentTouch != null && UICamera.currentTouch.current == go)
        {
            pos = UICamera.currentTouch.pos * adjustment;
            return true;
        }
        pos = Vector2.zero;
        return false;
    }
    public static Vector2 GetClickPosition(GameObject go)
    {
        // Same rule as TryGetClickButtonPosition, but a miss returns Vector2.zero, which cannot be
        // told apart from a real touch at the origin.
        float adjustment = UIRoot.GetPixelSizeAdjustment(go);
        if (UICamera.currentTouch != null && UICamera.currentTouch.current == go)
        {
            return UICamera.currentTouch.pos * adjustment;
        }
        return Vector2.zero;
    }

    /// <summary>
    /// 获取文件的md5
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static string GetFileMd5(string path)
    {
        // A nonexistent file or a read error is logged and gives an empty string. Otherwise the
        // whole file is read into memory, and the 16-byte hash comes back as 32 lower-case hex
        // digits without dashes.
        if (!File.Exists(path))
        {
            Debugger.LogError("The file : " + path + " don't exist!");
            return string.Empty;
        }
        try
        {
            byte[] buffer = File.ReadAllBytes(path);
            var md5 = MD5.Create();
            var code = BitConverter.ToString(md5.ComputeHash(buffer)).Replace("-", string.Empty).ToLower();
            return code;
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e.Message);
            return string.Empty;
        }
    }

    /// <summary>
    /// 加载特效
    /// </summary>
    /// <param name="id"></param>
    /// <param name="ts"></param>
    /// <returns></returns>
    public static GameObject LoadEffect(int id, Transform ts)
    {
        // An unknown id logs an error and returns null. Otherwise the prefab's whole hierarchy
        // gets one layer: ids 117, 118, 119, 120 and 123 always get layer 9, and other effects get
        // layer 0 when is3D is set and 8 when it is not.
        if (Singleton<DataManager>.Instance._effectDatas.ContainsKey(id))
        {
            BELROREN.Effects effect = Singleton<DataManager>.Instance._effectDatas.GetUnit(id);

            GameObject go = PrefabManager.Load<GameObject>(effect.path, ts);
            if (effect.id == 117 || effect.id == 118 || effect.id == 119 || effect.id == 120 || effect.id == 123)
            {
                SetLayer(go, 9);
            }
            else
            {
                SetLayer(go, effect.is3D ? 0 : 8);
            }

            return go;
        }
        Debugger.LogError("The effects config don't has id : " + id);
        return null;
    }
    /// <summary>
    /// Recurses depth-first, so every descendant at every depth gets the same layer; the Transform
    /// overload does the same starting from a Transform.
    /// </summary>
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        foreach (Transform child in go.transform)
        {
            SetLayer(child.gameObject, layer);
        }
    }
    public static void SetLayer(Transform ts, int layer)
    {
        ts.gameObject.layer = layer;
        foreach (Transform child in ts)
        {
            SetLayer(child, layer);
        }
    }
    /// <summary>
    /// 打开换装界面
    /// </summary>
    public static void OpenRoleDressing(Item item, MethodCallback1 cb)
    {
        // Only WEAR_MALE, WEAR_FEMALE, MOUNT and TITLE items open the dressing view. Every other
        // type invokes cb instead, and cb is not called when the dressing view opens, so it must
        // be non-null only for those other items.
        if (item.Type == (int)ITEM_TYPE.WEAR_MALE || item.Type == (int)ITEM_TYPE.WEAR_FEMALE || item.Type == (int)ITEM_TYPE.MOUNT || item.Type == (int)ITEM_TYPE.TITLE)
        {
            RoleManager.Instance.OpenRoleDressing(item);
        }
        else
        {
            cb.Invoke();
        }
    }
    /// <summary>
    /// 按照模式创建房间
    /// </summary>
    /// <param name="mode"></param>
    public static void CreateDanceRoomByType(GAMEMODE mode)
    {
        // Opens EmptyWindow before sending the room-create request. The request asks for a random
        // stage and random music at difficulty 1, with an empty password, a name from language
        // 9049 and a song id drawn by MusicManager for this mode. Nothing here waits for the
        // reply.
        UIManager.OpenWindow("EmptyWindow");
        CS_PacketRoomCreateReq req = new CS_PacketRoomCreateReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CREATE;
        req.roomname = Helper.GetLanguage(9049);
        req.gamemode = mode;
        req.passwd = string.Empty;
        req.randstage = true;
        req.randmusic = true;
        req.musicid = MusicManager.Instance.RandDanceSong(mode, 1); ;
        req.musicdiff = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// 根据活动接口跳转ID来跳转功能窗口(每日任务，活动，公会争霸等)
    /// </summary>
    /// <param name="traceId">跳转ID</param>
    /// <param name="songid">参数1(2值固定)</param>
    /// <param name="type">参数2</param>
    /// <param name="easy">参数3</param>
    /// <param name="finishAction">完成后的回调</param>
    public static void OpenTraceWindowById(int traceId, int songid, int type, int easy, MethodCallback1 finishAction)
    {
        // isTraceing goes up first, so CanOpenGuide reads false for the whole trip; ids other than
        // 99 go to the two-argument overload, which lowers the flag itself.
        isTraceing = true;
        if (traceId != 99)//不是公会争霸的处理
        {
            OpenTraceWindowById(traceId, finishAction);
            return;
        }
        // For id 99 with a current room, the player is asked first: yes runs finishAction, leaves
        // the room, then opens EmptyWindow and creates the room, while no just lowers the flag.
        // Without a room the same steps run at once.
        if (Room.CurrentRoom != null)
        {
            UIManager.OpenWindow("MessageBoxWindow", GetLanguage(9179),
                new OnBoolChange((bool result) =>
                {
                    if (result)
                    {
                        // finishAction runs before the leave request is sent, and the flag stays
                        // up until the leave callback has sent the room request.
                        finishAction.Invoke();
                        Room.LeaveRoomReq(() =>
                        {
                            UIManager.OpenWindow("EmptyWindow");
                            OpenTraceWindow(songid, type, easy);
                            isTraceing = false;
                        });
                    }
                    else
                    {
                        isTraceing = false;
                    }
                }));
        }
        else
        {
            finishAction.Invoke();
            UIManager.OpenWindow("EmptyWindow");
            OpenTraceWindow(songid, type, easy);
            isTraceing = false;
        }
    }
    //跳转界面
    private static void OpenTraceWindow(int songid, int type, int easy)
    {
        // Every type except 50 creates a normal room at once, with the given song, difficulty easy
        // and a random stage: type 1 is classic, 2 VOS, 3 taiko, and anything else KSONG.
        if (type != 50)
        {
            CS_PacketRoomCreateReq req = new CS_PacketRoomCreateReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_CREATE;
            req.roomname = Helper.GetLanguage(9049);
            req.roomkind = ROOMKIND.ROOMKIND_NORMAL;
            if (type == 1)
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
            else if (type == 2)
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_VOS;
            else if (type == 3)
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_TAIKO;
            else
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_KSONG;
            req.passwd = string.Empty;
            req.randstage = true;
            req.randmusic = false;
            req.musicid = songid;
            req.musicdiff = easy;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
        else
        {
            // Type 50 builds a KTV room on stage 1 named from language 9050; since type is 50 in
            // this branch, the mode chain always ends on KSONG. The request and the song selection
            // are sent only when SongDownTip calls back, and nothing is sent if it never does.
            CS_PacketRoomCreateReq req = new CS_PacketRoomCreateReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_CREATE;
            req.roomname = Helper.GetLanguage(9050);
            req.roomkind = ROOMKIND.ROOMKIND_KTV;
            req.stage = 1;
            if (type == 1)
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
            else if (type == 2)
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_VOS;
            else if (type == 3)
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_TAIKO;
            else
                req.gamemode = GAMEMODE.SINGLE_GAMEMODE_KSONG;
            req.passwd = string.Empty;
            UIManager.OpenWindow("SongDownTip", songid, new VoidCallBack(() =>
            {
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                Room.SelectSongReq(songid);
            }));
        }
    }
    /// <summary>
    /// False while isTraceing is up, that is, from the start of a trace until it finishes or the
    /// prompt is declined.
    /// </summary>
    public static bool CanOpenGuide
    {
        get { return !isTraceing; }
    }
    /// <summary>
    /// 根据活动接口跳转ID来跳转功能窗口(每日任务，活动等)
    /// </summary>
    /// <param name="traceId">跳转ID</param>
    /// <param name="finishiAction">房间操作完成时调用</param>
    public static void OpenTraceWindowById(int traceId, MethodCallback1 finishiAction)
    {
        // The flag goes up before the guide check and comes down on every synchronous exit. When
        // the leave-room prompt is shown, the method returns early and the prompt callbacks lower
        // the flag.
        isTraceing = true;


        // traceId is cast straight to the enum; an id that names no member is checked under
        // CommunityWindow's rule and opens nothing in OpenTraceWindow.
        TraceWindowType _windowType = (TraceWindowType)traceId;
        //检测能不能打开带跳转的窗口
        if (!CheckCanOpenTraceWindow(_windowType))
        {
            isTraceing = false;
            return;
        }
        BELROREN.Tracert _tracert = Singleton<DataManager>.Instance._windowTracert.GetUnit(traceId);
        // A row with a non-zero scene only matters when the player is outside both community
        // scenes. With a room, the room is left first; scene 1 then changes to Community and pops
        // the window stack back to CommunityWindow before opening, and other non-zero scenes only
        // pop. Without a room the window opens in the current scene with no scene change.
        if (_tracert.scene != 0&& SceneManager.Instance.Current!="Community" && SceneManager.Instance.Current != "Community2")
        {
            if (Room.CurrentRoom != null)
            {
                UIManager.OpenWindow("MessageBoxWindow", GetLanguage(9179),
                new OnBoolChange((bool result) =>
                {
                    if (result)
                    {
                        finishiAction.Invoke();
                        Room.LeaveRoomReq(() =>
                        {
                            if (_tracert.scene == 1)
                            {
                                SceneManager.Instance.ChangeScene("Community", new MethodCallback1(() =>
                                {
                                    UIManager.PopToOpenWindowStack(UINames.CommunityWindow.ToString());
                                    OpenTraceWindow(_windowType);
                                    isTraceing = false;
                                }), 1);
                            }
                            else
                            {
                                UIManager.PopToOpenWindowStack(UINames.CommunityWindow.ToString());
                                OpenTraceWindow(_windowType);
                                isTraceing = false;
                            }
                        });
                    }
                    else
                    {
                        isTraceing = false;
                    }
                }
                ));
                return;
            }
            else
            {
                // finishiAction always runs before the window opens, on every path that reaches a
                // window.
                finishiAction.Invoke();
                OpenTraceWindow(_windowType);
            }
        }
        else
        {
            finishiAction.Invoke();
            OpenTraceWindow(_windowType);
        }
        isTraceing = false;

    }




    //跳转界面
    private static void OpenTraceWindow(TraceWindowType _windowType)
    {
        
        
        // Hall types open CommunityWindow first and the hall on top of it. Shop sub-pages and
        // ranking types pass _windowType on as an extra argument. Types with no case here do
        // nothing.
        switch (_windowType)
        {
            case TraceWindowType.KARAOK_WINDOW:
                UIManager.OpenWindow(UINames.CommunityWindow.ToString());
                UIManager.OpenWindow(UINames.SingHallWindow.ToString());
                break;
            case TraceWindowType.DANCE_WINDOW:
            case TraceWindowType.DANCE_WAITING_WINDOW:
                UIManager.OpenWindow(UINames.CommunityWindow.ToString());
                UIManager.OpenWindow(UINames.DanceHallWindow.ToString());
                break;
            case TraceWindowType.FAMILY_WINDOW:
                UIManager.OpenWindow(UINames.GuildWindow.ToString());
                break;
            case TraceWindowType.SHOP_WINDOW:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1);
                break;
            case TraceWindowType.SOCIAL_WINDOW:
                UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
                break;
            case TraceWindowType.VIP_WINDOW:
                UIManager.OpenWindow(UINames.RechargeWindow.ToString());
                break;
            case TraceWindowType.PAY_WINDOW:
                // The first-payment state decides: players who have not paid yet get
                // FirstPaySurprise and the rest get RechargeWindow. CheckCanOpenTraceWindow checks
                // against the same choice.
                bool hasfirstpay = RoleManager.Instance.SelfData.HasFirstPay;
                if (!hasfirstpay)
                {
                    UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
                }
                else
                {
                    UIManager.OpenWindow(UINames.RechargeWindow.ToString());
                }
                break;
            case TraceWindowType.CHAT_WINDOW:
                UIManager.OpenWindow(UINames.ChatWindow.ToString());
                break;
            case TraceWindowType.BAG_WINDOW:
                UIManager.OpenWindow(UINames.BagWindow.ToString());
                break;
            case TraceWindowType.SIGN_WINDOW:
                UIManager.OpenWindow(UINames.DailySign.ToString());
                break;
            case TraceWindowType.HAPPY_TREE_WINDOW:
                UIManager.OpenWindow(UINames.LoversTreeWindow.ToString());
                break;
            case TraceWindowType.MUSEM_WINDOW:
                UIManager.OpenWindow(UINames.MuseumWindow.ToString());
                break;
            case TraceWindowType.LOTTERY_WINDOW:
                UIManager.OpenWindow(UINames.LotteryWindow.ToString());
                break;
            case TraceWindowType.ACTIVITY_WINDOW:
                UIManager.OpenWindow(UINames.ActivityNewWindow.ToString());
                break;
            case TraceWindowType.WISH_WINDOW:
                UIManager.OpenWindow(UINames.WishPoolWindow.ToString());
                break;
            case TraceWindowType.CONSTELLATION_WINDOW:
                UIManager.OpenWindow(UINames.ConstellationShopWindow.ToString());
                break;
            case TraceWindowType.BadgeFactory_Window:
                UIManager.OpenWindow(UINames.BadgeFactoryWindow.ToString());
                break;
            case TraceWindowType.BuyGold_Window:
                // Gold and red purchases open no window here; they request the daily info from the
                // server and then dispatch a shop message with the matching action.
                CS_PacketDailyInfoReq req = new CS_PacketDailyInfoReq();
                req.id1 = PacketID.GAME_PROTOCOL;
                req.id2 = PacketID2.GAME_DAILY_INFO;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Gold);
                break;
            case TraceWindowType.Personal_Window:
                UIManager.OpenWindow(UINames.PersonalWindow.ToString());
                break;
            case TraceWindowType.Ranking_Window:
                UIManager.OpenWindow(UINames.RankingWindow.ToString());
                break;
            case TraceWindowType.RankCharm:
            case TraceWindowType.RankCharmWeek:
            case TraceWindowType.RankCharmDay:
            case TraceWindowType.RankCouple:
            case TraceWindowType.RankCoupleWeek:
            case TraceWindowType.RankCoupleDay:
            case TraceWindowType.RankFriendShip:
            case TraceWindowType.RankFriendShipWeek:
            case TraceWindowType.RankFriendShipDay:
            case TraceWindowType.RankRich:
            case TraceWindowType.RankRichWeek:
            case TraceWindowType.RankRichDay:
            case TraceWindowType.RankDance:
            case TraceWindowType.RankSing:
            case TraceWindowType.RankLaBa:
            case TraceWindowType.RankLaBaWeek:
            case TraceWindowType.RankLaBaDay:
            case TraceWindowType.RankPopular:
            case TraceWindowType.RankPopularWeek:
            case TraceWindowType.RankPopularDay:
            case TraceWindowType.RankLevel:
                UIManager.OpenWindow(UINames.RankingWindow.ToString(), _windowType);
                break;
            case TraceWindowType.MysteryShop_Window:
                UIManager.OpenWindow(UINames.MysteryShopWindow.ToString());
                break;
            case TraceWindowType.BuyRed_Window:
                CS_PacketDailyInfoReq req2 = new CS_PacketDailyInfoReq();
                req2.id1 = PacketID.GAME_PROTOCOL;
                req2.id2 = PacketID2.GAME_DAILY_INFO;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req2);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Red);
                break;
            case TraceWindowType.Pet_Window:
                var petManager = PetManager.Instance;
                // With no pets a tip from language 7000 is shown and the window is not opened.
                if(petManager.pets.Count == 0)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(7000));
                    return;
                }
                UIManager.OpenWindow(UINames.PetWindow.ToString());
                break;
            case TraceWindowType.Look_ClassicMovie:
                // The four movie cases differ only in game type. Each clears _isqiangzhiyindao,
                // sets the type, converts the local record data and then plays the movie, in that
                // order.
                DanceMovieMgr.Instance._isqiangzhiyindao = false;
                DanceMovieMgr.Instance.gamemovietype = DanceMovieConfigCell.GameType.dance;
                DanceMovieMgr.Instance.ConverLocalRecordData();
                MuseumMgr.Instance.PlayDanceMovie(DanceMovieMgr.Instance.gamemovietype);
                break;
            case TraceWindowType.Look_MusicMovie:
                DanceMovieMgr.Instance._isqiangzhiyindao = false;
                DanceMovieMgr.Instance.gamemovietype = DanceMovieConfigCell.GameType.music;
                DanceMovieMgr.Instance.ConverLocalRecordData();
                MuseumMgr.Instance.PlayDanceMovie(DanceMovieMgr.Instance.gamemovietype);
                break;
            case TraceWindowType.Look_TaiguMovie:
                DanceMovieMgr.Instance._isqiangzhiyindao = false;
                DanceMovieMgr.Instance.gamemovietype = DanceMovieConfigCell.GameType.taigu;
                DanceMovieMgr.Instance.ConverLocalRecordData();
                MuseumMgr.Instance.PlayDanceMovie(DanceMovieMgr.Instance.gamemovietype);
                break;
            case TraceWindowType.Look_PaopaoMovie:
                DanceMovieMgr.Instance._isqiangzhiyindao = false;
                DanceMovieMgr.Instance.gamemovietype = DanceMovieConfigCell.GameType.paopao;
                DanceMovieMgr.Instance.ConverLocalRecordData();
                MuseumMgr.Instance.PlayDanceMovie(DanceMovieMgr.Instance.gamemovietype);
                break;
            case TraceWindowType.Shop_Suit_HairStyle:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Suit_Coat:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Suit_Pants:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Suit_Ones:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Suit_Shoes:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Suit_Wing:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Suit_Face:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Suit_Body:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            case TraceWindowType.Shop_Mount:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop1, _windowType);
                break;
            // These cases send a room-create request through CreateDanceRoomByType instead of
            // opening a window.
            case TraceWindowType.GotoSampleClassicRoom:
                CreateDanceRoomByType(GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
                break;
            case TraceWindowType.GotoVosClassicRoom:
                CreateDanceRoomByType(GAMEMODE.SINGLE_GAMEMODE_VOS);
                break;
            case TraceWindowType.GotoTaikoClassicRoom:
                CreateDanceRoomByType(GAMEMODE.SINGLE_GAMEMODE_TAIKO);
                break;
            case TraceWindowType.GotoBubbleClassicRoom:
                CreateDanceRoomByType(GAMEMODE.SINGLE_GAMEMODE_PAOPAO);
                break;
            case TraceWindowType.GotoTeMaiHui:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_Discount);
                break;
            case TraceWindowType.GotoTeMaiHui2:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_Discount, _windowType);
                break;
            case TraceWindowType.GotoTeMaiHui3:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_Discount, _windowType);
                break;
            case TraceWindowType.GotoJPShop1:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop2, _windowType);
                break;
            case TraceWindowType.GotoJPShop2:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop2, _windowType);
                break;
            case TraceWindowType.GotoJPShop3:
                UIManager.OpenWindow(UINames.ShopWindow.ToString(), ShopType.ST_shop2, _windowType);
                break;
            case TraceWindowType.GotoHDHomePage:
                UIManager.OpenWindow("CarnivalHallWindow");
                break;
            case TraceWindowType.GotoPvPPage:
                UIManager.OpenWindow("DanceGameArenaStageWindow");
                break;
        }
    }
    //检测是否可以跳转
    private static bool CheckCanOpenTraceWindow(TraceWindowType _windowType)
    {
        // Maps a trace type to the window name GuideManager checks. Types without a case here,
        // such as ranking, movie, room and purchase types, are checked under CommunityWindow. On
        // refusal GuideManager's message is shown as a tip and false is returned.
        UINames _name = UINames.CommunityWindow;
        switch (_windowType)
        {
            case TraceWindowType.KARAOK_WINDOW:
                _name = UINames.SingHallWindow;
                break;
            case TraceWindowType.DANCE_WINDOW:
            case TraceWindowType.DANCE_WAITING_WINDOW:
                _name = UINames.DanceHallWindow;
                break;
            case TraceWindowType.FAMILY_WINDOW:
                _name = UINames.GuildWindow;
                break;
            case TraceWindowType.SHOP_WINDOW:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.SOCIAL_WINDOW:
                _name = UINames.SocialSystemWindow;
                break;
            case TraceWindowType.VIP_WINDOW:
                _name = UINames.RechargeWindow;
                break;
            case TraceWindowType.PAY_WINDOW:
                bool hasfirstpay = RoleManager.Instance.SelfData.HasFirstPay;
                if (!hasfirstpay)
                {
                    _name = UINames.FirstPaySurprise;
                }
                else
                {
                    _name = UINames.RechargeWindow;
                }
                break;
            case TraceWindowType.CHAT_WINDOW:
                _name = UINames.ChatWindow;
                break;
            case TraceWindowType.BAG_WINDOW:
                _name = UINames.BagWindow;
                break;
            case TraceWindowType.SIGN_WINDOW:
                _name = UINames.DailySign;
                break;
            case TraceWindowType.HAPPY_TREE_WINDOW:
                _name = UINames.LoversTreeWindow;
                break;
            case TraceWindowType.MUSEM_WINDOW:
                _name = UINames.MuseumWindow;
                break;
            case TraceWindowType.LOTTERY_WINDOW:
                _name = UINames.LotteryWindow;
                break;
            case TraceWindowType.ACTIVITY_WINDOW:
                _name = UINames.ActivityNewWindow;
                break;
            case TraceWindowType.WISH_WINDOW:
                _name = UINames.WishPoolWindow;
                break;
            case TraceWindowType.CONSTELLATION_WINDOW:
                _name = UINames.ConstellationShopWindow;
                break;
            case TraceWindowType.BadgeFactory_Window:
                _name = UINames.BadgeFactoryWindow;
                break;
            case TraceWindowType.Personal_Window:
                _name = UINames.PersonalWindow;
                break;
            case TraceWindowType.Ranking_Window:
                _name = UINames.RankingWindow;
                break;
            case TraceWindowType.MysteryShop_Window:
                _name = UINames.MysteryShopWindow;
                break;
            case TraceWindowType.Pet_Window:
                _name = UINames.PetWindow;
                break;
            case TraceWindowType.Shop_Suit_HairStyle:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.Shop_Suit_Coat:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.Shop_Suit_Pants:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.Shop_Suit_Ones:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.Shop_Suit_Shoes:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.Shop_Suit_Wing:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.Shop_Suit_Face:
                _name = UINames.ShopWindow;
                break;
            case TraceWindowType.Shop_Suit_Body:
                _name = UINames.ShopWindow;
                break;
        }
        string ret;
        if (!Singleton<GuideManager>.Instance.CheckCanOpenWindow(_name.ToString(), out ret))
        {
            TopUI.Instance.ShowTip(ret);
            return false;
        }
        return true;
    }
    //获取按照类型返回给玩家的数量字符
    public static string GetItemNumStr(Item item, int num)
    {
        // Money items show the plain number. Time items use language 171 with num as the format
        // argument, except -1, which shows language 123. Any other bag type gives an empty string.
        if (item.BagType == (uint)ITEM_BAG_TYPE.MONEY_BAG)
        {
            return num.ToString();
        }
        else if (item.BagType == (uint)ITEM_BAG_TYPE.TIME_BAG)
        {
            if (num == -1)
            {
                return Helper.GetLanguage(123);
            }
            return string.Format(Helper.GetLanguage(171), num);
        }
        return string.Empty;
    }
    /// <summary>
    /// 根据ui名字获取对应的名称文本
    /// </summary>
    /// <param name="name">ui控件名字</param>
    /// <returns></returns>
    public static string GetstrByUIName(UINames name)
    {
        // Only these three windows have a name text; any other window returns an empty string.
        switch (name)
        {
            case UINames.LoversTreeWindow:
                return GetLanguage(9052);
            case UINames.GuildWindow:
                return GetLanguage(13);
            case UINames.WishPoolWindow:
                return GetLanguage(2153);
            default:
                return string.Empty;
        }
    }

    public static string GetUft8(string unicodeString)
    {
        // Encodes to UTF-8 and decodes back, so a well-formed string returns with the same
        // content, while an unpaired surrogate comes back as the replacement character U+FFFD.
        UTF8Encoding utf8 = new UTF8Encoding();
        Byte[] encodedBytes = utf8.GetBytes(unicodeString);
        String decodedString = utf8.GetString(encodedBytes);
        return decodedString;
    }

    #region 截屏 把图片控制在指定的大小内==============================
    public static string UrlEncode(string str)
    {
        // Every UTF-8 byte, letters and digits included, is written as '%' followed by lower-case
        // hex from Convert.ToString(b, 16), so "é" (bytes C3 A9) gives "%c3%a9".
        StringBuilder builder = new StringBuilder();
        byte[] bytes = Encoding.UTF8.GetBytes(str);

        for (int i = 0; i < bytes.Length; i++)
        {
            builder.Append("%" + Convert.ToString(bytes[i], 16));
        }
        return builder.ToString();
    }
    /// <summary>
    /// 图片压缩方法
    /// </summary>
    /// <param name="maxpix">压缩的最大尺寸</param>
    /// <param name="inpath">图片地址</param>
    /// <returns></returns>
    public static bool AdjustImageMaxSize(int maxpix, string inpath)
    {
        // Decodes the file with Texture2D.LoadImage; an image already within maxpix on both sides
        // returns true and the file is left alone. Otherwise the longer side becomes maxpix and
        // the shorter side is scaled in proportion and floored, so 2000x1000 with maxpix 1000
        // gives 1000x500. A nonexistent file or any exception is logged and gives false.
        try
        {
            if (File.Exists(inpath))
            {
                FileStream fs = File.OpenRead(inpath);
                if (fs != null)
                {
                    fs.Seek(0, SeekOrigin.End);
                    byte[] btImage = new byte[fs.Position];
                    fs.Seek(0, SeekOrigin.Begin);
                    fs.Read(btImage, 0, btImage.Length);
                    fs.Close();

                    Texture2D texture = new Texture2D(0, 0, TextureFormat.RGBA32, false, false);
                    texture.wrapMode = TextureWrapMode.Clamp;
                    texture.LoadImage(btImage);

                    fs.Close();

                    if (texture.width <= maxpix && texture.height <= maxpix)
                    {
                        return true;
                    }

                    var bakTexture = texture;
                    int width = maxpix, height = maxpix;
                    if (bakTexture.width > bakTexture.height)
                    {
                        height = (int)System.Math.Floor((float)bakTexture.height / (float)bakTexture.width * maxpix);
                    }
                    else
                    {
                        width = (int)System.Math.Floor((float)bakTexture.width / (float)bakTexture.height * maxpix);
                    }
                    // Each target pixel samples the source bilinearly at normalized coordinates.
                    // The result is then encoded as JPG and overwrites inpath whatever its
                    // original format was, and both textures are destroyed.
                    Texture2D scaleTexture = new Texture2D(width, height, TextureFormat.RGB24, false);
                    for (int i = 0; i < width; i++)
                    {
                        for (int j = 0; j < height; j++)
                        {
                            scaleTexture.SetPixel(i, j, bakTexture.GetPixelBilinear(Mathf.Clamp01((float)i / (float)width), Mathf.Clamp01((float)j / (float)height)));
                        }
                    }
                    var keepbntext = scaleTexture.EncodeToJPG();
                    File.WriteAllBytes(inpath, keepbntext);

                    UnityEngine.Object.Destroy(bakTexture);
                    UnityEngine.Object.Destroy(scaleTexture);
                    return true;
                }
            }
            else
            {
                Debugger.LogError(string.Format("Load Image Fail:{0}", inpath));
            }
        }
        catch (System.Exception)
        {
            Debugger.LogError(string.Format("Load Image Fail:{0}", inpath));
        }
        return false;
    }
    #endregion
    /// <summary>
    /// 设置UI层
    /// </summary>
    public static void SetUILayer(GameObject root)
    {
        // GetComponentInParent also checks root itself. The lowest layer bit set in the camera's
        // culling mask is used, so a mask of 1280 (bits 8 and 10) gives layer 8. With no camera,
        // nothing changes.
        Camera c = root.GetComponentInParent<Camera>();
        if (c)
        {
            int cullingMask = c.cullingMask;
            for (int i = 0; i < 32; i++)
            {
                if ((cullingMask & (1 << i)) > 0)
                {
                    SetUILayer(root, i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 设置UI层
    /// </summary>
    public static void SetUILayer(GameObject root, int layer)
    {
        // Sets the root's own layer; NGUITools.SetChildLayer then handles its children.
        root.layer = layer;
        NGUITools.SetChildLayer(root.transform, layer);
    }
    /// <summary>
    /// 从string转换为Vector2
    /// </summary>
    public static Vector2 ParseVector2(string str)
    {
        // Expects text like "(1.5, 2)": spaces are removed, the first and last characters are
        // dropped without checking what they are, and the rest is split on ','. A wrong part
        // count, or a part float.TryParse rejects, gives Vector2.zero. After spaces are removed,
        // the text needs at least two characters or Substring throws.
        if (string.IsNullOrEmpty(str)) return Vector2.zero;
        str = str.Replace(" ", string.Empty);
        str = str.Substring(1, str.Length - 2);
        var str_list = str.Split(new char[] { ',' });
        if (str_list.Length != 2) return Vector2.zero;
        float x, y;
        if (float.TryParse(str_list[0], out x) && float.TryParse(str_list[1], out y))
        {
            return new Vector2(x, y);
        }
        return Vector2.zero;
    }
    /// <summary>
    /// 从string转换为Vector3
    /// </summary>
    public static Vector3 ParseVector3(string str)
    {
        // Same format with three parts, such as "(1, 2, 3)", with the same zero fallback and the
        // same length precondition.
        if (string.IsNullOrEmpty(str)) return Vector3.zero;
        str = str.Replace(" ", string.Empty);
        str = str.Substring(1, str.Length - 2);
        var str_list = str.Split(new char[] { ',' });
        if (str_list.Length != 3) return Vector3.zero;
        float x, y, z;
        if (float.TryParse(str_list[0], out x) && float.TryParse(str_list[1], out y) && float.TryParse(str_list[2], out z))
        {
            return new Vector3(x, y, z);
        }
        return Vector3.zero;
    }

    /// <summary>
    /// 获取时差描述文本(秒)
    /// </summary>
    public static string GetTimeGapString(int sec)
    {
        // Picks the largest unit sec reaches, using integer division. Under 60 seconds shows 1
        // with language 4146; then come minutes (4146), hours (4147), days (4148) and 365-day
        // years (4149). Example: 100000 is at least 86400, so days = 100000 / 3600 / 24 = 1.
        // Negative input also takes the first branch.
        if (sec < 60)
        {
            return string.Format(GetLanguage(4146), 1);
        }
        else if (sec < 3600)// 60 * 60
        {
            return string.Format(GetLanguage(4146), sec / 60);
        }
        else if (sec < 86400)// 60 * 60 * 24 
        {
            return string.Format(GetLanguage(4147), sec / 3600);
        }
        else if (sec < 31536000)// 60 * 60 * 24 * 365
        {
            return string.Format(GetLanguage(4148), sec / 3600 / 24);
        }
        else
        {
            return string.Format(GetLanguage(4149), sec / 3600 / 24 / 365);
        }
    }

    /// <summary>
    /// Deep-copies a protobuf message by serializing it into one stream and deserializing a new
    /// instance from a second. The result shares no objects with t, and only what the protobuf
    /// contract serializes survives.
    /// </summary>
    public static T GetVarCopy<T>(T t) where T : IExtensible
    {
        var msOne = new System.IO.MemoryStream();

        Serializer.Serialize(msOne, t);
        //待别人引用的内存流
        System.IO.MemoryStream msTwo = new System.IO.MemoryStream();
        //将数据从msOne中写入到msTwo中(模拟数据包拷贝)
        msOne.Position = 0;
        msOne.WriteTo(msTwo);
        //指定其实读取的位置
        msTwo.Position = 0;

        T newT = Serializer.Deserialize<T>(msTwo);

        return newT;
    }

    /// <summary>
    /// Does nothing for null. Item codes are converted to int in order and passed to
    /// CommonRewardWindow with the unchanged count list and the title from language 2139, so the
    /// two lists pair up by index.
    /// </summary>
    public static void ShowReard(BELROREN.ShopUnzippedInfo rewards)
    {
        if (rewards != null)
        {
            var iteminfo = rewards.iteminfo;
            var iteminfos = new List<int>();
            var itemcnts = rewards.itemcnt;
            for (int i = 0; i < iteminfo.Count; i++)
            {
                iteminfos.Add((int)iteminfo[i].itemcode);
            }
            UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), iteminfos, itemcnts, GetLanguage(2139));
        }
    }

    public static int GetGlobalConfig(string key)
    {
        // Returns the row's value, or 0 when GetUnit returns null, so a stored 0 and an absent key
        // look the same.
        GlobalConfigInfo info = Singleton<DataManager>.Instance._globalConfigDatas.GetUnit(key, true);
        return info != null ? info.value : 0;
    }
   
}
