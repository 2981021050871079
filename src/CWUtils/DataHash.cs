using System.Collections.Generic;
using System.Reflection;

namespace CWUtils
{
    /// <summary>
    /// A config table keyed by one field of its rows, named in the constructor, e.g.
    /// new DataHash&lt;WindowConfig&gt;("winName"). Rows the C# side has not loaded are asked of
    /// the Lua config tables, as DataVector does.
    /// </summary>
    public class DataHash<MetaT> : ConfigLoader<MetaT> where MetaT : new()
    {
        private Dictionary<object, MetaT> m_units = new Dictionary<object, MetaT>();
        private string m_keyName;

        public DataHash(string keyName)
        {
            m_keyName = keyName;
        }

        public int Count
        {
            get { return m_units.Count; }
        }

        /// <summary>
        /// A key found in Lua is kept, so later calls find it here. A missing key logs an error
        /// unless noLog is set, and gives null.
        /// </summary>
        public MetaT GetUnit(object key, bool noLog = false)
        {
            MetaT unit;
            if (m_units.TryGetValue(key, out unit))
            {
                return unit;
            }

            if (BELROREN.Lua.CSharpCallLuaFunctions.LuaHashConfigToCS != null)
            {
                object rObj = BELROREN.Lua.CSharpCallLuaFunctions.LuaHashConfigToCS(typeof(MetaT).ToString(), key);
                if (rObj != null)
                {
                    unit = (MetaT)rObj;
                    m_units[key] = unit;
                    return unit;
                }
            }
            if (!noLog)
            {
                Debugger.LogError("data : " + typeof(MetaT) + " has no key " + key);
            }
            return default(MetaT);
        }

        public bool ContainsKey(object key)
        {
            return GetUnit(key, true) != null;
        }

        /// <summary>
        /// The table's own dictionary, filled from Lua while it is empty.
        /// </summary>
        public Dictionary<object, MetaT> GetUnits()
        {
            if (m_units.Count == 0 && BELROREN.Lua.CSharpCallLuaFunctions.LuaConfigsToDictionary != null)
            {
                BELROREN.Lua.CSharpCallLuaFunctions.LuaConfigsToDictionary(typeof(MetaT).ToString(), m_units);
            }
            return m_units;
        }

        protected override bool OnGetUnit(MetaT metaUnit)
        {
            object key = GetKey(metaUnit, m_keyName);
            if (key == null || m_units.ContainsKey(key))
            {
                Debugger.LogError("data : " + typeof(MetaT) + " bad or repeated key " + key);
                return false;
            }
            m_units.Add(key, metaUnit);
            return true;
        }

        protected override void Clear()
        {
            m_units.Clear();
        }

        /// <summary>
        /// The value of the row's property or field of that name.
        /// </summary>
        public static object GetKey(MetaT metaUnit, string keyName)
        {
            PropertyInfo pinfo = typeof(MetaT).GetProperty(keyName);
            if (pinfo != null)
            {
                return pinfo.GetValue(metaUnit, null);
            }
            FieldInfo finfo = typeof(MetaT).GetField(keyName);
            return finfo != null ? finfo.GetValue(metaUnit) : null;
        }
    }

    /// <summary>
    /// A config table keyed by two fields of its rows: rows grouped by the first key, each group
    /// keyed by the second.
    /// </summary>
    public class DataDekeyHash<MetaT> : ConfigLoader<MetaT> where MetaT : new()
    {
        private Dictionary<object, Dictionary<object, MetaT>> m_units = new Dictionary<object, Dictionary<object, MetaT>>();
        private string m_keyName1;
        private string m_keyName2;

        public DataDekeyHash(string keyName1, string keyName2)
        {
            m_keyName1 = keyName1;
            m_keyName2 = keyName2;
        }

        /// <summary>
        /// The row of both keys, or null.
        /// </summary>
        public MetaT GetUnit(object key1, object key2)
        {
            MetaT unit = default(MetaT);
            Dictionary<object, MetaT> units = GetUnits(key1);
            if (units != null)
            {
                units.TryGetValue(key2, out unit);
            }
            return unit;
        }

        /// <summary>
        /// The rows of the first key, by the second; null when there are none.
        /// </summary>
        public Dictionary<object, MetaT> GetUnits(object key1)
        {
            Dictionary<object, MetaT> units = null;
            m_units.TryGetValue(key1, out units);
            return units;
        }

        protected override bool OnGetUnit(MetaT metaUnit)
        {
            object key1 = DataHash<MetaT>.GetKey(metaUnit, m_keyName1);
            object key2 = DataHash<MetaT>.GetKey(metaUnit, m_keyName2);
            if (key1 == null || key2 == null)
            {
                return false;
            }
            if (!m_units.ContainsKey(key1))
            {
                m_units.Add(key1, new Dictionary<object, MetaT>());
            }
            m_units[key1][key2] = metaUnit;
            return true;
        }

        protected override void Clear()
        {
            m_units.Clear();
        }
    }
}
