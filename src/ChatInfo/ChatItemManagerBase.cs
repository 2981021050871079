/*
 * Keeps chat items keyed by slot and reuses the GameObjects of hidden items instead of making new
 * ones. Items report visibility through SetVisibleChatItem, which maintains hidelist.
 * GetInstantiate, reached from an item's InitUI, searches that list for a hidden item of the same
 * runtime type and takes its root. Only when no such item exists does it create a new instance of
 * the prefab. Subclasses fill chatItemList and build items in CreateChatItem.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using XLua;

namespace ChatInfo {
    [Hotfix]
    public abstract class ChatItemManagerBase
    {
        /// <summary>
        /// Items keyed by slot (their message idx).
        /// </summary>
        protected Dictionary<int, ChatItemBase> chatItemList = null;

        /// <summary>
        /// Slots of hidden items in the order they were hidden; each slot appears at most once.
        /// </summary>
        protected List<int> hidelist = null;

        protected ChatItemManagerBase()
        {
            chatItemList = new Dictionary<int, ChatItemBase>();
            hidelist = new List<int>();
        }

        public virtual void DestroyChatItem(int _slot)
        {
            ChatItemBase item;
            if (chatItemList.TryGetValue(_slot, out item))
            {
                // Items without a root are skipped, since Show(false) on them would not register
                // them as hidden.
                if (item.root != null)
                {
                    item.Show(false);
                }
            }

        }

        public abstract ChatItemBase CreateChatItem(ChatMessage _chat);

        public virtual void SetVisibleChatItem(bool _s, int _slot)
        {
            if (_s == true)
            {
                hidelist.Remove(_slot);
            }
            else
            {
                if (hidelist.Contains(_slot) == false)
                {
                    hidelist.Add(_slot);
                }
            }
        }

        /// <summary>
        /// Prefers a hidden item of the same type with equal content, whose UI already matches;
        /// otherwise takes the first same-type hidden item in hidelist order that still has a root.
        /// SetRootEmpty detaches the donor so one root is never given out twice. Example: hidelist
        /// [3, 7], both the same type, and only slot 7's content matches, so slot 7's root is
        /// returned.
        /// </summary>
        protected GameObject FindMatchObject(ChatItemBase _s)
        {
            ChatItemBase lastsameitem = null;
            foreach (var slot in hidelist)
            {
                ChatItemBase item;
                if (chatItemList.TryGetValue(slot, out item))
                {
                    if (item.GetType() == _s.GetType())
                    {
                        if (item.chatInfo.content == _s.chatInfo.content && item.root != null)
                        {
                                GameObject root = item.root;
                                item.SetRootEmpty();
                                return root;
                        }
                        else
                        {
                            if (lastsameitem == null && item.root != null)
                            {
                                lastsameitem = item;
                            }
                        }
                    }
                }
            }

            if (lastsameitem != null)
            {
                GameObject tmp = lastsameitem.root;
                lastsameitem.SetRootEmpty();
                return tmp;
            }

            // No donor was found, so a new unparented instance is made; InitUI then parents and
            // positions it.
            GameObject ob = PrefabManager.Instantiate(_s.prefab, null);

            return ob;

        }
        public virtual GameObject GetInstantiate(ChatItemBase _s)
        {
            GameObject root = FindMatchObject(_s);
            return root;
        }
    }
}
