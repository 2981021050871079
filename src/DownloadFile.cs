/*
 * Holds one download's URL, save path, size, checksum and uncompress flag; constructing it also
 * creates the local save folder.
 */
using System.IO;

public class DownloadFile
{
    public string _url;

    public string _saveName;

    public int _size;

    public string _savePath;

    public bool _uncompress;

    public uint _crc;

    public DownloadFile(string url, string name, int size, string savePath, uint crc = 0u, bool uncompress = false, string saveName = null)
    {
        this._url = url + name;
        this._saveName = (string.IsNullOrEmpty(saveName) ? name : saveName);
        this._size = size;
        this._savePath = savePath + this._saveName;
        this._uncompress = uncompress;
        this._crc = crc;
        // The folder is everything before the last slash, so "data/" plus "a.bin" gives "data"; a
        // save path with no slash makes Substring throw.
        string text = this._savePath.Substring(0, this._savePath.LastIndexOf("/"));
        if (!Directory.Exists(text))
        {
            Directory.CreateDirectory(text);
        }
    }
}
