// Stand-in for the Unity engine: cameras, textures, materials, renderers, animation and physics; they keep what is set and draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }
	public enum TextureWrapMode { Repeat, Clamp }
	public enum CameraClearFlags { Skybox = 1, SolidColor = 2 }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

	public class Texture : Object
	{
		internal int m_Width;
		internal int m_Height;

		public virtual int width { get { return m_Width; } set { m_Width = value; } }
		public virtual int height { get { return m_Height; } set { m_Height = value; } }
		public TextureWrapMode wrapMode { get; set; }
	}

	public class Texture2D : Texture
	{
		private byte[] m_Image;
		private Color[] m_Pixels;

		public TextureFormat format { get; private set; }

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true, false) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height, format, mipmap, false) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear)
		{
			m_Width = width;
			m_Height = height;
			this.format = format;
		}

		private Color[] Pixels
		{
			get
			{
				if (m_Pixels == null || m_Pixels.Length != m_Width * m_Height) m_Pixels = new Color[Math.Max(0, m_Width * m_Height)];
				return m_Pixels;
			}
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < m_Width && y < m_Height) Pixels[y * m_Width + x] = color;
		}
		public Color GetPixel(int x, int y)
		{
			// A pixel outside the texture reads as Color.clear in this stub, while Unity clamps or
			// repeats the coordinates according to wrapMode.
			return x >= 0 && y >= 0 && x < m_Width && y < m_Height ? Pixels[y * m_Width + x] : Color.clear;
		}
		/// <summary>
		/// Takes the single nearest pixel with no blending, unlike Unity's bilinear sample; for
		/// example, u 0.5 on a width of 4 reads column 2.
		/// </summary>
		public Color GetPixelBilinear(float u, float v)
		{
			if (m_Width == 0 || m_Height == 0) return Color.clear;
			return GetPixel(Mathf.Clamp((int)(u * m_Width), 0, m_Width - 1), Mathf.Clamp((int)(v * m_Height), 0, m_Height - 1));
		}
		/// <summary>
		/// Empty: pixels set here stay only in memory, whereas Unity uploads them to the GPU.
		/// </summary>
		public void Apply() { }
		/// <summary>
		/// Copies nothing, unlike Unity, which reads the active render target into the texture.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY) { }

		// Keeps the encoded image and reads its size from a PNG or JPEG header; it decodes no pixels.
		public bool LoadImage(byte[] data)
		{
			if (data == null || data.Length < 24) return false;
			m_Image = data;
			if (data[0] == 0x89 && data[1] == (byte)'P')
			{
				m_Width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
				m_Height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
				return true;
			}
			if (data[0] == 0xFF && data[1] == 0xD8)
			{
				for (int i = 2; i + 8 < data.Length;)
				{
					if (data[i] != 0xFF) { i++; continue; }
					byte marker = data[i + 1];
					int length = (data[i + 2] << 8) | data[i + 3];
					if (marker >= 0xC0 && marker <= 0xC3)
					{
						m_Height = (data[i + 5] << 8) | data[i + 6];
						m_Width = (data[i + 7] << 8) | data[i + 8];
						return true;
					}
					i += 2 + length;
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Returns the bytes last given to LoadImage unchanged, even PNG data, or an empty array;
		/// Unity encodes the current pixels as JPEG.
		/// </summary>
		public byte[] EncodeToJPG() { return m_Image ?? new byte[0]; }
	}

	public class Shader : Object
	{
		/// <summary>
		/// Always gives a new shader, even for a name that does not exist, where Unity returns
		/// null.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source)
		{
			shader = source.shader;
			mainTexture = source.mainTexture;
			foreach (KeyValuePair<string, object> kv in source.m_Values) m_Values[kv.Key] = kv.Value;
		}

		public Shader shader { get; set; }
		public Texture mainTexture { get; set; }
		public Color color { get; set; }
		public int renderQueue { get; set; }

		public void SetFloat(string name, float value) { m_Values[name] = value; }
		public float GetFloat(string name) { object v; return m_Values.TryGetValue(name, out v) ? (float)v : 0f; }
		public void SetColor(string name, Color value) { m_Values[name] = value; }
	}

	public class Sprite : Object
	{
	}

	public class Font : Object
	{
	}

	public class Camera : Behaviour
	{
		private float m_Aspect = -1f;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.s_All)
					if (go.tag == "MainCamera" && go.activeInHierarchy)
					{
						Camera c = go.GetComponent<Camera>();
						if (c != null && c.enabled) return c;
					}
				return null;
			}
		}

		public float fieldOfView = 60f;
		public bool orthographic;
		public float orthographicSize = 5f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public float depth;
		public int cullingMask = -1;
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);
		public float aspect { get { return m_Aspect > 0f ? m_Aspect : (float)Screen.width / Screen.height; } set { m_Aspect = value; } }

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * p.z;
			if (h == 0f) return new Vector3(0.5f, 0.5f, p.z);
			return new Vector3(p.x / (2f * h * aspect) + 0.5f, p.y / (2f * h) + 0.5f, p.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float h = orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * position.z;
			Vector3 p = new Vector3((position.x - 0.5f) * 2f * h * aspect, (position.y - 0.5f) * 2f * h, position.z);
			return transform.position + transform.rotation * p;
		}
		public Vector3 ViewportToScreenPoint(Vector3 p) { return new Vector3(p.x * Screen.width, p.y * Screen.height, p.z); }
		public Vector3 ScreenToViewportPoint(Vector3 p) { return new Vector3(p.x / Screen.width, p.y / Screen.height, p.z); }
		public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
		public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			Vector3 far = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
			return new Ray(near, far - near);
		}
	}

	public static class GL
	{
		/// <summary>
		/// Clears nothing; Unity clears the active render target.
		/// </summary>
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
	}

	public class Renderer : Component
	{
		private Material[] m_Materials = new Material[0];

		public bool enabled { get; set; } = true;
		public Material material { get { return m_Materials.Length > 0 ? m_Materials[0] : null; } set { m_Materials = new Material[] { value }; } }
		public Material[] materials { get { return m_Materials; } set { m_Materials = value ?? new Material[0]; } }
		/// <summary>
		/// A zero-size box at the transform's position, not the world bounds of the drawn mesh as
		/// in Unity.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];
		public Transform rootBone { get; set; }
	}

	public class ParticleSystem : Component
	{
	}

	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
	}

	public class AnimationCurve
	{
	}

	public class AnimationClip : Object
	{
		public float length { get; set; }
		public float frameRate { get; set; } = 30f;
	}

	public class AnimationState
	{
		public string name { get; set; }
		public AnimationClip clip { get; set; }
		public float speed { get; set; } = 1f;
		public float time { get; set; }
		public float length { get { return clip == null ? 0f : clip.length; } }
	}

	public class Animation : Behaviour
	{
		private readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();
		private AnimationState m_Playing;
		private float m_PlayStart;

		public AnimationClip clip { get; set; }

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!m_States.TryGetValue(name, out s)) m_States[name] = s = new AnimationState { name = name };
				return s;
			}
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			if (clip == null) return;
			m_States[newName] = new AnimationState { name = newName, clip = clip };
		}
		public AnimationClip GetClip(string name)
		{
			AnimationState s;
			return m_States.TryGetValue(name, out s) ? s.clip : null;
		}

		public bool Play() { return clip != null && Play(clip.name); }
		public bool Play(string animation)
		{
			AnimationState s;
			if (!m_States.TryGetValue(animation, out s)) return false;
			m_Playing = s;
			m_PlayStart = Time.time;
			return true;
		}
		public void Stop() { m_Playing = null; }
		public void Stop(string name) { if (m_Playing != null && m_Playing.name == name) m_Playing = null; }
		public bool isPlaying
		{
			get
			{
				if (m_Playing == null) return false;
				float speed = m_Playing.speed == 0f ? 1f : Math.Abs(m_Playing.speed);
				return (Time.time - m_PlayStart) * speed < m_Playing.length;
			}
		}
		public bool IsPlaying(string name) { return isPlaying && m_Playing.name == name; }
	}

	public struct AnimatorStateInfo
	{
		internal int m_Hash;
		internal float m_Length;
		internal float m_NormalizedTime;

		public float length { get { return m_Length; } }
		public float normalizedTime { get { return m_NormalizedTime; } }
	}

	// No clips play: the animator keeps the state it was told to play and the parameters set.
	public class Animator : Behaviour
	{
		private readonly Dictionary<string, object> m_Parameters = new Dictionary<string, object>();
		private string m_State;
		private float m_StateStart;

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public float speed { get; set; } = 1f;

		public void Play(string stateName) { Play(stateName, -1, 0f); }
		public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }
		/// <summary>
		/// The layer and normalizedTime are ignored and the state always starts from zero, where
		/// Unity starts it at the given normalized time.
		/// </summary>
		public void Play(string stateName, int layer, float normalizedTime) { m_State = stateName; m_StateStart = Time.time; }
		public void PlayInFixedTime(string stateName, int layer, float fixedTime) { Play(stateName, layer, 0f); }
		public void CrossFade(string stateName, float normalizedTransitionDuration) { Play(stateName, -1, 0f); }
		public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration) { Play(stateName, -1, 0f); }
		public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer, float fixedTimeOffset) { Play(stateName, layer, 0f); }
		public void Rebind() { m_Parameters.Clear(); }
		public void StopPlayback() { }
		public void SetLayerWeight(int layerIndex, float weight) { }
		public void SetBool(string name, bool value) { m_Parameters[name] = value; }
		public void SetInteger(string name, int value) { m_Parameters[name] = value; }
		public void SetFloat(string name, float value) { m_Parameters[name] = value; }
		public void SetTrigger(string name) { m_Parameters[name] = true; }

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			// normalizedTime here is the seconds since Play multiplied by speed, not a fraction of
			// the clip as in Unity, and length stays 0: two seconds at speed 1 gives 2.
			return new AnimatorStateInfo { m_Hash = m_State == null ? 0 : m_State.GetHashCode(), m_NormalizedTime = m_State == null ? 0f : (Time.time - m_StateStart) * speed };
		}
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}

	public class CharacterController : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;

		public bool SimpleMove(Vector3 speed)
		{
			// Moves only along x and z by speed times deltaTime and always returns true; Unity's
			// version also applies gravity, stops at colliders and returns whether the controller
			// is grounded.
			transform.position += new Vector3(speed.x, 0f, speed.z) * Time.deltaTime;
			return true;
		}
	}

	public class Rigidbody : Component
	{
		public bool useGravity { get; set; } = true;
		public float mass { get; set; } = 1f;
		public float angularDrag { get; set; } = 0.05f;
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Collider collider { get; set; }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	// There is no physics scene: a ray hits only the collider that the user's touch is on (PlayerLoop.Touch), while
	// the touch lasts, when it is enabled and on a layer of the mask.
	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = -5)
		{
			hitInfo = new RaycastHit();
			Collider touched = PlayerLoop.s_Touched;
			if (touched == null || !touched.enabled || !touched.gameObject.activeInHierarchy || (layerMask & (1 << touched.gameObject.layer)) == 0) return false;
			hitInfo = new RaycastHit { point = touched.transform.position, collider = touched };
			return true;
		}
	}

	public struct LayerMask
	{
		private static readonly List<string> s_Names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };

		private int m_Mask;

		public int value { get { return m_Mask; } set { m_Mask = value; } }

		public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
		public static implicit operator LayerMask(int mask) { return new LayerMask { m_Mask = mask }; }

		// The project's own layers are not here: a new name takes the next free user layer.
		public static int NameToLayer(string layerName)
		{
			int i = s_Names.IndexOf(layerName);
			if (i >= 0 || string.IsNullOrEmpty(layerName)) return i;
			if (s_Names.Count >= 32) return -1;
			s_Names.Add(layerName);
			return s_Names.Count - 1;
		}
		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			foreach (string n in layerNames)
			{
				int l = NameToLayer(n);
				if (l >= 0) mask |= 1 << l;
			}
			return mask;
		}
	}
}
