/*
 * Keeps a folder under a byte budget by deleting its least recently accessed files after a file is
 * saved there. The file just saved is never a deletion candidate.
 */
using System;
using System.Collections.Generic;
using System.IO;

public class DirectorySizeMgr
{
    private string folder;
    /// <summary>
    /// The budget is in bytes and is compared against the sum of FileInfo.Length. The constructor
    /// always overwrites this default.
    /// </summary>
    private long maxsize = 10;

    public DirectorySizeMgr(string _folder, long _maxsize)
    {
        folder = _folder;
        maxsize = _maxsize;
    }

    public static void LimitPhotosDir(string filename)
    {
    }

    public void SaveAFile(string _path)
    {
        FileStateUpdate(_path, false);
    }

    private void FileStateUpdate(string _path, bool _read)
    {
        try
        {
            if (!Directory.Exists(folder)) return;
            DirectoryInfo dir = new DirectoryInfo(folder);
            List<FileInfo> fis = new List<FileInfo>();
            long alldirsize = 0;
            foreach (FileInfo n in dir.GetFiles())
            {
                // When _read is true, the candidate list stays empty, so the sizes are still
                // summed but nothing can be deleted.
                if (!_read && RoleData.StandFilePath(n.FullName) != RoleData.StandFilePath(_path))
                    fis.Add(n);
                alldirsize += n.Length;
            }
            if (alldirsize < maxsize) return;
            fis.Sort((a, b) =>
            {
                var fa = a.LastAccessTime;
                var fb = b.LastAccessTime;
                if (fa < fb) return -1;
                else if (fa == fb) return 0;
                else return 1;
            });
            // Files are deleted oldest access first. For example, a budget of 100 with files of 60
            // and 50 bytes plus a new 40-byte file totals 150; deleting the 60-byte file, if it is
            // the oldest, leaves 90 and stops the loop.
            while (fis.Count > 0 && alldirsize > maxsize)
            {
                alldirsize -= fis[0].Length;
                File.Delete(fis[0].FullName);
                fis.RemoveAt(0);
            }
        }
        catch (Exception e)
        {
            Debugger.LogError(_read);
            Debugger.LogError(_path);
            Debugger.LogError(e);
        }
    }
}
