/*
 * Loads a table of config records of one type from a binary file whose first four bytes are
 * skipped. The parameterless Load and Load(file) hand the rest to Lua, while LoadInCS, Load(bytes)
 * and Load(stream) deserialize it as a protobuf list. Every path calls Clear first, then passes
 * each record in order to OnGetUnit, and a false return stops the load with earlier records left
 * in place. DataVector keeps the records in a list and falls back to Lua for records it does not
 * hold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using UnityEngine;
using ProtoBuf;
using XLua;
namespace CWUtils
{
    public abstract class ConfigLoaderBase
    {
        public abstract bool Load();

        public abstract bool Load(string file);

        public abstract bool LoadInCS(string file);

        public abstract bool Load(byte[] bytes);

        public abstract bool Load(Stream stream);

        public abstract string getTypeName();
    }

    public class ConfigLoader<MetaT> : ConfigLoaderBase where MetaT : new()
    {
        #region 构造函数

        public ConfigLoader()
        {
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// Keeps the text after the last dot of the type name and appends ".bytes", so
        /// Config.ItemMeta gives "ItemMeta.bytes"; with no dot LastIndexOf returns -1 and the name
        /// stays whole.
        /// </summary>
        public static string GetConfigFileName()
        {
            Type th = typeof(MetaT);
            string className = th.ToString();
            int pos = className.LastIndexOf(".");
            className = className.Substring(pos + 1);
            className += ".bytes";
            return className;
        }

        public override string getTypeName()
        {
            return typeof(MetaT).ToString();
        }
        #endregion

        #region 虚方法
        public override bool Load()
        {
            Clear();
            string dir = "Install/Data/" + GetConfigFileName();
            TextAsset txtAsset = ResourceManager.Load<TextAsset>(dir);
            if (txtAsset == null)
            {
                Debugger.LogError("open " + dir + "failed!");
                return false;
            }
            // Drops the four-byte header; an asset shorter than four bytes gives a negative length
            // and the allocation throws.
            byte[] newBytes = new byte[txtAsset.bytes.Length - 4];
            Array.Copy(txtAsset.bytes, 4, newBytes, 0, newBytes.Length);


            List<object> metaUnit = new List<object>();
            BELROREN.Lua.CSharpCallLuaFunctions.LoadLuaConfig(newBytes, typeof(MetaT).ToString(), metaUnit,null);
            
            for (int i = 0; i < metaUnit.Count; i++)
            {
                // Lua returns integers boxed as Int64, and unboxing that box to int throws, so
                // they are reboxed as int; the unchecked cast wraps larger values, e.g. 2147483648
                // becomes -2147483648.
                if (metaUnit[i].GetType() == typeof(System.Int64))
                {
                    metaUnit[i] = (int)(Int64)metaUnit[i];
                }
                if (OnGetUnit((MetaT)metaUnit[i]) == false)
                {
                    return false;
                }
            }
            return true;
        }

        public override bool Load(string file)
        {
            Clear();
            if (File.Exists(file) == false)
            {
                return false;
            }
            byte[] bytes = File.ReadAllBytes(file);
            byte[] newBytes = new byte[bytes.Length - 4];
            Array.Copy(bytes, 4, newBytes, 0, newBytes.Length);

            // The second-to-last piece after splitting on '.' and '/' is the name passed to Lua,
            // so "Install/Data/Item.bytes" gives "Item"; a path with neither character makes the
            // index -1 and throws.
            string[] pNames = file.Split(new char[2] { '.', '/' });
            
            List<object> metaUnit = new List<object>();
            BELROREN.Lua.CSharpCallLuaFunctions.LoadLuaConfig(newBytes, typeof(MetaT).ToString(), metaUnit, pNames[pNames.Length - 2]);
            if (metaUnit.Count > 0)
            {
                for (int i = 0; i < metaUnit.Count; i++)
                {
                    //修复通过LUA获取int配置数据，出现类型错误的问题
                    if (metaUnit[i].GetType() == typeof(System.Int64))
                    {
                        Int64 tempInt64 = (Int64)metaUnit[i];
                        metaUnit[i] = (int)tempInt64;
                    }
                    if (OnGetUnit((MetaT)metaUnit[i]) == false)
                    {
                        return false;
                    }
                }
            }
            // Reached only after OnGetUnit has accepted every record, never when one is rejected.
            GetUnitsFromLua();
            return true;
        }

        public override bool LoadInCS(string file)
        {
            Clear();
            if (File.Exists(file) == false)
            {
                return false;
            }
            byte[] bytes = File.ReadAllBytes(file);
            
            return Load(bytes);
        }

        /// <summary>
        /// 从字节流加载数据
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public override bool Load(byte[] bytes)
        {
            Clear();
            MemoryStream memStream = new MemoryStream(bytes);
            return LoadStream(memStream);
        }

        public override bool Load(Stream stream)
        {
            Clear();
            return LoadStream(stream);
        }

        private bool LoadStream(Stream ms)
        {
            if (ms == null)
            {
                return false;
            }
            // Skips the same four-byte header as the Lua paths; setting Position needs a seekable
            // stream.
            ms.Position = 4;
            try
            {
                List<MetaT> tempList = Serializer.Deserialize<List<MetaT>>(ms);
                for (int i = 0; i < tempList.Count; i++)
                {
                    if (OnGetUnit(tempList[i]) == false)
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from deserialization or OnGetUnit are logged and become false,
                // whereas a false from OnGetUnit returns without logging.
                Debugger.Log(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The default hook accepts and discards each record; subclasses return false to abort the
        /// load.
        /// </summary>
        protected virtual bool OnGetUnit(MetaT metaUnit)
        {
            return true;
        }
        protected virtual void Clear()
        {
        }

        protected virtual void GetUnitsFromLua()
        {
        }
        #endregion
    }

    public class DataVector<MetaT> : ConfigLoader<MetaT> where MetaT : new()
    {
        private List<MetaT> m_units = new List<MetaT>();

        public DataVector()
        {
        }
        
        public MetaT GetUnit(int index)
        {
            // A negative index passes this test and makes the list indexer throw
            // ArgumentOutOfRangeException.
            if (index < m_units.Count)
            {
                return m_units[index];
            }

            // Past the loaded records, asks Lua for the record at this index and throws if it
            // returns null.
            var rObjs =BELROREN.Lua.CSharpCallLuaFunctions.LuaVectorConfigToCS(typeof(MetaT).ToString(), index);
            if (rObjs != null)
            {
                return (MetaT)rObjs;
            }
            throw new Exception("data : " + typeof(MetaT) + " length < " + index);
        }

        public List<MetaT> GetUnits()
        {
            // Fills from Lua only while the list is empty, so an empty result retries on each
            // call; the caller gets m_units itself, so changes to it alter the cache.
            if (m_units.Count == 0)
            {
                BELROREN.Lua.CSharpCallLuaFunctions.LuaConfigsToList(typeof(MetaT).ToString(), m_units);
            }
            return m_units;
        }

        protected override bool OnGetUnit(MetaT metaUnit)
        {
            m_units.Add(metaUnit);
            return true;
        }

        protected override void Clear()
        {
            m_units.Clear();
        }
    }
}
