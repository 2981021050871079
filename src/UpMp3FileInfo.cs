/*
 * Describes one music upload to the configured share URL. It is built like the image upload but
 * with type "0" and extra sender fields. The constructor stores a normalized path and the music
 * name. form reads the file on every access and returns a multipart form with the user's ID,
 * nickname, music name, icon and the file bytes, while progress reads from an attached
 * UpMediaFileToWWW.
 */
using UnityEngine;
using System;
using System.IO;
internal class UpMp3FileInfo
{
    public string url;
    public string filepath; 
    public string musicname;
    public bool upfinish;
    public bool upok;
    public string serverres;

    public UpMediaFileToWWW upMediaFileToWWW;
    public UpMp3FileInfo(string path, string mname)
    {
        url = Singleton<ClientConfigs>.Instance.shareUrl;
        filepath = RoleData.StandFilePath(path);
        musicname = mname;
    }
    public float progress
    {
        get
        {
            // Progress is zero until upMediaFileToWWW is set.
            if (upMediaFileToWWW != null)
                return upMediaFileToWWW.GetProgress();
            return 0f;
        }
    }
    public WWWForm form
    {
        get
        {
            //读取文件   
            
                FileStream fs = File.OpenRead(filepath);

                if (null != fs)
                {
                    // The buffer is sized from the end position, then the stream rewinds for a
                    // single Read of the whole file.
                    fs.Seek(0, SeekOrigin.End);
                    byte[] data = new byte[fs.Position];
                    fs.Seek(0, SeekOrigin.Begin);
                    fs.Read(data, 0, data.Length);
                    fs.Close();
                    WWWForm form = new WWWForm();

                    // The ID is read from RoleManager at the moment form is accessed, not when the
                    // object is constructed.
                    form.AddField("usersn",httpconfuse.converToRc4(RoleManager.Instance.SelfData.ID.ToString()));

                    form.AddField("name", "share");
                    form.AddField("type", httpconfuse.converToRc4("0"));
                    form.AddField("goals",httpconfuse.converToRc4("0"));
                    form.AddField("gamemode",httpconfuse.converToRc4("0"));
                    // The nickname and music name are sent as given; only the ID, flags and icon
                    // go through converToRc4.
                    form.AddField("nick", RoleManager.Instance.SelfData.Name);

                    form.AddField("musicname", musicname);
                    // The icon URL is used when it is set; otherwise the numeric HeadIcon value is
                    // sent as a string.
                    if (string.IsNullOrEmpty(RoleManager.Instance.SelfData.HeadIconUrl))
                        form.AddField("iconurl", httpconfuse.converToRc4(RoleManager.Instance.SelfData.HeadIcon.ToString()));
                    else
                        form.AddField("iconurl", httpconfuse.converToRc4(RoleManager.Instance.SelfData.HeadIconUrl.ToString()));

                    string fname = string.Empty;
                    // The name is the part after the last '/'; a path without one gives an empty
                    // name.
                    int lindex = filepath.LastIndexOf("/");
                    if (lindex != -1)
                    {
                        fname = filepath.Substring(lindex + 1);
                    }
                    form.AddBinaryData("upfile", data, fname, "image/jpg");
                    return form;
                }  
            return null;
        }
    }
}
