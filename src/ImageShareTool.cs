/*
 * Uploads a local image file through UpMediaFileToWWW and hands the returned URL to a caller.
 * getInstance lazily creates a GameObject holding one shared component. StartWork stores the path
 * and callback, then pushfile2www starts the upload with MineFileUpFinish as its completion
 * handler. That handler routes to WorkFinish or WorkFail, and both destroy the host GameObject, so
 * the next getInstance builds a fresh one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;


public class ImageShareTool : LuaBehaviour
{
    private static ImageShareTool Ins;
    private string _filepath;
    private Action<string> _callback;

    public static ImageShareTool getInstance()
    {
        // Equals(null) also catches a component whose GameObject was destroyed, because Unity's
        // overridden equality treats destroyed objects as null.
        if(Ins == null || Ins.Equals(null))
        {
            GameObject obj = new GameObject();
            obj.name = "ImageShareTool";
            Ins = obj.AddComponent<ImageShareTool>();
        }
        return Ins;
    }

    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    public void StartWork(string filepath,Action<string> callback)
    {
        // A missing file returns without calling the callback or showing a tip.
        if (System.IO.File.Exists(filepath) == false)
        {
            return;
        }
        _filepath = filepath;
        _callback = callback;


        pushfile2www();
    }

    void pushfile2www()
    {
        var fileinfo = new UpImageFileInfo(_filepath);
        fileinfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(
             fileinfo.url, fileinfo.form, MineFileUpFinish, fileinfo);
    }

    void MineFileUpFinish(object o, bool ok, string serverres, Dictionary<string, string> ext)
    {
        var fileInfo = o as UpImageFileInfo; ;
        if (ok)
        {
            
            string txt = string.Empty;
            if (ext != null && ext.TryGetValue("url", out txt))
            {

            }
            // A successful upload whose ext has no non-empty "url" entry is still treated as
            // failure, with "1002" shown as the tip.
            if (string.IsNullOrEmpty(txt))
            {
                WorkFail("1002");
                return;
            }

            WorkFinish(txt);
        }
        else
        {
            WorkFail(serverres);
        }
    }

    void WorkFinish(string url)
    {
        GameObject.Destroy(gameObject);
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_WeiBo, MsgAction.MA_Num, 100, true);
        _callback(url);
    }

    void WorkFail(string reson)
    {
        TopUI.Instance.ShowTip(reson, 0.5f);
        GameObject.Destroy(gameObject);
    }

}
