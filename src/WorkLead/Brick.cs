/*
 * Defines the steps a WorkLeadPack runs in order. work marks a step started and calls dowork.
 * Messages reach onMsg only between start and finish. finish asks the optional StepIsFinish check:
 * a positive result advances the pack, a negative one ends it, and 0 leaves the step in place.
 * WaitMsg finishes on a message matching its Step, Excu runs a callback and finishes at once, and
 * WaitTime finishes after a delay run on the pack's coroutine.
 */
#region

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

#endregion

namespace WorkLead
{
    [Hotfix]
    public class Brick
    {
        /// <summary>
        /// Position in the pack's list; the pack resumes at slot + 1 when this step succeeds.
        /// </summary>
        public int slot;

        public WorkLeadPack workLeadPack;

        protected bool isfinish = false;
        protected bool beginwork = false;

        protected StepIsFinish stepIsFinish;

        public virtual void init()
        {

        }
        public virtual void release()
        {

        }

        public void work()
        {
            beginwork = true;
            dowork();
        }

        protected void finish()
        {
            int ret = GetStepCheck();
            // A result of 0 sets neither branch, so the step stays current and unfinished.
            if(ret > 0){
                isfinish = true;
                workLeadPack.stepfinish(this,true);
            }
            else if(ret < 0){
                isfinish = true;
                workLeadPack.stepfinish(this,false);
            }    
        }


        public void addRecord(string key,object value){
            workLeadPack.addRecord(key,value);
        }

        public void HandleMsg(params object[] ob)
        {
            // Messages are dropped before work starts and after finish, so only the current step
            // reacts.
            if(!beginwork){
                return;
            }
            if(isfinish){
                return;
            }
            onMsg(ob);
        }

        protected virtual void onMsg(params object[] ob)
        {

        }
        protected virtual void dowork()
        {
        }

        public void SetStepCheck(StepIsFinish fun){
            stepIsFinish = fun;
        }

        protected int GetStepCheck(){
            if(stepIsFinish != null){
                int ret = stepIsFinish();
                return ret;
            }
            // Without a check, a step counts as successful.
            return 1;
        }
    }

    [Hotfix]
    public class WaitMsg : Brick
    {
        private Step step;

        public WaitMsg(Step _step){
            step = _step;
        }
        protected override void onMsg(params object[] _ob){
            // Matches on the first message element; a check returning 0 leaves it waiting for a
            // later message, and finish calls the check again.
            if(_ob.Length > 0 && step == (Step)_ob[0] && GetStepCheck() != 0){
                finish();
            }
        }
    }

    [Hotfix]
    public class Excu : Brick
    {
        private MethodCallback1 method;
        private MethodCallback2 method2;
        private object param;

        public Excu(MethodCallback1 _method){
            method = _method;
        }

        public Excu(MethodCallback2 _method,object _param){
            method2 = _method;
            param = _param;
        }

        protected override void dowork()
        {
            if(method != null){
                method();
            }
            if(method2 != null){
                method2(param);
            }
            // Finishes right after the callbacks; it has no onMsg, so a check returning 0 here is
            // not retried.
            finish();
        }
    }

    [Hotfix]
    public class WaitTime : Brick{
        private float time;
        public WaitTime(float _t){
            time = _t;
        }

        protected override void dowork(){
            workLeadPack.StartCoroutine(waitone());
        }

        private IEnumerator waitone(){
            // Waits one frame before the timer, so WaitTime(2) ends one frame plus 2 seconds after
            // work.
            yield return 0;
            yield return new WaitForSeconds(time);
            finish();
        }
    }


}
