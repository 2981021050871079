/*
 * Describes one image upload to the configured share URL. The constructor stores a path normalized
 * by RoleData.StandFilePath, and form reads that whole file into a multipart form with the user's
 * ID and fixed flag fields. progress reports from an attached UpMediaFileToWWW. The upfinish, upok
 * and serverres fields are only declared here.
 */
using UnityEngine;
using System;
using System.IO;

//直接分享图片
internal class UpImageFileInfo
{
    public string url;
    public string filepath;
    public bool upfinish;
    public bool upok;
    public string serverres;
    public UpMediaFileToWWW upMediaFileToWWW;
    public UpImageFileInfo(string path)
    {
        url = Singleton<ClientConfigs>.Instance.shareUrl;
        filepath = RoleData.StandFilePath(path);
    }
    public float progress
    {
        get
        {
            // Progress reads 0 until an uploader is attached.
            if (upMediaFileToWWW != null)
                return upMediaFileToWWW.GetProgress();
            return 0f;
        }
    }
    public WWWForm form
    {
        // Each access rereads the file from disk and builds a new form.
        get
        {
            //读取文件   
            FileStream fs = File.OpenRead(filepath);

            if (null != fs)
            {
                // Seeking to the end gives the file length for the buffer, then the stream rewinds
                // so one Read fills it.
                fs.Seek(0, SeekOrigin.End);
                byte[] data = new byte[fs.Position];
                fs.Seek(0, SeekOrigin.Begin);
                fs.Read(data, 0, data.Length);
                fs.Close();
                WWWForm form = new WWWForm();

                // The user ID and numeric flags pass through httpconfuse.converToRc4, while name
                // stays plain text.
                form.AddField("usersn", httpconfuse.converToRc4(RoleManager.Instance.SelfData.ID.ToString()));
                form.AddField("name", "share");
                form.AddField("type",httpconfuse.converToRc4("1"));  //直接发送图片
                form.AddField("goals", httpconfuse.converToRc4("0"));
                form.AddField("gamemode",httpconfuse.converToRc4("0"));
                
                string fname = string.Empty;
                // The file name is the text after the last '/': "a/b/c.jpg" gives "c.jpg", and a
                // path with no '/' sends an empty name.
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
