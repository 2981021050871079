/*
 * Uploads and deletes media files over HTTP, using addresses that the game server supplies. The
 * WebFileOperate singleton registers a reply handler when it is constructed. sendPHPUrlReq then
 * asks for an upload address and a delete address, and onphpRes stores them in addurl and delurl.
 * UpMediaFileInfo and DelMediaFileInfo copy the relevant URL when constructed and build a WWWForm
 * whose fields are masked with httpconfuse. UpMediaFileToWWW and DelMediaFileFromWWW each post a
 * form from their own GameObject, pass the outcome to a callback and then destroy themselves. An
 * info object built before the matching reply arrives holds a null url.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using XLua;
using UnityEngine;
using ProtoBuf;

/// <summary>
/// One upload request: the file to send, how it is labelled for the server, and the upfinish, upok
/// and serverres fields, which this class itself never writes.
/// </summary>
class UpMediaFileInfo
{
    public string url;
    public string filepath = null;
    public MEDIA_TYPE media_type = MEDIA_TYPE.MEDIA_PHOTO;
    public string upname;
    public string filename = null;
    public string md5 = null;
    public string date;
    public System.Object ext;
    public int hotdegree = 0;
    public GAMEMODE gamemode;

    public bool upfinish = false;
    public bool upok = false;
    public string serverres;
    public UpMediaFileToWWW upMediaFileToWWW = null;

    public UpMediaFileInfo( string _filepath,MEDIA_TYPE _media_type,string _upname,GAMEMODE _gamemode = GAMEMODE.GAMEMODE_ALL )
    {
        // The URL is copied once here, so later changes to addurl do not reach this instance.
        url = Singleton<WebFileOperate>.Instance.addurl;
        filepath = RoleData.StandFilePath(_filepath);
        media_type = _media_type;
        upname = _upname;
        gamemode = _gamemode; 
        // The file name is the text after the last "/" of the standardised path, so "a/b/c.jpg"
        // gives "c.jpg"; with no slash, filename stays null.
        int idx = filepath.LastIndexOf("/");
        if( idx != -1 )
        {
            filename = filepath.Substring(idx+1);
        }
    }

    public float progress
    { 
        get
        {
            // Reports 0 until an upload component has been attached to upMediaFileToWWW.
            if( upMediaFileToWWW != null )
            {
                return upMediaFileToWWW.GetProgress();
            }

            return 0;
        }
    }
    
    public WWWForm form
    { 
        get
        {
            // Each access to form rereads the whole file and builds a new form.
            FileStream ins = File.OpenRead(filepath);
            if( ins != null )
            {
                // Seeking to the end makes Position equal the file length, which sizes the buffer
                // before the stream is rewound and read.
                ins.Seek (0,SeekOrigin.End);
                byte[] filebyte = new byte[ins.Position];
                ins.Seek (0,SeekOrigin.Begin);
                ins.Read(filebyte,0,filebyte.Length);
                ins.Close();
                
                WWWForm form = new WWWForm();
                // Every text field except name is masked with converToRc4, and usersn is the
                // current player's ID.
                form.AddField("usersn",httpconfuse.converToRc4(RoleManager.Instance.SelfData.ID.ToString()));
                form.AddField("name",upname);
                form.AddField("type",httpconfuse.converToRc4(((int)media_type).ToString()));
                form.AddField("goals",httpconfuse.converToRc4(hotdegree.ToString()));
                form.AddField("gamemode",httpconfuse.converToRc4(((int)gamemode).ToString()));
                // All three branches attach the file under the field "upfile" with the same
                // content type.
                if( media_type == MEDIA_TYPE.MEDIA_PHOTO )
                {
                    form.AddBinaryData("upfile",filebyte,filename,"image/jpg");
                }
                else if( media_type == MEDIA_TYPE.MEDIA_KTV || media_type == MEDIA_TYPE.MEDIA_VIDEO || media_type == MEDIA_TYPE.MEDIA_DANCE )
                {
                    form.AddBinaryData("upfile",filebyte,filename,"image/jpg");
                }
                else
                {
                    form.AddBinaryData("upfile",filebyte,filename,"image/jpg");
                }

                return form;
            }

            return null;
        }
    }
};

class UpMediaFileToWWW : LuaBehaviour
{
    System.Action<System.Object,bool,string,Dictionary<string,string>> callback;
    WWW www = null;
    bool downfinish = false;
    bool showprogress = false;

    /// <summary>
    /// Each upload gets a fresh GameObject that survives scene loads, and the component is returned
    /// so the caller can poll GetProgress or call ShowProgress; the object destroys itself when the
    /// request ends.
    /// </summary>
    public static UpMediaFileToWWW UpMediaFile( string _url,WWWForm _form,System.Action<System.Object,bool,string,Dictionary<string,string>> _fun,System.Object _callparam )
    {  
        GameObject obj = new GameObject();
        UpMediaFileToWWW obj_script = obj.AddComponent<UpMediaFileToWWW>();
        obj_script.StartUpFile(_url,_form,_fun,_callparam);
        return obj_script;
    }

    public float GetProgress()
    {
        // Once the request is finished this returns 1; while it runs the value is capped at 0.99,
        // so an uploadProgress of 1.0 before isDone still reports 0.99.
        if( downfinish )
        {
            return 1;
        }
        else
        {
            if( www != null )
            {
                if( www.isDone )
                {
                    return 1;
                }
                else
                {
                    return System.Math.Min(0.99f,www.uploadProgress);
                }
            }
            else
            {
                return 0;
            }        
        } 
    }

    public void ShowProgress()
    {
        // Opens the UpFileProgress window only when none is open, and showprogress records whether
        // this instance opened it, so WorkFinish closes only a window it opened.
        showprogress = true;
        if( UIManager.GetWindow("UpFileProgress") != null )
        {
            showprogress = false;
        }

        if( showprogress )
        {
            UIManager.OpenWindow("UpFileProgress",this);
        }
    }

    // Use this for initialization
    void Awake ()
    {	
        DontDestroyOnLoad(gameObject);
    }

    void StartUpFile( string _url,WWWForm _form,System.Action<System.Object,bool,string,Dictionary<string,string>> _fun,System.Object _callparam )
    {
        callback = _fun;

        // WorkFinish is passed in place of the caller's callback, so the close-window and
        // server-notify steps run before the stored callback.
        StartCoroutine(UpFileThread(_url,_form,WorkFinish,_callparam));
    }

    void WorkFinish( System.Object a,bool b,string c,Dictionary<string,string> d )
    {
       // Arguments are the call parameter, the success flag, the response body and the response
       // headers, in that order.
       if( showprogress )
       {
            UIManager.CloseWindow("UpFileProgress",true);
       }

       // Only a successful upload sends the photos/medias update packet over TCP, and it is sent
       // before the caller's callback runs.
       if( b )
       {
            //发送通知服务器更新照片
            CS_PacketPhotosMediasUpdateReq packet = new CS_PacketPhotosMediasUpdateReq();
            packet.id1 = PacketID.GAME_PROTOCOL;
            packet.id2 = PacketID2.GAME_PHOTOS_MEDIAS_UPDATE;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
       }

       if( callback != null )
       {
            callback(a,b,c,d);
       }
    }

    IEnumerator UpFileThread( string _url,WWWForm _form,System.Action<System.Object,bool,string,Dictionary<string,string>> _fun,System.Object _callparam )
    {
       
        // Kept in a field so that GetProgress can read uploadProgress while the request is in
        // flight.
        www = new WWW(_url, _form);
        yield return www;
        if( www.error == null )
        {      
            Hashtable res = MiniJSON.jsonDecode(www.text) as Hashtable; 
            Dictionary<string,string> response_headers = new Dictionary<string,string>();
            // The headers are copied into a new dictionary, which is handed to the callback
            // together with the raw body text.
            foreach( KeyValuePair<string,string> de in www.responseHeaders )
            {
                response_headers[de.Key.ToString()] = de.Value.ToString();
            }

            _fun(_callparam,true,www.text,response_headers);
        }
        else
        {
            // On an error the callback gets false with a null body and null headers, and the error
            // is then logged.
            _fun(_callparam,false,null,null);
            Debug.LogError("err:" + www.error);
        }
        downfinish = true;
        Destroy(gameObject);
    }
}
/// <summary>
/// One delete request, identified by media type, media id and md5; it copies delurl at construction
/// and leaves upname unset.
/// </summary>
class DelMediaFileInfo
{
    public string url;
    public MEDIA_TYPE media_type;
    public string md5;
    public ulong mediaid;
    public string upname;

    public bool delfinish = false;
    public bool delok = false;
    public string serverres;
    public DelMediaFileFromWWW delMediaFileToWWW = null;

    public DelMediaFileInfo(MEDIA_TYPE _media_type,ulong _mediaid,string _md5)
    {
        url = Singleton<WebFileOperate>.Instance.delurl;
        media_type = _media_type;
        mediaid = _mediaid;
        md5 = _md5;
    }

    public WWWForm form
    { 
        get
        {
            // The form carries four masked fields and no file body.
            WWWForm form = new WWWForm();
            form.AddField("usersn",httpconfuse.converToRc4(RoleManager.Instance.SelfData.ID.ToString()));
            form.AddField("md5",httpconfuse.converToRc4(md5));
            form.AddField("mediaid",httpconfuse.converToRc4(mediaid.ToString()));
            form.AddField("type",httpconfuse.converToRc4(((int)media_type).ToString()));
            return form;
        }
    }
};

/// <summary>
/// Same lifecycle as UpMediaFileToWWW, but it shows no progress window and sends no server
/// notification after a success.
/// </summary>
class DelMediaFileFromWWW : LuaBehaviour
{
    System.Action<System.Object,bool,string,Dictionary<string,string>> callback;
    WWW www = null;
    bool downfinish = false;
    
    public static DelMediaFileFromWWW DelMediaFile( string _url,WWWForm _form,System.Action<System.Object,bool,string,Dictionary<string,string>> _fun,System.Object _callparam )
    {  
        GameObject obj = new GameObject();
        DelMediaFileFromWWW obj_script = obj.AddComponent<DelMediaFileFromWWW>();
        obj_script.StartDelFile(_url,_form,_fun,_callparam);
        return obj_script;
    }

    // Use this for initialization
    void Awake ()
    {	
        DontDestroyOnLoad(gameObject);
    }
    
    /// <summary>
    /// WorkFinish only forwards to the stored callback, so it behaves the same as passing _fun
    /// directly.
    /// </summary>
    void StartDelFile( string _url,WWWForm _form,System.Action<System.Object,bool,string,Dictionary<string,string>> _fun,System.Object _callparam )
    {
        callback = _fun;
        
        StartCoroutine(DelFileThread(_url,_form,WorkFinish,_callparam));
    }
    
    void WorkFinish( System.Object a,bool b,string c,Dictionary<string,string> d )
    {

        if( callback != null )
        {
            callback(a,b,c,d);
        }
    }
    
    IEnumerator DelFileThread( string _url,WWWForm _form,System.Action<System.Object,bool,string,Dictionary<string,string>> _fun,System.Object _callparam )
    {
        
        WWW www = new WWW(_url, _form);
        yield return www;
        // Success and failure are reported the same way as in the upload coroutine, and the
        // GameObject is destroyed afterwards in both cases.
        if( www.error == null )
        {      
            Hashtable res = MiniJSON.jsonDecode(www.text) as Hashtable;  
            Dictionary<string,string> response_headers = new Dictionary<string,string>();
            foreach( KeyValuePair<string,string> de in www.responseHeaders )
            {
                response_headers[de.Key.ToString()] = de.Value.ToString();
            }
            _fun(_callparam,true,www.text,response_headers);
        }
        else
        {
            _fun(_callparam,false,null,null);
            Debug.LogError("err:" + www.error);
        }
        downfinish = true;
        Destroy(gameObject);
    }

}

/// <summary>
/// Wraps an arbitrary object; isValible stays true until Destroy clears the reference.
/// </summary>
class WebFileOperateHandle
{
    object _handle;

    public WebFileOperateHandle(object _o)
    {
        _handle = _o;
    }

    public void Destroy()
    {
        _handle = null;
    }

    public bool isValible()
    {
        return _handle != null;
    }

    public int OnDelFile(MEDIA_INFO _media_info)
    {
        return 0;
    }

    public void OnDownFinish(int _slot)
    {

    }

    public void OnDelFinish(int _slot)
    {
    }

    public void OnUpFinish(int _slot)
    {
   
    }
};

public class WebFileOperate : Singleton<WebFileOperate>
{
    /// <summary>
    /// taskslot increments this before returning it, so the slots handed out are 1, 2, 3 and so on.
    /// </summary>
    int beginslot = 0;
    string _addurl;
    public string addurl
    {
        get
        {
            return _addurl;
        }
        private set
        {
            _addurl = value;
        }
    }
    string _delurl;
    public string delurl
    {
        get
        {
            return _delurl;
        }
        private set
        {
            _delurl = value;
        }
    }

    int taskslot
    {
        get
        {
            beginslot++;
            return beginslot;
        }
    }

    public WebFileOperate()
    {
        // Registration happens on first access to Instance, so the handler is already in place
        // before sendPHPUrlReq can send anything.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL,BELROREN.PacketID2.MEDIA_PHPSVRINFO_GET,new HandleMsgCallback(onphpRes));
    }

    //请求php服务器信息
    public void sendPHPUrlReq()
    {
        // The two requests differ only in mode, and onphpRes tells the replies apart by that mode.
        CS_PacketGetPhpSvrInfoReq packet = new CS_PacketGetPhpSvrInfoReq();
        packet.id1 = PacketID.MEDIA_PROTOCOL;
        packet.id2 = PacketID2.MEDIA_PHPSVRINFO_GET;
        packet.mode = MEDIA_MODE.MEDIA_UPLOAD;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);

        CS_PacketGetPhpSvrInfoReq packet_del = new CS_PacketGetPhpSvrInfoReq();
        packet_del.id1 = PacketID.MEDIA_PROTOCOL;
        packet_del.id2 = PacketID2.MEDIA_PHPSVRINFO_GET;
        packet_del.mode = MEDIA_MODE.MEDIA_DEL;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet_del);
    }

    void onphpRes( System.IO.MemoryStream _ms )
    {
        // The stream is rewound before protobuf deserialisation, because reading starts at the
        // current position.
        _ms.Position = 0;
        CS_PacketGetPhpSvrInfoRes packet = Serializer.Deserialize<CS_PacketGetPhpSvrInfoRes>(_ms);
        // When the error-code check fails, the reply is ignored and any earlier URL is kept.
        if( Helper.CheckServerErrorCode(packet.res) )
        {
            if( packet.mode == MEDIA_MODE.MEDIA_DEL )
            {
                // Addresses starting with "192.168" use one language-table format string and all
                // others use another; both receive ip, port and phpname as their arguments.
                if( packet.ip.StartsWith("192.168") )
                {
                    delurl = string.Format(Helper.GetLanguage(8306),packet.ip,packet.port,packet.phpname);
                }
                else
                {   
                    delurl = string.Format(Helper.GetLanguage(4338),packet.ip,packet.port,packet.phpname);
                }
            }
            if( packet.mode == MEDIA_MODE.MEDIA_UPLOAD )
            {
                if( packet.ip.StartsWith("192.168") )
                {
                    addurl = string.Format(Helper.GetLanguage(8306),packet.ip,packet.port,packet.phpname);
                }
                else
                {   
                    addurl = string.Format(Helper.GetLanguage(4338),packet.ip,packet.port,packet.phpname);
                }
            }
        }
    }
    WebFileOperateHandle GetHandle( object _t )
    {
        WebFileOperateHandle obj_script = new WebFileOperateHandle(_t);
        return obj_script;
    }

    public int OnDelFile( MEDIA_INFO _media_info )
    {
        // Allocates and returns the next slot number; no other work is done here.
        int slot = taskslot;
        return slot;
    }

    public float GetProgress( int _slot )
    {
        return 1f;
    }

    public string GetCacheName(MEDIA_INFO _url)
    {
        string fileabs = GetCacheAbsFileName(_url);
        // The cache path is the photo directory joined with the name from GetCacheAbsFileName,
        // then standardised.
        return RoleData.StandFilePath(Path.Combine(DirContainer.Instance.photo,fileabs));
    }

    public string GetCacheAbsFileName(MEDIA_INFO _url)
    {
        // The name is usersn followed by md5 and ".jpg", lowercased; for example, usersn 42 and
        // md5 "AB12" give "42ab12.jpg".
        string fileabs = string.Empty + _url.usersn + _url.md5 + ".jpg";
        fileabs = fileabs.ToLower();
        return fileabs;
    }
}
