/*
 * Starts a batch download on a new GameObject that hosts a WedDownloads component, or finishes at
 * once when there is nothing to fetch.
 */
using UnityEngine;

public class tResourceDownloader
{
    private static int flag = 0;

    public static WedDownloads DowloadFiles(DownloadFile[] files, Common.ParamCallBack onFinish, Common.ParamCallBack onProgress = null, Common.ParamCallBack onSingleFinish = null, params object[] tempParams)
    {
        if (files == null || files.Length == 0)
        {
            onFinish(tempParams);
            return null;
        }
        GameObject gameObject = new GameObject("ResourceDownloader" + flag);
        WedDownloads wedDownloads = gameObject.AddComponent<WedDownloads>();
        // flag++ passes the current count as the batch id, matching the object's name, and then
        // advances it for the next batch.
        wedDownloads.DownloadFiles(flag++, files, onFinish, onProgress, onSingleFinish, tempParams);
        return wedDownloads;
    }
}
