using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// Gets a volume reading of the microphone.
/// </summary>
public delegate void FloatCallBack(float value);

/// <summary>
/// A resource loaded asynchronously, alone or with the caller's parameter.
/// </summary>
public delegate void LoadCallback1(UnityEngine.Object obj);
public delegate void LoadCallback2(UnityEngine.Object obj, object param);

/// <summary>
/// Appends the game's log lines to a file; Debugger writes through one for the log and one for
/// the errors.
/// </summary>
public class LogWriter
{
    private StreamWriter _writer;
    private readonly object _lock = new object();

    public LogWriter(string path)
    {
        _writer = new StreamWriter(path, true);
        _writer.AutoFlush = true;
    }

    /// <summary>
    /// Unity reports logs from any thread, so lines are written one at a time.
    /// </summary>
    public void Write(string text)
    {
        lock (_lock)
        {
            if (_writer != null)
            {
                _writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text);
            }
        }
    }

    public void Close()
    {
        lock (_lock)
        {
            if (_writer != null)
            {
                _writer.Close();
                _writer = null;
            }
        }
    }
}

/// <summary>
/// Errors of code that runs before the Debugger is set up.
/// </summary>
public static class CDebug
{
    public static void LogError(object message)
    {
        Debug.LogError(message);
    }
}

/// <summary>
/// State shared across windows for the whole run.
/// </summary>
public class Globals
{
    private static Globals _instance = new Globals();

    public static Globals Instance
    {
        get { return _instance; }
    }

    /// <summary>
    /// Set while the player picks a song for a KTV album, so the result window asks for the
    /// album again once the game ends.
    /// </summary>
    public bool _choosingAlbum;
}

/// <summary>
/// Downloads players' head pictures into the head icon folder, one download per picture at a time.
/// </summary>
public class DownHeadIconHelper : MonoBehaviour
{
    private static DownHeadIconHelper _instance;
    // The callers waiting on each picture being downloaded, by its md5.
    private Dictionary<string, Action<bool, Texture>> _downloading = new Dictionary<string, Action<bool, Texture>>();

    public static DownHeadIconHelper getInstance()
    {
        if (_instance == null)
        {
            GameObject go = new GameObject("DownHeadIconHelper");
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<DownHeadIconHelper>();
        }
        return _instance;
    }

    /// <summary>
    /// Saves the picture at url as its md5 name; the callback gets whether it worked and the picture.
    /// </summary>
    public void DownFile(string url, string md5, UITexture texture, Action<bool, Texture> callback)
    {
        if (_downloading.ContainsKey(md5))
        {
            _downloading[md5] += callback;
            return;
        }
        _downloading.Add(md5, callback);
        StartCoroutine(Download(url, md5));
    }

    IEnumerator Download(string url, string md5)
    {
        WWW www = new WWW(url);
        yield return www;
        Action<bool, Texture> callback = _downloading[md5];
        _downloading.Remove(md5);
        bool ok = string.IsNullOrEmpty(www.error) && www.bytes != null && www.bytes.Length > 0;
        Texture tex = null;
        if (ok)
        {
            string path = RoleData.StandFilePath(Path.Combine(RoleData.GetHeadIconFolder(), md5 + ".jpg"));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, www.bytes);
            tex = www.texture;
        }
        if (callback != null)
        {
            callback(ok, tex);
        }
    }
}

/// <summary>
/// Red packets of the wedding room: the ones sent in it and the player's own send.
/// _hongbaostep is 1 while a send waits for its answer.
/// </summary>
public class HongBaoMgr : Singleton<HongBaoMgr>
{
    public int _hongbaostep;
    private List<HongbaoInfo> _hongbaos = new List<HongbaoInfo>();
    private int _seenNum;

    public HongBaoMgr()
    {
        var dispatcher = Singleton<Client>.Instance._tcpClient.Dispatcher;
        dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_INFO, OnHongBaoInfoRes);
        dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, OnHongBaoSendRes);
    }

    public void HongBaoInfoReq()
    {
        CS_PacketHongbaoInfoReq req = new CS_PacketHongbaoInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_HONGBAO_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void HongBaoSendReq(int mcash, int cnt)
    {
        CS_PacketHongbaoSendReq req = new CS_PacketHongbaoSendReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_HONGBAO_SEND;
        req.mcash = mcash;
        req.cnt = cnt;
        _hongbaostep = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Grabs a red packet of the room; the answer (SOCIAL_COUPLE_HONGBAO) is the room's.
    /// </summary>
    public void HongBaoGetReq(int id)
    {
        CS_PacketHongbaoGetReq req = new CS_PacketHongbaoGetReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_HONGBAO;
        req.id = id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Red packets sent since the player last looked at the list.
    /// </summary>
    public int GetNewHongBaoNum()
    {
        return _hongbaos.Count - _seenNum;
    }

    public List<HongbaoInfo> GetHongBaos()
    {
        _seenNum = _hongbaos.Count;
        return _hongbaos;
    }

    void OnHongBaoInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketHongbaoInfoRes res = Serializer.Deserialize<CS_PacketHongbaoInfoRes>(ms);
        _hongbaos = res.hongbao;
        if (_seenNum > _hongbaos.Count)
            _seenNum = 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_HongBao, MsgAction.MA_Refresh);
    }

    void OnHongBaoSendRes(MemoryStream ms)
    {
        _hongbaostep = 0;
    }
}

/// <summary>
/// The Google Play expansion file (OBB) the resources may come in; only an Android install from
/// Google Play has one, and none is shipped here.
/// </summary>
public static class GoogleObbPath
{
    public static string GetMainObbPath()
    {
        return null;
    }
}
