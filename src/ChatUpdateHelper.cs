using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Gives a window root a per-frame driver for its lists: the callbacks attached through it run
/// on every frame while the root lives.
/// </summary>
public class ChatUpdateHelper : MonoBehaviour, ChatInfo.ChatWindowUpdate
{
    private ChatInfo.UpdateHelp _updateHelp = new ChatInfo.UpdateHelp();

    /// <summary>
    /// The helper of this root, added on first use.
    /// </summary>
    public static ChatInfo.ChatWindowUpdate GetInstance(GameObject _root)
    {
        ChatUpdateHelper helper = _root.GetComponent<ChatUpdateHelper>();
        if (helper == null)
        {
            helper = _root.AddComponent<ChatUpdateHelper>();
        }
        return helper;
    }

    void Update()
    {
        _updateHelp.OnUpdate(Time.deltaTime);
    }

    void OnDestroy()
    {
        _updateHelp.Destroy();
    }

    public void AttachUpdate(MethodCallback2 _f)
    {
        _updateHelp.AttachUpdate(_f);
    }

    public void DettachUpdate(MethodCallback2 _f)
    {
        _updateHelp.DettachUpdate(_f);
    }
}

namespace TableView
{
    /// <summary>
    /// One row of a TableScrollView: its object, the slot it shows now and the list's extra
    /// parameters. Rows are pooled, so update rewrites everything a row shows.
    /// </summary>
    public class ElementBase
    {
        public GameObject root;
        protected int _slot;
        public object[] extParam;

        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        public virtual void setObject(GameObject _o)
        {
            root = _o;
        }

        public void setShow(bool _show)
        {
            if (!_show)
            {
                reset();
            }
            root.SetActive(_show);
        }

        public virtual void reset()
        {
        }

        /// <summary>
        /// A plain row is filled by the list's first parameter, an Action given the row (as GuildWindow's
        /// setData passes it); rows of their own class override this.
        /// </summary>
        public virtual void update()
        {
            System.Action<ElementBase> fill = extParam.Length > 0 ? extParam[0] as System.Action<ElementBase> : null;
            if (fill != null)
            {
                fill(this);
            }
        }
    }
}

/// <summary>
/// Keeps the pictures loaded from the device (players' head pictures) and the built-in head
/// icons, so a list shows each one from memory; windows with many heads clean it on close.
/// </summary>
public class LocalTextureCache
{
    private Dictionary<string, Texture> _images = new Dictionary<string, Texture>();
    private Dictionary<int, Texture> _defaultIcons = new Dictionary<int, Texture>();

    /// <summary>
    /// The picture in the file at path, or null when the file is missing.
    /// </summary>
    public Texture LoadLocalImage(string path, string md5)
    {
        Texture tex;
        string key = path + md5;
        if (_images.TryGetValue(key, out tex))
        {
            return tex;
        }
        if (!File.Exists(path))
        {
            return null;
        }
        Texture2D image = new Texture2D(0, 0, TextureFormat.RGBA32, false, false);
        image.wrapMode = TextureWrapMode.Clamp;
        image.LoadImage(File.ReadAllBytes(path));
        _images[key] = image;
        return image;
    }

    public Texture LoadDefaultHeadIcon(int iconid)
    {
        Texture tex;
        if (!_defaultIcons.TryGetValue(iconid, out tex) || tex == null)
        {
            tex = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("HeadIcon/" + iconid + ".png"));
            _defaultIcons[iconid] = tex;
        }
        return tex;
    }

    /// <summary>
    /// Drops the device pictures; the built-in icons stay.
    /// </summary>
    public void CleanAllImage()
    {
        foreach (Texture tex in _images.Values)
        {
            if (tex != null)
            {
                Object.Destroy(tex);
            }
        }
        _images.Clear();
    }
}
