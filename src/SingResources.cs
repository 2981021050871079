/*
 * Caches song files under persistentDataPath/SingSongs. NeedDownloadFiles lists the files missing
 * there. LoadAsync either loads a cached file now or downloads it first, and LoadCallBack then
 * resumes with the same file name, callback and type. Only the part after the last '/' is used, so
 * paths that share a file name share one cached file.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;

public class SingResources {
    public static string SingPath = Application.persistentDataPath + "/SingSongs/";

    public static List<DownloadFile> NeedDownloadFiles(List<string> files) {
        var downloads = new List<DownloadFile>();
        for (int i = 0; i < files.Count; ++i) {
            // With no '/' in the path, LastIndexOf gives -1, so the whole string is taken.
            var filename = files[i].Substring(files[i].LastIndexOf('/') + 1);
            if (!File.Exists(SingPath + filename)) {
                var file = new DownloadFile(Singleton<ClientConfigs>.Instance.singSongUrl, filename, 100, SingPath);
                downloads.Add(file);
            }
        }
        return downloads;
    }

    public static void LoadAsync<T>(string file, Common.ParamCallBack callBack) {
        var filename = file.Substring(file.LastIndexOf('/') + 1);
        if (!File.Exists(SingPath + filename)) {
            Debugger.LogError(filename);
            var down = new DownloadFile(Singleton<ClientConfigs>.Instance.singSongUrl, filename, 100, SingPath);
            // LoadCallBack reads the file name, callback and type back by position, in the order
            // passed here.
            tResourceDownloader.DowloadFiles(new DownloadFile[] { down }, LoadCallBack, null, null, filename, callBack, typeof(T));
        } else {
            // For any T other than AudioClip or string, the callback is never called.
            if (typeof(T) == typeof(AudioClip)) {
                Game.Instance.StartCoroutine(LoadMusic(filename, callBack));
            } else if(typeof(T) == typeof(string)) {
                var middleConfig = File.ReadAllText(SingPath + filename);
                callBack(middleConfig);
            }
        }
    }

    private static void LoadCallBack(object obj) {
        var datas = obj as object[];
        var file = (string)datas[0];
        var callBack = datas[1] as Common.ParamCallBack;
        var type = datas[2] as System.Type;
        if (type == typeof(AudioClip)) {
            Game.Instance.StartCoroutine(LoadMusic(file, callBack));
        } else if (type == typeof(string)) {
            var middleConfig = File.ReadAllText(SingPath + file);
            callBack(middleConfig);
        }
    }

    private static IEnumerator LoadMusic(string file, Common.ParamCallBack callBack) {
        var www = new WWW("file://" + SingPath + file);
        yield return www;
        var audioClip = www.audioClip;
        callBack(audioClip);
    }
}
