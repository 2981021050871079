/*
 * Gives a chat row its on-screen object only when it is needed. SetData stores the message and
 * prefab, then either hands off to the subclass's PreCalcDimension or goes straight to InitUI.
 * InitUI asks the manager for a root, which may be taken from a hidden item of the same type. It
 * places the root under the parent at local y = -h and runs SetUI once for that root. Show
 * switches the root on or off and reports each change to the manager, so hidden items can give up
 * their roots. SetRootEmpty resets this item's state after its root has been taken.
 */
using UnityEngine;

using XLua;

namespace ChatInfo
{
    [Hotfix]
    public abstract class ChatItemBase
    {
        public abstract void PreCalcDimension();
        public abstract void SetUI();

        protected ChatItemManagerBase chatItemManager;
        public int height = 300;
        public ChatMessage chatInfo;
        public GameObject root;
        public GameObject prefab;
        public GameObject parent;
        /// <summary>
        /// Vertical offset below the parent's origin; the root is placed at local y = -h, so h =
        /// 120 puts it at y = -120.
        /// </summary>
        public int h;

        protected bool bShow = false;
        protected bool needPreCalcDimension = true;

        /// <summary>
        /// Stops InitUI from fetching and placing a root twice; only SetRootEmpty clears it.
        /// </summary>
        protected bool uiIsReady = false;
        /// <summary>
        /// Makes SetUI run once per root; SetRootEmpty resets it so a replacement root gets filled
        /// in again.
        /// </summary>
        protected bool onceSetUI = false;
        /// <summary>
        /// The active state last applied to root, so Show calls SetActive only when the state
        /// actually changes.
        /// </summary>
        public bool rootisshow = false;
        //构造函数
        public ChatItemBase(ChatItemManagerBase _manager)
        {
            chatItemManager = _manager;
        }

        public int GetSlot()
        {
            // The slot is the message's idx, which the manager uses as the key for its item
            // dictionary and hide list.
            return chatInfo.idx;
        }

        public void SetData(ChatMessage _info, GameObject _ob)
        {
            chatInfo = _info;
            prefab = _ob;
            // In this branch no root is created yet; it appears later, when Show(true) calls
            // InitUI.
            if (needPreCalcDimension)
            {
                PreCalcDimension();
            }
            else
            {
                InitUI();
            }
        }

        public void InitUI()
        {
            if (uiIsReady == true)
            {
                return;
            }
            uiIsReady = true;
            // If there is no root yet, the manager supplies one: a hidden same-type item's root or
            // a new instance of prefab.
            if (root == null)
            {
                root = chatItemManager.GetInstantiate(this);
            }
            if (parent != null)
            {
                // Assigning transform.parent keeps world position, so scale and local position are
                // reset straight after it.
                root.transform.parent = parent.transform;
                root.transform.localScale = new Vector3(1, 1, 1);
                root.transform.localPosition = new Vector3(0, 0 - h, 0);
            }
            else
            {
                root.transform.localScale = new Vector3(1, 1, 1);
                root.transform.localPosition = new Vector3(0, 0, 0);
            }
            // bShow holds the last requested visibility, so an item shown before its UI existed
            // comes up active.
            root.SetActive(bShow);
            rootisshow = bShow;
            OnceSetUI();
        }

        private void OnceSetUI()
        {
            if (onceSetUI == false)
            {
                onceSetUI = true;
                SetUI();
            }
        }

        public void Destroy()
        {
            // The root is not freed; the manager only hides the item, which leaves its root free
            // for another item to take.
            chatItemManager.DestroyChatItem(this.GetSlot());
        }


        public virtual void Show(bool _t)
        {
            bShow = _t;
            // Showing an item with no UI builds it first; hiding one with no UI only records bShow
            // and never reaches the manager, so that slot never enters the hide list.
            if (uiIsReady == false)
            {
                if (_t == true)
                {
                    InitUI();
                }
                else
                {
                    return;
                }
            }
            OnceSetUI();
            if (rootisshow != _t)
            {
                root.SetActive(_t);

                rootisshow = _t;
            }
            // Hidden slots become candidates in the manager's FindMatchObject; shown slots are
            // removed from that list.
            chatItemManager.SetVisibleChatItem(_t, GetSlot());
        }
        public void AddToBorad(GameObject _ob, int _h)
        {
            // Before the UI exists, only the parent and offset are stored; InitUI applies them
            // later.
            if (uiIsReady == true)
            {
                root.transform.parent = _ob.transform;
                root.transform.localScale = new Vector3(1, 1, 1);
                root.transform.localPosition = new Vector3(0, 0 - _h, 0);
                this.parent = _ob;
                this.h = _h;
            }
            else
            {
                parent = _ob;
                h = _h;
            }
        }
        /// <summary>
        /// Called when this item's root is handed to another item; the next InitUI here fetches a
        /// new root and runs SetUI again.
        /// </summary>
        public virtual void SetRootEmpty()
        {
            root = null;
            uiIsReady = false;
            onceSetUI = false;
            rootisshow = false;
        }
        public bool RootNotNull()
        {
            if (null != root)
                return true;
            return false;
        }

        /// <summary>
        /// Returns whether this cell is still visible in the TableView
        /// when it's cached.
        /// </summary>
        /// <value>
        /// <c>true</c> if is visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsVisible
        {
            get { return bShow; }
            private set
            {
            }
        }
    }
}
