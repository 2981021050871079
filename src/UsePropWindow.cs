/*
 * Lists the player's prop items as rows cloned from a template under a grid. OnOpen keeps an
 * optional callback from the first argument, builds rows from ItemDataManager's prop list and
 * starts per-frame updates, and each update ticks every row. A self user-info packet rebinds the
 * rows' item ids, and clicking a row opens that item's tip. Closing runs the callback and destroys
 * the rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using XLua;
using BELROREN;

    public class UsePropWindow : UIWindow
    {
        private UIButton closeBtn;
        //道具信息项
        private GameObject itemGO;
        private UIGrid itemGrid;
        private UIScrollView itemView;
        private List<UsePropInfo> itemList;
        //获取道具列表
        private List<Item> props;
        //道具dict
        private Dictionary<object, UsePropInfo> itemDict = new Dictionary<object,UsePropInfo>();

        /// <summary>
        /// Kept only when the first open argument is a VoidCallBack, and invoked in OnClose.
        /// </summary>
        private VoidCallBack reflashCallFun;

        protected override void OnInit()
        {
            //注册协议
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);

        }

        protected override void OnDestroy()
        {
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        }
       
        protected override void OnOpen(params object[] pars)
        {
            // The length check lets the window open with no arguments.
            if (pars.Length > 0 && pars[0] is VoidCallBack)//第一个带参数的打开参数
            {
                reflashCallFun = pars[0] as VoidCallBack;
            }

            closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
            EventDelegate.Add(closeBtn.onClick, new EventDelegate.Callback(onBtnCloseClicked));

            itemGO = GetChild("Mask/Board/item_list/Grid/PropInfo");
            itemGrid = GetChildComponent<UIGrid>("Mask/Board/item_list/Grid");
            itemView = GetChildComponent<UIScrollView>("Mask/Board/item_list");
            itemList = new List<UsePropInfo>();

            //获取道具列表
            props = ItemDataManager.Instance.GetPropItems();
            //显示数据
            setItems();
            //开始刷新
            StartUpdate();
        }

        protected override void OnClose()
        {
            base.OnClose();
            if (reflashCallFun != null)
            {
                reflashCallFun();
            }

            foreach (UsePropInfo item in itemList)
            {
               item.Destroy();
            }
        }
        public void onBtnCloseClicked()
        {
            UIManager.CloseWindow(this.ConfigData.winName, true);
        }

        //显示道具
        private void setItems()
        {
            //显示道具
            for (int i = 0; i < props.Count; i++)
            {
                Item item = props[i];
                // Rows that already exist are reused and reshown; new ones are cloned from the
                // template only past the current count.
                if (i < itemList.Count)
                {
                    itemList[i].gameObject.SetActive(true);
                }
                else//生成
                {
                    GameObject go = PrefabManager.Instantiate(itemGO, this.itemGrid.transform);
                    go.name = "item_" + i;
                    go.SetActive(true);

                    UsePropInfo info = new UsePropInfo(go);
                    //增加按钮事件
                    EventDelegate.Add(info.btn.onClick, new EventDelegate.Callback(onItemClicked));
                    // Keyed by the row's GameObject; onItemClicked finds the row through the
                    // clicked button's GameObject, so the button must sit on the row's root.
                    itemDict.Add(go, info);

                    itemList.Add(info);
                }
                itemList[i].SetData(item.ID);
            }
            //多余的隐藏
            for (int j = props.Count; j < itemList.Count; j++)
            {
                itemList[j].gameObject.SetActive(false);
            }

            //排序
            itemGrid.Reposition();
            // Reposition lays out the active rows, then ResetPosition scrolls the view back to its
            // start.
            itemView.ResetPosition();
        }

        //tip显示
        private void onItemClicked()
        {
            UsePropInfo temp;
            itemDict.TryGetValue(UIButton.current.gameObject, out temp);

            Item item = ItemDataManager.Instance.GetItem(temp.ItemId);
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
        }

        //刷新道具显示
        private void refreshItems()
        {
            // Rebinds ids from the props list read at open time; it neither creates nor hides
            // rows, so it stops at the shorter of the two lists.
            for (int i = 0; i < props.Count && i < itemList.Count; i++)
            {
                itemList[i].SetData(props[i].ID);
            }
        }

        //刷新道具
        private void GetSelfUserInfoRes(MemoryStream ms)
        {
            refreshItems();
        }

        protected override bool OnUpdate(float time)
        {
            //刷新道具列表
            for (int i = 0; i < itemList.Count; i++)
            {
                // Every row is ticked each frame, including hidden ones.
                itemList[i].Update();
            }
            return false;
        }
    }
