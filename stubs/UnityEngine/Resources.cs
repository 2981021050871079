// Stand-in for the Unity engine: Resources and AssetBundle loads (a real file under PlayerLoop.DataRoot, else a blank placeholder), TextAsset, WWW on HttpClient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		internal byte[] m_Bytes = new byte[0];

		public byte[] bytes { get { return m_Bytes; } }
		public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
		public override string ToString() { return text; }
	}

	public static class Resources
	{
		private static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

		/// <summary>
		/// When no file exists, a GameObject, component, texture or material type still gets a
		/// blank object in this stub, where Unity returns null.
		/// </summary>
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static Object Load(string path, Type systemTypeInstance) { return LoadAsset(path, systemTypeInstance, true); }

		/// <summary>
		/// Finished at once and frees nothing, since the cache in LoadAsset keeps every asset;
		/// Unity unloads assets that are no longer referenced.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.Finish();
			return op;
		}

		// The file under the data folder that a resource path names, with or without its extension.
		private static string FindFile(string path, bool anyExtension)
		{
			string full = Path.Combine(PlayerLoop.DataRoot, path);
			if (File.Exists(full)) return full;
			if (!anyExtension) return null;
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			foreach (string f in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
				if (Path.GetFileNameWithoutExtension(f) == Path.GetFileName(full)) return f;
			return null;
		}

		internal static Object LoadAsset(string path, Type type, bool anyExtension)
		{
			if (type == null) type = typeof(Object);
			string key = type.FullName + "|" + PlayerLoop.DataRoot + "|" + path;
			Object cached;
			if (s_Cache.TryGetValue(key, out cached) && cached != null) return cached;
			string file = FindFile(path, anyExtension);
			Object asset = Create(type, file, path);
			if (asset != null) s_Cache[key] = asset;
			return asset;
		}

		private static Type ScriptNamed(string name)
		{
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = assembly.GetType(name, false);
				if (t != null && typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract) return t;
			}
			return null;
		}

		private static Object Create(Type type, string file, string path)
		{
			string name = Path.GetFileNameWithoutExtension(path);
			if (type == typeof(TextAsset) || (type == typeof(Object) && file != null && !file.EndsWith(".prefab")))
			{
				if (file == null) return null;
				TextAsset t = new TextAsset { m_Bytes = File.ReadAllBytes(file) };
				t.name = name;
				return t;
			}
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				GameObject go = GameObject.Placeholder(name);
				// A prefab carries the game's script of its own name, as the UI prefabs (TopUI, MiddleUI, ...) do; the
				// role's models (Avatar/) carry none: the game adds its Role to "Avatar/Role" itself.
				Type script = Path.GetFileName(Path.GetDirectoryName(path) ?? "") == "Avatar" ? null : ScriptNamed(name);
				if (script != null) go.AddComponent(script);
				PlayerLoop.BuildPrefab(path, go);
				return type == typeof(Object) || type == typeof(GameObject) ? (Object)go : go.GetComponent(type);
			}
			Object o;
			if (typeof(Texture).IsAssignableFrom(type) && !type.IsSubclassOf(typeof(Texture2D)))
			{
				Texture2D tex = new Texture2D(0, 0);
				if (file != null) tex.LoadImage(File.ReadAllBytes(file));
				o = tex;
			}
			else if (type == typeof(Material)) o = new Material((Shader)null);
			else if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) return null;
			else o = (Object)Activator.CreateInstance(type);
			o.name = name;
			return o;
		}
	}

	public class AssetBundle : Object
	{
		public static AssetBundle LoadFromFile(string path)
		{
			// Any existing file gives an empty bundle, whatever it holds, where Unity returns null
			// for a file that is not a bundle.
			if (!File.Exists(path)) return null;
			AssetBundle ab = new AssetBundle();
			ab.name = Path.GetFileName(path);
			return ab;
		}

		/// <summary>
		/// Any non-null bytes give a bundle, where Unity returns null for data that is not a
		/// bundle.
		/// </summary>
		public static AssetBundle LoadFromMemory(byte[] binary) { return binary == null ? null : new AssetBundle(); }

		// A bundle's contents are art: an asset comes from a real file of its name under the data folder, else blank.
		public Object LoadAsset(string name, Type type) { return Resources.LoadAsset(name, type, false); }
		public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
		/// <summary>
		/// Always empty, where Unity returns every asset in the bundle.
		/// </summary>
		public Object[] LoadAllAssets() { return new Object[0]; }
		/// <summary>
		/// Empty; Unity frees the bundle and, when asked, the assets loaded from it.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects) { }
	}

	public class WWWForm
	{
		private readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();
		private readonly List<Tuple<string, byte[], string, string>> m_Files = new List<Tuple<string, byte[], string, string>>();
		private readonly string m_Boundary = "----UnityForm" + Guid.NewGuid().ToString("N");

		public void AddField(string fieldName, string value) { m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
		public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, fieldName + ".dat", "application/octet-stream"); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, "application/octet-stream"); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			m_Files.Add(Tuple.Create(fieldName, contents ?? new byte[0], fileName ?? fieldName + ".dat", mimeType ?? "application/octet-stream"));
		}

		public Dictionary<string, string> headers
		{
			get
			{
				Dictionary<string, string> h = new Dictionary<string, string>();
				h["Content-Type"] = m_Files.Count > 0 ? "multipart/form-data; boundary=\"" + m_Boundary + "\"" : "application/x-www-form-urlencoded";
				return h;
			}
		}

		public byte[] data
		{
			get
			{
				if (m_Files.Count == 0)
				{
					List<string> parts = m_Fields.ConvertAll(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value));
					return Encoding.UTF8.GetBytes(string.Join("&", parts));
				}
				MemoryStream ms = new MemoryStream();
				Action<string> write = s => { byte[] b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length); };
				foreach (KeyValuePair<string, string> f in m_Fields)
					write("--" + m_Boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
				foreach (Tuple<string, byte[], string, string> f in m_Files)
				{
					write("--" + m_Boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Item1 + "\"; filename=\"" + f.Item3 + "\"\r\nContent-Type: " + f.Item4 + "\r\n\r\n");
					ms.Write(f.Item2, 0, f.Item2.Length);
					write("\r\n");
				}
				write("--" + m_Boundary + "--\r\n");
				return ms.ToArray();
			}
		}
	}

	public class WWW : CustomYieldInstruction, IDisposable
	{
		private static readonly HttpClient s_Client = new HttpClient();

		private readonly Task m_Task;
		private byte[] m_Bytes = new byte[0];
		private string m_Error;
		private Dictionary<string, string> m_Headers = new Dictionary<string, string>();

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
		public WWW(string url, byte[] postData) : this(url, postData, null) { }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			m_Task = Task.Run(() => Fetch(url, postData, headers));
		}

		private async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
		{
			try
			{
				if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
				{
					m_Bytes = File.ReadAllBytes(new Uri(url).LocalPath);
					return;
				}
				HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
				if (postData != null)
				{
					request.Content = new ByteArrayContent(postData);
					if (headers != null)
						foreach (KeyValuePair<string, string> h in headers)
							if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value)) request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
				}
				using (HttpResponseMessage response = await s_Client.SendAsync(request))
				{
					Dictionary<string, string> hs = new Dictionary<string, string>();
					hs["STATUS"] = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
					foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers) hs[h.Key] = string.Join(", ", h.Value);
					foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers) hs[h.Key] = string.Join(", ", h.Value);
					m_Headers = hs;
					m_Bytes = await response.Content.ReadAsByteArrayAsync();
					if (!response.IsSuccessStatusCode) m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				m_Error = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
		}

		public string url { get; private set; }
		public bool isDone { get { return m_Task.IsCompleted; } }
		/// <summary>
		/// Both progress values jump from 0 to 1 when the task ends, where Unity reports the
		/// fraction done during the transfer.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
		public float uploadProgress { get { return isDone ? 1f : 0f; } }
		public string error { get { return isDone ? m_Error : null; } }
		public byte[] bytes { get { return isDone ? m_Bytes : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public Dictionary<string, string> responseHeaders { get { return isDone ? m_Headers : new Dictionary<string, string>(); } }
		public Texture2D texture
		{
			get
			{
				Texture2D t = new Texture2D(2, 2);
				t.LoadImage(bytes);
				return t;
			}
		}
		public AudioClip audioClip
		{
			get
			{
				// Decodes nothing: the clip has no samples whatever was downloaded, where Unity
				// builds the clip from the downloaded audio.
				AudioClip clip = AudioClip.Create(Path.GetFileNameWithoutExtension(url), 0, 1, 44100, false);
				return clip;
			}
		}

		public override bool keepWaiting { get { return !isDone; } }
		/// <summary>
		/// Leaves the request running, where Unity's Dispose aborts one still in progress.
		/// </summary>
		public void Dispose() { }
	}
}
