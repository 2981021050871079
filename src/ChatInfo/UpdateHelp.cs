/*
 * Runs a set of per-frame callbacks but never changes that set while it is being iterated.
 * AttachUpdate and DettachUpdate only queue requests. OnUpdate first applies the queue, then calls
 * every registered callback with the time, then applies any requests queued during those calls. It
 * returns true once Destroy has been called or when no callbacks remain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace ChatInfo {
    [Hotfix]
    public class UpdateHelp
    {
        /// <summary>
        /// One pending request: attach when add is true, detach otherwise.
        /// </summary>
        private struct UpdateStruct {
            public MethodCallback2 fun;
            public bool add;
        }
 
        private bool _destroy = false;
        private List<MethodCallback2> updatelist = new List<MethodCallback2>();
        private bool updateisbusy = false;
        private List<UpdateStruct> updateTmplist = new List<UpdateStruct>();

        public UpdateHelp()
        {

        }

        public bool OnUpdate(float time)
        {
            if (_destroy == true)
            {
                // After Destroy, no callback runs and true is returned on every call.
                return true;
            }
            foreach (var data in updateTmplist)
            {
                if (data.add == true)
                {
                    // Duplicate attaches are ignored, so a callback runs at most once per frame.
                    if (updatelist.Contains(data.fun) == false)
                    {
                        updatelist.Add(data.fun);
                    }
                }
                else
                {
                    updatelist.Remove(data.fun);
                }
            }
            updateTmplist.Clear();
            updateisbusy = true;
            foreach (var fun in updatelist)
            {
                fun(time);
            }
            updateisbusy = false;
            // Requests made by callbacks during this frame are applied here and take effect from
            // the next OnUpdate.
            foreach (var data in updateTmplist)
            {
                if (data.add == true)
                {
                    if (updatelist.Contains(data.fun) == false)
                    {
                        updatelist.Add(data.fun);
                    }
                }
                else
                {
                    updatelist.Remove(data.fun);
                }
            }
            updateTmplist.Clear();
            if (updatelist.Count == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Queued only; the callback is not called before the next OnUpdate.
        /// </summary>
        public void AttachUpdate(MethodCallback2 _m)
        {
            UpdateStruct add = new UpdateStruct();
            add.add = true;
            add.fun = _m;
            updateTmplist.Add(add);
        }
        public void DettachUpdate(MethodCallback2 _m)
        {
            UpdateStruct add = new UpdateStruct();
            add.add = false;
            add.fun = _m;
            updateTmplist.Add(add);
        }
        public void Destroy()
        {
            _destroy = true;
        }
    }
}
