/*
 * Tracks which quest and growth tasks are finished and which can be claimed, based on server
 * messages. The constructor registers packet handlers and a reset handler. Init groups growth
 * tasks by type and must run before a growth response arrives, since that handler reads those
 * groups. GetTaskInfos sends three requests, and the handlers merge the returned ids into
 * finishiTasks and canGetTasks; a reset empties every list.
 */
using BELROREN;
using System.Collections.Generic;
using System.IO;

class TaskManager : Singleton<TaskManager>
{
    /// <summary>
    /// Growth task ids grouped by tasktype, filled by Init.
    /// </summary>
    private Dictionary<int, List<int>> growTaskInfos = new Dictionary<int, List<int>>();
    private List<int> dailyTask = new List<int>();
    private List<int> badgeTask = new List<int>();
    public List<int> finishiTasks = new List<int>();
    public List<int> canGetTasks = new List<int>();

    public TaskManager()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_INFO, onGetQuestInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_GROWTASK_INFO, onGetGrowthInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, onGetQuestAchInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_INTRO_PUSH, onQuestNoticeRes);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
    }

    public void Init()
    {
        foreach (var t in DataManager.Instance._growTaskDatas.GetUnits().Values)
        {
            if (!growTaskInfos.ContainsKey(t.tasktype))
            {
                growTaskInfos.Add(t.tasktype, new List<int>());
            }
            growTaskInfos[t.tasktype].Add(t.id);
        }

        foreach (var t in DataManager.Instance._questDatas.GetUnits().Values)
        {
            // Quests of type 1 go to dailyTask and every other type to badgeTask.
            if (t.type == 1)
            {
                dailyTask.Add(t.id);
            }
            else
            {
                badgeTask.Add(t.id);
            }
        }
    }

    public void Clear()
    {
        growTaskInfos.Clear();
        dailyTask.Clear();
        badgeTask.Clear();
        finishiTasks.Clear();
        canGetTasks.Clear();
    }

    public void GetTaskInfos()
    {
        RequestQuestInfoList();
        RequestGrowthTaskInfo();
        RequestQuestAchInfoList();
    }

    private void RequestQuestInfoList()
    {
        CS_PacketQuestInfoReq info = new CS_PacketQuestInfoReq();
        info.id1 = PacketID.QUEST_PROTOCOL;
        info.id2 = PacketID2.QUEST_INFO;
        Client.Instance._tcpClient.Channel.Send<CS_PacketQuestInfoReq>(info);
    }

    private void RequestGrowthTaskInfo()
    {
        CS_PacketGrowTaskInfoReq info = new CS_PacketGrowTaskInfoReq();
        info.id1 = PacketID.GAME_PROTOCOL;
        info.id2 = PacketID2.GAME_GROWTASK_INFO;
        Client.Instance._tcpClient.Channel.Send<CS_PacketGrowTaskInfoReq>(info);
    }

    private void RequestQuestAchInfoList()
    {
        CS_PacketAchInfoReq info = new CS_PacketAchInfoReq();
        info.id1 = PacketID.QUEST_PROTOCOL;
        info.id2 = PacketID2.QUEST_ACH_INFO;
        Client.Instance._tcpClient.Channel.Send<CS_PacketAchInfoReq>(info);
    }

    private void onGetQuestInfoRes(MemoryStream ms)
    {
        CS_PacketQuestInfoRes info = ProtoBuf.Serializer.Deserialize<CS_PacketQuestInfoRes>(ms);
        // Done ids become finished and are no longer claimable.
        for (int i = 0; i < info.done_id.Count; i++)
        {
            var taskID = info.done_id[i];
            if (!finishiTasks.Contains(taskID))
            {
                finishiTasks.Add(taskID);
            }

            if (canGetTasks.Contains(taskID))
            {
                canGetTasks.Remove(taskID);
            }
        }

        for (int j = 0; j < info.process_info.Count; j++)
        {
            var proInfo = info.process_info[j];
            var questInfo = DataManager.Instance._questDatas.GetUnit(proInfo.id);
            // A quest becomes claimable once its reported progress reaches val1 from the quest
            // table.
            if (proInfo.process >= questInfo.val1 && !canGetTasks.Contains(questInfo.id))
            {
                canGetTasks.Add(questInfo.id);
            }
        }
    }

    private void onGetGrowthInfoRes(MemoryStream ms)
    {
        CS_PacketGrowTaskInfoRes info = ProtoBuf.Serializer.Deserialize<CS_PacketGrowTaskInfoRes>(ms);
        // Starts with every growth task type and removes each type the response reports, leaving
        // only the types the server sent nothing for.
        List<int> keys = new List<int>(growTaskInfos.Keys);
        for (int i = 0; i < info.taskid.Count; i++)
        {
            var mTaskID = info.taskid[i];
            var mtInfo = DataManager.Instance._growTaskDatas.GetUnit(mTaskID);
            if (keys.Contains(mtInfo.tasktype))
            {
                keys.Remove(mtInfo.tasktype);
            }

            // info.process is read at the same index as info.taskid.
            if (info.process[i] >= mtInfo.goal && !canGetTasks.Contains(mtInfo.id))
            {
                canGetTasks.Add(mtInfo.id);
            }

            // Walks the predecessor chain until preid is 0, marking each earlier task finished and
            // not claimable. For example, task 3 with preid 2, whose preid is 1, marks both 2 and
            // 1.
            int preid = mtInfo.preid;
            while (preid != 0)
            {
                if (!finishiTasks.Contains(preid))
                {
                    finishiTasks.Add(preid);
                }
                if (canGetTasks.Contains(preid))
                {
                    canGetTasks.Remove(preid);
                }
                preid = DataManager.Instance._growTaskDatas.GetUnit(preid).preid;
            }
        }

        // Every task of an unreported type is added as finished.
        for (int i = 0; i < keys.Count; i++)
        {
            finishiTasks.AddRange(growTaskInfos[keys[i]]);
        }
    }

    private void onGetQuestAchInfoRes(MemoryStream ms)
    {
        // Same merge as the quest-info handler, applied to the achievement response.
        CS_PacketAchInfoRes info = ProtoBuf.Serializer.Deserialize<CS_PacketAchInfoRes>(ms);
        for (int i = 0; i < info.done_id.Count; i++)
        {
            var taskID = info.done_id[i];
            if (!finishiTasks.Contains(taskID))
            {
                finishiTasks.Add(taskID);
            }

            if (canGetTasks.Contains(taskID))
            {
                canGetTasks.Remove(taskID);
            }
        }

        for (int j = 0; j < info.process_info.Count; j++)
        {
            var proInfo = info.process_info[j];
            var questInfo = DataManager.Instance._questDatas.GetUnit(proInfo.id);
            if (proInfo.process >= questInfo.val1 && !canGetTasks.Contains(questInfo.id))
            {
                canGetTasks.Add(questInfo.id);
            }
        }
    }

    /// <summary>
    /// Pushed ids become claimable; finishiTasks is not changed.
    /// </summary>
    private void onQuestNoticeRes(MemoryStream ms)
    {
        CS_PacketIntroPushRes info = ProtoBuf.Serializer.Deserialize<CS_PacketIntroPushRes>(ms);
        for (int i = 0; i < info.growtaskid.Count; i++)
        {
            var taskID = info.growtaskid[i];
            if (!canGetTasks.Contains(taskID))
            {
                canGetTasks.Add(taskID);
            }
        }

        for (int j = 0; j < info.questid.Count; j++)
        {
            var proID = info.questid[j];
            if (!canGetTasks.Contains(proID))
            {
                canGetTasks.Add(proID);
            }
        }
    }

    /// <summary>
    /// This also empties the Init groups, so until Init runs again, growth responses mark no
    /// unreported types finished.
    /// </summary>
    private void AppReset(object[] args)
    {
        Clear();
    }
}
