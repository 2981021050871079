/*
 * Handles the player's own media on the server and the playing of replays. Uploads and deletions
 * run as web requests whose completion callbacks mark the shared info object as done and raise
 * FileUpFinish or FileDelFinish. Uploads in progress are held in upFileList keyed by md5, so the
 * same file is not sent twice. The PlayRecord overloads first leave any current room once the
 * player confirms, then either play a local replay file directly or download it, and store the
 * media being played in the playRecord fields. A reset message clears the upload list and both
 * events.
 */
using UnityEngine;
using BELROREN;
using System;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// 
/// 管理自己和服务器的家园数据交互
/// </summary>
class MuseumMgr : Singleton<MuseumMgr>
{
    public Action<UpMediaFileInfo> FileUpFinish;
    public Action<DelMediaFileInfo> FileDelFinish;
    private Dictionary<string, UpMediaFileInfo> upFileList = new Dictionary<string, UpMediaFileInfo>();//上传列表
    public ulong playRecordMediaID;//回放媒体id
    public MEDIA_TYPE playRecordMediaType;//回放类型
    public MEDIA_INFO playRecordMediaInfo = null;//要回放媒体信息

    //初始化
    public MuseumMgr()
    {
        // Registered before AppReset runs once, so the same reset path serves both construction
        // and later app resets.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        AppReset(null);
    }
    void AppReset(System.Object[] a)
    {
        // A new dictionary is built rather than cleared, and both events lose every subscriber, so
        // listeners must subscribe again after a reset.
        upFileList = new Dictionary<string, UpMediaFileInfo>();
        FileUpFinish = null;
        FileDelFinish = null;
    }
    #region 媒体上下传
    public Dictionary<string, UpMediaFileInfo> upfile { get { return upFileList; } }
    /// <summary>
    /// 删除我的空间文件
    /// </summary>
    /// <param name="_myinfo"></param>
    /// <returns>是否已经删除</returns>
    public bool DelMineFile(MyMedia_Info _myinfo)
    {
        if(_myinfo.media_info == null)
        {
            if (FileDelFinish != null)
            {
                DelMediaFileInfo a = new DelMediaFileInfo(_myinfo.type, (ulong)(_myinfo.media_info == null ? 0 : _myinfo.media_info.mediaid), _myinfo.md5);
                a.delfinish = true;
                a.delok = true;
                a.upname = _myinfo.upname;
                FileDelFinish(a);
            }
            return false;
        }
        
        DelMediaFileInfo dmfi = new DelMediaFileInfo(_myinfo.type, _myinfo.media_info.mediaid, _myinfo.md5);
        dmfi.upname = _myinfo.upname;
        // The info object is passed as the callback state so that MineFileDelFinish can fill it
        // in.
        dmfi.delMediaFileToWWW = DelMediaFileFromWWW.DelMediaFile(dmfi.url, dmfi.form, MineFileDelFinish, dmfi);
        return false;
    }
    void MineFileDelFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        DelMediaFileInfo dmfi = _o as DelMediaFileInfo;
        if (dmfi != null)
        {
            dmfi.delfinish = true;
            dmfi.delok = _ok;
            dmfi.serverres = _serverres;

            if (FileDelFinish != null)
            {
                FileDelFinish(dmfi);
            }
        }
    }
    /// <summary>
    /// 上传我的空间文件
    /// </summary>
    /// <param name="_myinfo">媒体信息</param>
    public bool UpMineFile(MyMedia_Info _myinfo)
    {
        if(_myinfo.localRecord != null && _myinfo.media_info == null)
        {
            if (upFileList.ContainsKey(_myinfo.md5))
            {//已添加上传列表
                return true;
            }
            UpMediaFileInfo umfi = new UpMediaFileInfo(_myinfo.localRecord.filepath, _myinfo.localRecord.type, _myinfo.localRecord.upname, _myinfo.gamemode);
            umfi.md5 = _myinfo.md5;
            umfi.hotdegree = _myinfo.goals;
            umfi.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(umfi.url, umfi.form, MineFileUpFinish, umfi);
            // The ContainsKey check above keeps this Add from throwing on a repeated md5.
            upFileList.Add(umfi.md5, umfi);
            umfi.upMediaFileToWWW.ShowProgress();
        }
        return false;
    }
    void MineFileUpFinish(object _o, bool _ok, string _serverres, Dictionary<string, string> _ext)
    {
        UpMediaFileInfo umfi = _o as UpMediaFileInfo;
        if (umfi != null)
        {
            umfi.upfinish = true;
            umfi.upok = _ok;
            umfi.serverres = _serverres;
            umfi.date = Singleton<Client>.Instance.ServerTime.ToString();
            // The event fires before the entry is removed, so handlers can still find it with
            // GetUpMediaFileInfo.
            if (FileUpFinish != null)
            {
                FileUpFinish(umfi);
            }
            if (upFileList.ContainsKey(umfi.md5))
            {
                upFileList.Remove(umfi.md5);
            }
        }
    }

    public void ClearMineWebData()
    {
        // Keys are gathered first because removing from a Dictionary while enumerating it throws
        // InvalidOperationException.
        List<string> delupid = new List<string>();
        foreach (UpMediaFileInfo umfi in upFileList.Values)
        {
            if (umfi.upfinish)
            {
                delupid.Add(umfi.md5);
            }
        }
        foreach (string md5 in delupid)
        {
            upFileList.Remove(md5);
        }
    }
    #endregion
    /// <summary>
    /// 获取上传媒体信息
    /// </summary>
    /// <param name="_md5"></param>
    /// <returns></returns>
    public UpMediaFileInfo GetUpMediaFileInfo(string _md5)
    {
        if (upFileList.ContainsKey(_md5))
        {
            return upFileList[_md5];
        }
        return null;
    }
    // 请求下载文件 开始使用这个文件下载
    public DownloadFile getMuseumDownFile(MEDIA_INFO _info)
    {
        string savePath = Singleton<DirContainer>.Instance.museum;
        if (false ==Directory.Exists(savePath))
        {
            RoleData.CreateDirectory(savePath + "/");
        }
        // date is parsed as whole seconds added to the start of 1970, and UInt64.Parse throws on a
        // non-numeric value. The file name is the 14-digit yyyyMMddHHmmss stamp followed by usersn
        // and .replay.
        DateTime dt1970 = new DateTime(1970, 1, 1);
        DateTime _dt = dt1970.AddSeconds(UInt64.Parse(_info.date));
        string _dtstr = String.Format("{0:yyyyMMddHHmmss}", _dt);
        string _fileName = _dtstr + _info.usersn.ToString() + ".replay";
        DownloadFile df = new DownloadFile(_info.url, string.Empty, 1, RoleData.StandFilePath(savePath + "/"), 0, false, _fileName);;
        return df;
    }

    /// <summary>
    /// Skips the replay if one is already running when the download callback fires.
    /// </summary>
    void DelayPlayRecord(string _path)
    {//延迟播放
        if (GameRecordManager.Instance.IsReplay)
        {
            return;
        }
        GameRecordManager.Instance.ReplayGame(_path);
    }

    //也许需要清除等待房间信息缓存
    void ClearWaitRoomStack()
    {
        UIManager.RemoveOpenHistroy("WeddingWaitingWindow");
        UIManager.RemoveOpenHistroy("DanceWaitingWindow");
        UIManager.RemoveOpenHistroy("SingWattingWindow");
    }

    /// <summary>
    /// Replays a server media item. If a room is open, the player is asked first; on yes the room
    /// is left, the scene changes to Community and this method is called again with the same info.
    /// </summary>
    public void PlayRecord(MEDIA_INFO _info)
    {
        if (GameRecordManager.Instance.IsReplay)
        {
            return;
        }
        if (Room.CurrentRoom != null)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2490), new OnBoolChange(delegate(bool a) {
                if(a)
                {
                    Room.LeaveRoomReq(delegate()
                    {
                        SceneManager.Instance.ChangeScene("Community", ClearWaitRoomStack, 1);
                        this.PlayRecord(_info);
                    });                                        
                }
            }));
            
            return;
        }
        playRecordMediaID = _info.mediaid;
        playRecordMediaType = _info.type;
        playRecordMediaInfo = _info;
        // Only media from another user sends the play evaluation packet; the player's own media
        // sends none.
        if (_info.usersn != RoleManager.Instance.SelfData.ID)
        {//如果不是自己的话
            CS_PacketEvaluateMediaReq epmr = new CS_PacketEvaluateMediaReq();
            epmr.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
            epmr.id2 = BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE;
            epmr.type = EVALUATE_TYPE.EVALUATE_PLAY;
            epmr.mediaid = _info.mediaid;
            epmr.media_type = _info.type;
            epmr.time = 0;
            Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketEvaluateMediaReq>(epmr);
        }
        //这个时候再去 请求下载
        DownloadFile df = getMuseumDownFile(_info);
        // An existing replay file skips the download window entirely.
        if (File.Exists(df._savePath + df._saveName))
        {
            GameRecordManager.Instance.ReplayGame(df._savePath);
            return;
        }
        //下载歌曲
        if (_info.type == BELROREN.MEDIA_TYPE.MEDIA_KTV)
        {
            // KTV replays also need their song; a song id of 0 means no match was found, so a tip
            // is shown and nothing plays.
            int songID = MusicManager.Instance.GetMusicIdByTypeAndSongName(_info.type, _info.name);
            if (songID == 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9093), 0.5f, null);
                return;
            }
            UIManager.OpenWindow("SongDownTip", songID, df, new VoidCallBack(delegate()
            {
                DelayPlayRecord(df._savePath);
            }));
        }
        else
        {
            UIManager.OpenWindow("SongDownTip", df, new VoidCallBack(delegate()
            {
                DelayPlayRecord(df._savePath);
            }));
        }
    }

    /// <summary>
    /// 播放本地存储的回放 _info名字必须与本地存储回放一致
    /// </summary>
    /// <param name="_info"></param>
    public void PlayRecord(MyMedia_Info _info)
    {
        if (GameRecordManager.Instance.IsReplay)
        {
            return;
        }
        if (Room.CurrentRoom != null)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2490), new OnBoolChange(delegate(bool a)
            {
                if (a)
                {
                    Room.LeaveRoomReq(delegate()
                    {
                        SceneManager.Instance.ChangeScene("Community", ClearWaitRoomStack, 1);
                        PlayRecord(_info);
                    });
                }
            }));

            return;
        }
        // playRecordMediaID stays 0 when the record has no media_info.
        playRecordMediaID = 0;
        playRecordMediaType = _info.type;
        playRecordMediaInfo = _info.media_info;
        if (_info.media_info != null)
        {
            playRecordMediaID = _info.media_info.mediaid;
        }
        if (_info.localRecord != null && File.Exists(_info.localRecord.filepath))//如果本地媒体存在
        {
            //评分只有网络上回放才能   本地媒体不需要评分
            GameRecordManager.Instance.ReplayGame(_info.localRecord.filepath);
            return;
        }
        // Without a local file, falls back to the server overload, which also sends the evaluation
        // packet for other users' media.
        if (_info.media_info != null)
        {
            PlayRecord(_info.media_info);
        }
        else
        {
            Debugger.LogError(Helper.GetLanguage(4073));
        }
    }

    public void PlayDanceMovie(DanceMovieConfigCell.GameType gametype)
    {
        playRecordMediaID = 0;
        playRecordMediaType = BELROREN.MEDIA_TYPE.MEDIA_HEADICON; //随便一个不重要的,只要不是list界面,这个是List界面时会拉一些其他数据,会收到请求数据时引发错误
        playRecordMediaInfo = null;
        // IsPlaying is set before the file check and set back to false when the file is missing.
        DanceMovieMgr.Instance.IsPlaying = true;
        if (!File.Exists(DanceMovieMgr.Instance.getSavePath()))
        {
            DanceMovieMgr.Instance.IsPlaying = false;
            return;
        }
        GameRecordManager.Instance.ReplayGame(DanceMovieMgr.Instance.getSavePath());
    }

    public void Clear()
    {
    }
}
