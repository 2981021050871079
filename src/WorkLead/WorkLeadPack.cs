/*
 * Builds a GameObject that runs a list of Brick steps one after another, then destroys itself.
 * AddWorkLead turns its loose arguments into steps, assigning slots in order. It then calls
 * stepbegin, which inits and starts the step at _workslot or destroys the object when the list is
 * done. Steps report back through stepfinish: success moves to the next slot, failure skips to the
 * end. Messages from the dispatcher go to every brick, and each brick's own state decides whether
 * it reacts.
 */
#region

using System.Collections.Generic;
using System;
using UnityEngine;
using XLua;

#endregion

namespace WorkLead
{
    [Hotfix]
    public class WorkLeadPack : LuaBehaviour
	{
        private List<Brick> _worklist;
        private int _workslot;

        /// <summary>
        /// Key/value store written through Brick.addRecord; a repeated key overwrites the earlier
        /// value.
        /// </summary>
        private Dictionary<string,object> _record;

		public WorkLeadPack()
		{
            _worklist = new List<Brick>();
            _record = new Dictionary<string,object>();
		}

        public static WorkLeadPack AddWorkLead(params object[] ob)
        {
            GameObject m_oGo;
            m_oGo = new GameObject();
            m_oGo.name = "WorkLead";
            WorkLeadPack ret = m_oGo.AddComponent<WorkLeadPack>();

            int slot = 0;

            // Example: (someStep, check, 1.5f, cb) yields WaitMsg with that check at slot 0,
            // WaitTime(1.5) at slot 1 and Excu(cb) at slot 2.
            for(int i = 0;i < ob.Length;i++){
                object o = ob[i];
                object o2 = null; 
                if(i + 1 < ob.Length){
                    o2 = ob[i + 1];
                }

                if(o is MethodCallback1){          
                    Brick b = new Excu(o as MethodCallback1);
                    b.slot = slot;
                    b.workLeadPack = ret;
                    ret._worklist.Add(b);
                    slot++; 
                }else if(o is MethodCallback2){
                    // The next argument is taken as the callback's parameter (null when none
                    // follows), and i++ skips it.
                    Brick b = new Excu(o as MethodCallback2,o2);
                    b.slot = slot;
                    b.workLeadPack = ret;
                    ret._worklist.Add(b);
                    slot++;
                    i++;
                }else if(o is Step){
                    Brick b = new WaitMsg((Step)o);
                    b.slot = slot;
                    b.workLeadPack = ret;
                    ret._worklist.Add(b);
                    slot++;
                }else if(o is StepIsFinish){
                    // A check attaches to the step just before it; a leading check adds nothing,
                    // as do argument types not listed here.
                    if(ret._worklist.Count > 0){
                        ret._worklist[ret._worklist.Count - 1].SetStepCheck(o as StepIsFinish);
                    }
                }else if(o is float || o is int || o is long){
                    Brick b = new WaitTime(Convert.ToSingle(o));
                    b.slot = slot;
                    b.workLeadPack = ret;
                    ret._worklist.Add(b);
                    slot++;
                }
            }

            // Awake has already run during AddComponent, so the message handler is registered
            // before the first step starts.
            ret.stepbegin();

            return ret;
        }
        


        private void Awake()
		{
            // Keeps the sequence alive across scene loads until it finishes or is destroyed.
            GameObject.DontDestroyOnLoad(gameObject);
            Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new ClinetMessage(msg));
        }

        private void OnDestroy()
        {
            Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new ClinetMessage(msg));
            foreach(Brick b in _worklist){
                b.release();
            }
        }

        private void finish(){
            GameObject.Destroy(gameObject);
        }

        private void stepbegin(){
            if(_worklist.Count > _workslot){
                Brick brick = _worklist[_workslot];
                brick.init();
                brick.work();
            }else{
                finish();
            }
        }

        public void stepfinish(Brick b ,bool ok){
            if(ok){
                // Success resumes at the slot after the reporting brick; failure sets the slot to
                // the list length so stepbegin goes straight to finish.
                _workslot = b.slot + 1;
                stepbegin();
            }else{
                _workslot =_worklist.Count;
                stepbegin();
            }       
            
        }

        public void addRecord(string key,object value){
            _record[key] = value;
        }
        

        private void msg(params object[] _ob){
            // Every brick receives the message, but HandleMsg ignores it unless that brick has
            // started and not finished.
            foreach(Brick b in _worklist){
                b.HandleMsg(_ob);
            }
        }
	

        public WorkLeadPack AutoDestroy(){
            // Destroys the object 10 seconds from now, whether or not the steps are done, and
            // returns the pack for chaining.
            Destroy(gameObject,10);
            return this;
        }
	}
}
