using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class GMGetUnreadData : GMDataBase
{
    public List<GMUnreadData> unreadDatas;

    public GMGetUnreadData(string str) : base(str)
    {
        unreadDatas = new List<GMUnreadData>();
    }

    public override void Parse(Hashtable json)
    {
        if (json.ContainsKey("data"))
        {
            var data = json["data"] as ArrayList;
            for (int i = 0; i < data.Count; i++)
            {
                var element = data[i] as Hashtable;
                var unread = new GMUnreadData(element);
                unreadDatas.Add(unread);
            }
        }
    }

    public struct GMUnreadData
    {
        public long id;
        public string uid;
        public long parent_id;
        public string content;
        public string reply_time;
        public string submit_time;

        public GMUnreadData(Hashtable json)
        {
            id = (long)(double)json["id"];
            uid = json.ContainsKey("uid") ? (string)json["uid"] : string.Empty;
            parent_id = (long)(double)json["parent_id"];
            content = (string)json["content"];
            reply_time = (string)json["reply_time"];
            submit_time = (string)json["submit_time"];
        }
    }
}

public class GMUpdateReplyRead : GMDataBase
{
    public int count;
    public GMUpdateReplyRead(string str) : base(str)
    {
    }

    public override void Parse(Hashtable json)
    {
        if (json.ContainsKey("data"))
        {
            var data = json["data"] as Hashtable;
            count = (int)(double)data["count"];
        }
        else
        {
            count = 0;
        }
    }
}

public class GMReplyQuality : GMDataBase
{
    public GMReplyQuality(string str) : base(str)
    {
    }
}

public class GMSubmitImage : GMDataBase
{
    public GMSubmitImage(string str) : base(str)
    {
    }
}

public class GMGetType : GMDataBase
{
    public List<GMTypeData> typeList;
    public GMGetType(string str) : base(str)
    {
        typeList = new List<GMTypeData>();
    }

    public override void Parse(Hashtable json)
    {
        var data = json["data"] as ArrayList;
        for (int i = 0; i < data.Count; i++)
        {
            var element = data[i] as Hashtable;
            var type = new GMTypeData(element);
            typeList.Add(type);
        }
    }

    public struct GMTypeData
    {
        public int id;
        public string name;
        public string description;

        public GMTypeData(Hashtable json)
        {
            id = (int)(double)json["id"];
            name = (string)json["name"];
            description = json.ContainsKey("description") ? (string)json["description"] : string.Empty;
        }
    }
}

public class GMSubmitRecord : GMDataBase
{
    public int record_id;
    public GMSubmitRecord(string str) : base(str)
    {
    }

    public override void Parse(Hashtable json)
    {
        record_id = (int)(double)json["record_id"];
    }
}

public class GMGetRecordHistory : GMDataBase
{
    // Made before the base constructor, which parses into it.
    public List<GMRecordHistory> recordHistorys = new List<GMRecordHistory>();

    public GMGetRecordHistory(string str) : base(str)
    {
    }

    public override void Parse(Hashtable json)
    {
        var data = json["data"] as ArrayList;
        for (int i = 0; i < data.Count; i++)
        {
            var element = data[i] as Hashtable;
            var history = new GMRecordHistory(element);
            recordHistorys.Add(history);
        }
    }

    public struct GMRecordHistory
    {
        public int id;
        public string content;
        public string uid;
        public string feedback_type_value;
        public int type;
        public string submit_time;
        public string tel;
        public string email;
        public bool reply_state;
        public int parent_id;
        public int times;

        public List<GMReplyInfo> reply_infos;

        public GMRecordHistory(Hashtable json)
        {
            id = (int)(double)json["id"];
            content = (string)json["content"];
            uid = json.ContainsKey("uid") ? (string)json["uid"] : string.Empty;
            feedback_type_value = (string)json["feedback_type_value"];
            type = (int)(double)json["type"];
            submit_time = (string)json["submit_time"];
            tel = json.ContainsKey("tel") ? (string)json["tel"] : string.Empty;
            email = json.ContainsKey("email") ? (string)json["email"] : string.Empty;
            reply_state = (bool)json["reply_state"];
            parent_id = (int)(double)json["parent_id"];
            times = (int)(double)json["times"];

            reply_infos = new List<GMReplyInfo>();
            if (json.ContainsKey("feedback_reply_info"))
            {
                var replyInfos = json["feedback_reply_info"] as ArrayList;
                if (replyInfos != null)
                {
                    for (int i = 0; i < replyInfos.Count; i++)
                    {
                        reply_infos.Add(new GMReplyInfo(replyInfos[i] as Hashtable));
                    }
                }
            }
        }
    }
}

public class GMGetUserRecords : GMDataBase
{
    public int total;
    public int recrod_id;
    // Made before the base constructor, which parses into it.
    public List<GMUserRecord> userRecordList = new List<GMUserRecord>();

    public GMGetUserRecords(string str) : base(str)
    {
    }

    public override void Parse(Hashtable json)
    {
        total = (int)(double)json["total"];
        recrod_id = (int)(double)json["record_id"];

        var data = json["data"] as ArrayList;
        for (int i = 0; i < data.Count; i++)
        {
            var element = data[i] as Hashtable;
            userRecordList.Add(new GMUserRecord(element));
        }
    }

    public struct GMUserRecord
    {
        public int id;
        public string content;
        public string uid;
        public string submitTime;
        public bool reply_state;
        public int parent_id;
        public int times;
        public string img_url;

        public List<GMReplyInfo> reply_infos;

        public GMUserRecord(Hashtable json)
        {
            id = (int)(double)json["id"];
            content = (string)json["content"];
            uid = json.ContainsKey("uid") ? (string)json["uid"] : string.Empty;
            submitTime = (string)json["submitTime"];
            reply_state = (bool)json["reply_state"];
            parent_id = (int)(double)json["parent_id"];
            times = (int)(double)json["times"];
            img_url = (string)json["img_url"];

            reply_infos = new List<GMReplyInfo>();
            if (json.ContainsKey("feedback_reply_info"))
            {
                var replyInfos = json["feedback_reply_info"] as ArrayList;
                if (replyInfos != null)
                {
                    for (int i = 0; i < replyInfos.Count; i++)
                    {
                        reply_infos.Add(new GMReplyInfo(replyInfos[i] as Hashtable));
                    }
                }
            }
        }
    }
}
