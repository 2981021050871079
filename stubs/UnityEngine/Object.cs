// Stand-in for the Unity engine: Object, Component, GameObject and Transform, the object tree with Instantiate and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private static int s_NextId;
		private int m_Id = ++s_NextId;
		private string m_Name = "";
		internal bool m_Destroyed;

		public string name { get { return GetName(); } set { SetName(value); } }
		internal virtual string GetName() { return m_Name; }
		internal virtual void SetName(string value) { m_Name = value; }

		public int GetInstanceID() { return m_Id; }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }
		public override bool Equals(object other) { return other is Object ? this == (Object)other : other == null && m_Destroyed; }
		public override int GetHashCode() { return m_Id; }

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null || x.m_Destroyed;
			bool yNull = (object)y == null || y.m_Destroyed;
			if (xNull || yNull) return xNull && yNull;
			return ReferenceEquals(x, y);
		}
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public static implicit operator bool(Object o) { return o != null; }

		internal Object CloneShallow() { Object o = (Object)MemberwiseClone(); o.m_Id = ++s_NextId; return o; }

		public static Object Instantiate(Object original) { return Cloner.Clone(original, null, false, null); }
		public static Object Instantiate(Object original, Transform parent) { return Cloner.Clone(original, parent, false, null); }
		public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Cloner.Clone(original, parent, instantiateInWorldSpace, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Cloner.Clone(original, null, true, new Cloner.Pose(position, rotation)); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) { return Cloner.Clone(original, parent, true, new Cloner.Pose(position, rotation)); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null, false, null); }
		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Cloner.Clone(original, parent, false, null); }
		public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Cloner.Clone(original, parent, worldPositionStays, null); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Cloner.Clone(original, null, true, new Cloner.Pose(position, rotation)); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Cloner.Clone(original, parent, true, new Cloner.Pose(position, rotation)); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t)
		{
			if (obj == null) return;
			PlayerLoop.QueueDestroy(obj, t);
		}
		public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
		/// <summary>
		/// allowDestroyingAssets is ignored, so a loaded asset is destroyed like any scene object;
		/// Unity refuses to destroy an asset unless this argument is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (obj == null) return;
			obj.DestroyNow();
		}
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if (go == null && target is Component) go = ((Component)target).gameObject;
			if (go != null) go.transform.root.gameObject.m_DontDestroyOnLoad = true;
		}

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static Object FindObjectOfType(Type type)
		{
			Object[] found = FindObjectsOfType(type);
			return found.Length > 0 ? found[0] : null;
		}
		private static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in GameObject.s_All.ToArray())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsAssignableFrom(typeof(GameObject))) found.Add(go);
				foreach (Component c in go.m_Components)
					if (type.IsInstanceOfType(c) && (!(c is Behaviour) || ((Behaviour)c).enabled)) found.Add(c);
			}
			return found.ToArray();
		}

		internal virtual void DestroyNow() { m_Destroyed = true; }
	}

	public class Component : Object
	{
		[ThreadStatic] internal static GameObject s_Constructing;
		internal GameObject m_GameObject;

		/// <summary>
		/// A component made with new, outside AddComponent, gets no GameObject here and no warning
		/// is logged; Unity logs a warning when a MonoBehaviour is created with new.
		/// </summary>
		public Component() { m_GameObject = s_Constructing; s_Constructing = null; }

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject == null ? null : m_GameObject.transform; } }
		public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }
		internal override string GetName() { return m_GameObject == null ? base.GetName() : m_GameObject.name; }
		internal override void SetName(string value) { if (m_GameObject == null) base.SetName(value); else m_GameObject.name = value; }

		public bool CompareTag(string tag) { return m_GameObject.CompareTag(tag); }
		public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
		public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
		public Component GetComponentInChildren(Type type) { return m_GameObject.GetComponentInChildren(type); }
		public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
		public void GetComponentsInChildren<T>(List<T> results) { results.Clear(); results.AddRange(m_GameObject.GetComponentsInChildren<T>()); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return m_GameObject.GetComponentsInChildren(type, includeInactive); }
		public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }
		public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
		public void BroadcastMessage(string methodName) { m_GameObject.BroadcastMessage(methodName); }
		public void BroadcastMessage(string methodName, object parameter) { m_GameObject.BroadcastMessage(methodName, parameter); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { m_GameObject.SendMessageUpwards(methodName, null, options); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessageUpwards(methodName, value, options); }

		internal override void DestroyNow()
		{
			if (m_Destroyed) return;
			if (this is Transform && m_GameObject != null) { m_GameObject.DestroyNow(); return; }
			Behaviour b = this as Behaviour;
			if (b != null) b.OnRemoved();
			if (m_GameObject != null) m_GameObject.m_Components.Remove(this);
			m_Destroyed = true;
		}
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				OnEnabledChanged();
			}
		}
		public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; } }

		internal virtual void OnEnabledChanged() { }
		internal virtual void SyncActive() { }
		internal virtual void OnRemoved() { }
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> s_All = new List<GameObject>();

		internal readonly List<Component> m_Components = new List<Component>();
		internal Transform m_Transform;
		internal bool m_ActiveSelf = true;
		internal bool m_DontDestroyOnLoad;
		// A blank object from a resource load: it answers a missing child path or component by adding it empty.
		internal bool m_Placeholder;
		// A loaded asset (a prefab): it lives outside the scene, so nothing on it runs.
		internal bool m_Asset;
		private string m_Name;
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true) { }
		public GameObject(string name, params Type[] components) : this(name, true)
		{
			foreach (Type t in components) AddComponent(t);
		}
		internal GameObject(string name, bool withTransform)
		{
			m_Name = name;
			s_All.Add(this);
			if (withTransform) m_Transform = (Transform)CreateComponent(typeof(Transform));
		}

		internal static GameObject Placeholder(string name)
		{
			GameObject go = new GameObject(name);
			go.m_Placeholder = go.m_Asset = true;
			return go;
		}

		internal override string GetName() { return m_Name; }
		internal override void SetName(string value) { m_Name = value; }

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_ActiveSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; t != null; t = t.m_Parent)
					if (!t.m_GameObject.m_ActiveSelf || t.m_GameObject.m_Asset) return false;
				return !m_Destroyed;
			}
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			m_ActiveSelf = value;
			SyncActiveTree();
		}

		// Brings the Awake/OnEnable/OnDisable state of every behaviour below this object in line with its activity.
		internal void SyncActiveTree()
		{
			if (m_Destroyed) return;
			foreach (Component c in m_Components.ToArray())
				if (c is Behaviour) ((Behaviour)c).SyncActive();
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.m_GameObject.SyncActiveTree();
		}

		public bool CompareTag(string tag) { return this.tag == tag; }

		internal Component CreateComponent(Type type)
		{
			Component.s_Constructing = this;
			Component c;
			try { c = (Component)Activator.CreateInstance(type, true); }
			catch (TargetInvocationException e) { throw e.InnerException; }
			finally { Component.s_Constructing = null; }
			c.m_GameObject = this;
			m_Components.Add(c);
			return c;
		}

		public Component AddComponent(Type type)
		{
			if (type == typeof(Transform) && m_Transform != null) return m_Transform;
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type) == null) AddComponent(r.m_Type);
			Component c = CreateComponent(type);
			if (m_Placeholder) FillAsPrefab(c, 0);
			if (c is Behaviour) ((Behaviour)c).SyncActive();
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		// A game script on a placeholder is as its prefab would hold it: each empty public field that names an object
		// of the prefab names a blank child of that field's name (a list, none), and so on a few levels down; a field not
		// serialized ([NonSerialized]) no prefab holds.
		private static void FillAsPrefab(Component script, int depth)
		{
			if (depth > 2 || script.GetType().Assembly.GetName().Name != "Assembly-CSharp") return;
			for (Type t = script.GetType(); t != null && t.Assembly == script.GetType().Assembly; t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					Type type = f.FieldType;
					if (f.GetValue(script) != null || f.IsNotSerialized || !(type.IsArray || typeof(Object).IsAssignableFrom(type)) || type.IsAbstract) continue;
					if (type.IsArray)
					{
						f.SetValue(script, Array.CreateInstance(type.GetElementType(), 0));
						continue;
					}
					GameObject child = new GameObject(f.Name);
					child.m_Placeholder = true;
					child.m_Transform.SetParent(script.transform, false);
					Component part = type == typeof(GameObject) || type == typeof(Transform) ? null : child.CreateComponent(type);
					if (part != null) FillAsPrefab(part, depth + 1);
					if (part is Behaviour) ((Behaviour)part).SyncActive();
					f.SetValue(script, type == typeof(GameObject) ? (object)child : type == typeof(Transform) ? child.m_Transform : part);
				}
			}
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c)) return c;
			// On a placeholder a missing component is added and returned, and
			// GetComponentInChildren and GetComponentInParent fall back to this; Unity's
			// GetComponent never adds a component and gives null when none is found.
			if (m_Placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract) return AddComponent(type);
			return null;
		}
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
				if (c.GetType().Name == type || c.GetType().FullName == type) return c;
			return null;
		}
		public Component[] GetComponents(Type type) { return m_Components.FindAll(c => type.IsInstanceOfType(c)).ToArray(); }
		public T[] GetComponents<T>() { return Collect<T>(false, true); }

		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
		public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
		public Component GetComponentInChildren(Type type, bool includeInactive)
		{
			List<Component> found = new List<Component>();
			CollectDown(type, includeInactive, found, true);
			if (found.Count > 0) return found[0];
			return m_Placeholder ? GetComponent(type) : null;
		}
		public T[] GetComponentsInChildren<T>() { return Collect<T>(false, false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Collect<T>(includeInactive, false); }
		public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> found = new List<Component>();
			CollectDown(type, includeInactive, found, false);
			return found.ToArray();
		}
		public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
		public Component GetComponentInParent(Type type)
		{
			for (Transform t = m_Transform; t != null; t = t.m_Parent)
				foreach (Component c in t.m_GameObject.m_Components)
					if (type.IsInstanceOfType(c)) return c;
			return m_Placeholder ? GetComponent(type) : null;
		}

		private T[] Collect<T>(bool includeInactive, bool selfOnly)
		{
			List<Component> found = new List<Component>();
			if (selfOnly) found.AddRange(m_Components.FindAll(c => c is T));
			else CollectDown(typeof(T), includeInactive, found, false);
			return found.ConvertAll(c => (T)(object)c).ToArray();
		}

		private void CollectDown(Type type, bool includeInactive, List<Component> found, bool firstOnly)
		{
			if (!includeInactive && !activeInHierarchy) return;
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c)) { found.Add(c); if (firstOnly) return; }
			foreach (Transform child in m_Transform.m_Children)
			{
				child.m_GameObject.CollectDown(type, includeInactive, found, firstOnly);
				if (firstOnly && found.Count > 0) return;
			}
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			bool any = Deliver(methodName, parameter);
			foreach (Transform child in m_Transform.m_Children.ToArray())
				if (child.m_GameObject.activeInHierarchy) { child.m_GameObject.BroadcastMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver); any = true; }
			if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			bool any = false;
			for (Transform t = m_Transform; t != null; t = t.m_Parent)
				any |= t.m_GameObject.Deliver(methodName, value);
			if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessageUpwards " + methodName + " has no receiver!");
		}

		private bool Deliver(string methodName, object value)
		{
			if (!activeInHierarchy) return false;
			bool any = false;
			foreach (Component c in m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.m_Destroyed && mb.CallByName(methodName, value)) any = true;
			}
			return any;
		}

		public static GameObject Find(string name)
		{
			if (name.IndexOf('/') >= 0)
			{
				string path = name.TrimStart('/');
				int slash = path.IndexOf('/');
				string first = slash < 0 ? path : path.Substring(0, slash);
				foreach (GameObject go in s_All.ToArray())
				{
					if (go.m_Transform.m_Parent != null || go.m_Name != first || !go.activeInHierarchy) continue;
					if (slash < 0) return go;
					Transform t = go.m_Transform.Find(path.Substring(slash + 1));
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				return null;
			}
			foreach (GameObject go in s_All)
				if (go.m_Name == name && go.activeInHierarchy) return go;
			return null;
		}
		/// <summary>
		/// A tag that no object carries gives null here, whether or not it is defined; Unity throws
		/// for a tag that is not defined in its tag list.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject go in s_All)
				if (go.tag == tag && go.activeInHierarchy) return go;
			return null;
		}

		internal override void DestroyNow()
		{
			if (m_Destroyed) return;
			bool wasActive = activeInHierarchy;
			foreach (Component c in m_Components.ToArray())
				if (c is Behaviour) ((Behaviour)c).OnRemoved();
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.m_GameObject.DestroyNow();
			if (m_Transform.m_Parent != null) m_Transform.m_Parent.m_Children.Remove(m_Transform);
			m_Transform.m_Parent = null;
			foreach (Component c in m_Components) c.m_Destroyed = true;
			m_Destroyed = true;
			s_All.Remove(this);
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform m_Parent;
		internal List<Transform> m_Children = new List<Transform>();
		internal Vector3 m_LocalPosition = Vector3.zero;
		internal Quaternion m_LocalRotation = Quaternion.identity;
		internal Vector3 m_LocalScale = Vector3.one;

		public Transform parent { get { return m_Parent; } set { SetParent(value, true); } }
		public Transform root { get { Transform t = this; while (t.m_Parent != null) t = t.m_Parent; return t; } }
		public int childCount { get { return m_Children.Count; } }
		public Transform GetChild(int index) { return m_Children[index]; }

		public void SetParent(Transform parent) { SetParent(parent, true); }
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			if (parent == m_Parent) return;
			Vector3 pos = position, scale = lossyScale;
			Quaternion rot = rotation;
			if (m_Parent != null) m_Parent.m_Children.Remove(this);
			m_Parent = parent;
			if (parent != null) parent.m_Children.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
				m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			m_GameObject.SyncActiveTree();
		}

		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform next = null;
				foreach (Transform c in t.m_Children)
					if (c.m_GameObject.name == part) { next = c; break; }
				if (next == null)
				{
					// Under a placeholder a missing path segment becomes a new blank child, so
					// Find on a placeholder always succeeds; Unity's Transform.Find gives null
					// when a child is missing.
					if (!t.m_GameObject.m_Placeholder) return null;
					GameObject go = new GameObject(part);
					go.m_Placeholder = true;
					go.layer = t.m_GameObject.layer;
					go.m_Transform.SetParent(t, false);
					next = go.m_Transform;
				}
				t = next;
			}
			return t;
		}
		public Transform FindChild(string name) { return Find(name); }

		public int GetSiblingIndex() { return m_Parent == null ? 0 : m_Parent.m_Children.IndexOf(this); }
		public void SetSiblingIndex(int index)
		{
			if (m_Parent == null) return;
			m_Parent.m_Children.Remove(this);
			m_Parent.m_Children.Insert(Mathf.Clamp(index, 0, m_Parent.m_Children.Count), this);
		}
		public void SetAsFirstSibling() { SetSiblingIndex(0); }
		public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

		public IEnumerator GetEnumerator()
		{
			for (int i = 0; i < m_Children.Count; i++) yield return m_Children[i];
		}

		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }
		public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }
		public Vector3 localEulerAngles { get { return m_LocalRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

		public Vector3 position
		{
			get { return m_Parent == null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
			set { localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
		}
		public Quaternion rotation
		{
			get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
			set { localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		internal Vector3 lossyScale { get { return m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); } }

		public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public Matrix4x4 worldToLocalMatrix
		{
			get
			{
				Matrix4x4 m = Matrix4x4.InverseTRS(m_LocalPosition, m_LocalRotation, m_LocalScale);
				return m_Parent == null ? m : m * m_Parent.worldToLocalMatrix;
			}
		}

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 v = m_LocalPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, p);
			return m_Parent == null ? v : m_Parent.TransformPoint(v);
		}
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = m_Parent == null ? p : m_Parent.InverseTransformPoint(p);
			v = Quaternion.Inverse(m_LocalRotation) * (v - m_LocalPosition);
			return new Vector3(Div(v.x, m_LocalScale.x), Div(v.y, m_LocalScale.y), Div(v.z, m_LocalScale.z));
		}
		public void Rotate(float xAngle, float yAngle, float zAngle) { localRotation = m_LocalRotation * Quaternion.Euler(xAngle, yAngle, zAngle); }
		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			if (relativeTo == Space.Self) localRotation = m_LocalRotation * q;
			else rotation = q * rotation;
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
		public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
		public void LookAt(Vector3 worldPosition) { LookAt(worldPosition, Vector3.up); }
		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 d = worldPosition - position;
			if (d.sqrMagnitude > 1E-10f) rotation = Quaternion.LookRotation(d, worldUp);
		}

		private static float Div(float a, float b) { return b == 0f ? 0f : a / b; }
	}

	// Instantiate: a deep copy of a GameObject tree with its components.
	internal static class Cloner
	{
		internal class Pose
		{
			public Vector3 position;
			public Quaternion rotation;
			public Pose(Vector3 p, Quaternion r) { position = p; rotation = r; }
		}

		private static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

		internal static Object Clone(Object original, Transform parent, bool worldSpace, Pose pose)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcGo = original as GameObject;
			if (srcGo == null && original is Component) srcGo = ((Component)original).gameObject;
			if (srcGo == null)
			{
				// An Object that is neither a GameObject nor a Component is copied by
				// MemberwiseClone, so its lists, arrays and other reference fields stay shared
				// with the original; Unity's Instantiate gives the copy its own serialized data.
				Object copy = original.CloneShallow();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject root = CopyTree(srcGo, map);
			foreach (KeyValuePair<Object, Object> kv in map)
				if (kv.Value is Component && !(kv.Value is Transform)) Remap((Component)kv.Value, map);
			root.name = srcGo.name + "(Clone)";
			Transform t = root.transform, st = srcGo.transform;
			if (parent != null)
			{
				t.m_Parent = parent;
				parent.m_Children.Add(t);
			}
			if (pose != null)
			{
				t.position = pose.position;
				t.rotation = pose.rotation;
			}
			else if (parent == null || worldSpace)
			{
				t.position = st.position;
				t.rotation = st.rotation;
			}
			root.SyncActiveTree();
			return map[original];
		}

		private static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(src.name, false);
			go.tag = src.tag;
			go.layer = src.layer;
			go.m_ActiveSelf = src.m_ActiveSelf;
			go.m_Placeholder = src.m_Placeholder;
			map[src] = go;
			foreach (Component c in src.m_Components)
			{
				// Every field is carried over by MemberwiseClone, private and [NonSerialized] ones
				// included; Unity's Instantiate copies only serialized fields and leaves the rest
				// at their initial values.
				Component copy = (Component)c.CloneShallow();
				copy.m_GameObject = go;
				if (copy is MonoBehaviour) ((MonoBehaviour)copy).ResetState();
				go.m_Components.Add(copy);
				map[c] = copy;
				Transform tc = copy as Transform;
				if (tc != null)
				{
					go.m_Transform = tc;
					tc.m_Parent = null;
					tc.m_Children = new List<Transform>();
				}
			}
			foreach (Transform child in src.transform.m_Children)
			{
				GameObject cc = CopyTree(child.gameObject, map);
				cc.m_Transform.m_Parent = go.m_Transform;
				go.m_Transform.m_Children.Add(cc.m_Transform);
			}
			return go;
		}

		// Points the copy's references into the original tree at the copied objects, and gives it its own lists.
		private static void Remap(Component c, Dictionary<Object, Object> map)
		{
			// Only Object references, arrays and List<> fields are remapped or duplicated; any
			// other reference field, such as an instance of a serializable class, stays shared
			// with the original, whereas Unity's Instantiate gives the copy its own instance.
			foreach (FieldInfo f in FieldsOf(c.GetType()))
			{
				object v = f.GetValue(c);
				if (v == null) continue;
				Object o = v as Object;
				if (o != null)
				{
					Object m;
					if (map.TryGetValue(o, out m)) f.SetValue(c, m);
				}
				else if (v is Array)
				{
					Array a = (Array)((Array)v).Clone();
					if (typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
						for (int i = 0; i < a.Length; i++)
						{
							Object e = a.GetValue(i) as Object, m;
							if (e != null && map.TryGetValue(e, out m)) a.SetValue(m, i);
						}
					f.SetValue(c, a);
				}
				else if (v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
				{
					IList list = (IList)Activator.CreateInstance(v.GetType(), v);
					for (int i = 0; i < list.Count; i++)
					{
						Object e = list[i] as Object, m;
						if (e != null && map.TryGetValue(e, out m)) list[i] = m;
					}
					f.SetValue(c, list);
				}
			}
		}

		private static FieldInfo[] FieldsOf(Type type)
		{
			FieldInfo[] fields;
			if (s_Fields.TryGetValue(type, out fields)) return fields;
			List<FieldInfo> list = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && !f.FieldType.IsValueType && f.FieldType != typeof(string)) list.Add(f);
			fields = list.ToArray();
			s_Fields[type] = fields;
			return fields;
		}
	}
}
