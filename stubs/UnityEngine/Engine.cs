// Stand-in for the engine's player loop: the running scene's objects, the script messages (Awake,
// OnEnable, Start, Update, LateUpdate, OnGUI, OnDisable, the trigger messages), coroutines,
// copies of prefabs, destruction at the end of the frame and scene loads. Nothing is drawn; the
// host program registers the scene loader, the prefab catalogue and where the output goes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Seconds of game time in one frame.</summary>
		public const float FrameTime = 0.02f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> loading = new List<MonoBehaviour>();
		static readonly List<Object> doomed = new List<Object>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static readonly Dictionary<(Type, string), MethodInfo[]> methods = new Dictionary<(Type, string), MethodInfo[]>();
		static string nextScene;
		static bool isLoading;
		static int frame;

		/// <summary>Where the engine's output goes: logs, text changes, saves and errors, a line each.</summary>
		public static Action<string> Output = Console.WriteLine;
		/// <summary>Builds the named scene's objects; the host registers it.</summary>
		public static Action<string> Loader;
		/// <summary>Gives the prefab or resource of that name; the host registers it.</summary>
		public static Func<string, Object> Catalogue;
		/// <summary>The scenes in build order, for LoadLevel(index) and loadedLevel.</summary>
		public static string[] Scenes = new string[0];
		/// <summary>While true, new objects are prefabs: kept out of the scene and given no messages.</summary>
		public static bool MakingAssets;
		public static bool QuitRequested;

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		internal static void Register(GameObject go)
		{
			if (!go.asset)
				objects.Add(go);
		}

		internal static void Added(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || c.owner.asset)
				return;
			if (isLoading)
				loading.Add(mb);
			else if (c.owner.activeInHierarchy)
				Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken) {
				mb.awoken = true;
				Call(mb, "Awake");
			}
			if (mb.enabled && !mb.destroyed && mb.owner.activeInHierarchy)
				Call(mb, "OnEnable");
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToArray()) {
				if (nowActive)
					Wake(mb);
				else {
					mb.StopAllCoroutines();
					if (mb.enabled)
						Call(mb, "OnDisable");
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelfValue)
					ActiveChanged(child.gameObject, nowActive);
		}

		internal static void EnabledChanged(MonoBehaviour mb, bool value)
		{
			Call(mb, value ? "OnEnable" : "OnDisable");
		}

		internal static void Destroy(Object obj)
		{
			if (!ReferenceEquals(obj, null) && !doomed.Contains(obj))
				doomed.Add(obj);
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed)
				return;
			GameObject go = obj as GameObject;
			if (go == null) {
				Gone((Component)obj);
				((Component)obj).owner.components.Remove((Component)obj);
				return;
			}
			foreach (Transform child in go.transform.children.ToArray())
				DestroyNow(child.gameObject);
			foreach (Component c in go.components)
				Gone(c);
			go.destroyed = true;
			if (go.transform.parentValue != null)
				go.transform.parentValue.children.Remove(go.transform);
			objects.Remove(go);
		}

		static void Gone(Component c)
		{
			c.destroyed = true;
			if (c is MonoBehaviour)
				((MonoBehaviour)c).StopAllCoroutines();
		}

		/// <summary>
		/// Copies an object with its children and its components' fields. A reference to anything
		/// inside the original points to the same thing inside the copy.
		/// </summary>
		internal static GameObject Copy(GameObject source, Vector3 position, Quaternion rotation)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.localPosition = position;
			copy.transform.localRotation = rotation;
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is Component && !(pair.Value is Transform))
					foreach (FieldInfo f in Fields(pair.Key.GetType())) {
						object value = f.GetValue(pair.Key);
						Object inside;
						if (value is Object && map.TryGetValue((Object)value, out inside))
							value = inside;
						f.SetValue(pair.Value, value);
					}
			bool wasLoading = isLoading;
			isLoading = true;
			foreach (Object made in map.Values)
				if (made is Component)
					Added((Component)made);
			isLoading = wasLoading;
			if (!wasLoading)
				WakeLoaded();
			return copy;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			bool wasAssets = MakingAssets;
			MakingAssets = false;
			GameObject go = new GameObject(source.name);
			MakingAssets = wasAssets;
			map[source] = go;
			go.layer = source.layer;
			go.tag = source.tag;
			go.activeSelfValue = source.activeSelfValue;
			Transform t = go.transform, st = source.transform;
			map[st] = t;
			t.localPosition = st.localPosition;
			t.localRotation = st.localRotation;
			t.localScale = st.localScale;
			if (parent != null) {
				t.parentValue = parent;
				parent.children.Add(t);
			}
			foreach (Component c in source.components.Skip(1)) {
				Component cc = (Component)Activator.CreateInstance(c.GetType());
				cc.owner = go;
				if (c is Behaviour)
					((Behaviour)cc).enabledValue = ((Behaviour)c).enabledValue;
				go.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in st.children)
				CopyTree(child.gameObject, t, map);
			return go;
		}

		/// <summary>The fields a copy takes over: every field of an engine component, and the
		/// public fields of a script.</summary>
		static IEnumerable<FieldInfo> Fields(Type type)
		{
			bool script = typeof(MonoBehaviour).IsAssignableFrom(type);
			for (Type t = type; t != typeof(Component) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && (!script || t.Assembly != typeof(Engine).Assembly && f.IsPublic))
						yield return f;
		}

		static MethodInfo[] Methods(Type type, string name)
		{
			MethodInfo[] found;
			if (!methods.TryGetValue((type, name), out found)) {
				List<MethodInfo> list = new List<MethodInfo>();
				for (Type t = type; t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (m.Name == name && m.GetParameters().Length <= 1 && !list.Any(o => o.GetBaseDefinition() == m.GetBaseDefinition() && o.GetParameters().Length == m.GetParameters().Length))
							list.Add(m);
				found = list.ToArray();
				methods[(type, name)] = found;
			}
			return found;
		}

		static void Call(MonoBehaviour mb, string name, object arg = null)
		{
			foreach (MethodInfo m in Methods(mb.GetType(), name))
				if (m.GetParameters().Length == (arg == null ? 0 : 1)) {
					Invoke(mb, m, arg == null ? null : new[] { arg });
					return;
				}
		}

		/// <summary>SendMessage: calls the method of that name, with the value where it takes one.</summary>
		internal static void Message(MonoBehaviour mb, string name, object value)
		{
			MethodInfo[] found = Methods(mb.GetType(), name);
			MethodInfo m = found.FirstOrDefault(o => o.GetParameters().Length == (value == null ? 0 : 1)) ?? found.FirstOrDefault();
			if (m != null)
				Invoke(mb, m, m.GetParameters().Length == 1 ? new[] { value } : null);
		}

		static void Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try {
				m.Invoke(mb, args);
			}
			catch (TargetInvocationException e) {
				Report(e.InnerException);
			}
		}

		static void Report(Exception e)
		{
			string where = (e.StackTrace ?? "").Split('\n').FirstOrDefault(l => l.Contains(" in ")) ?? "";
			Output("exception " + e.GetType().Name + ": " + e.Message + " " + where.Trim());
		}

		/// <summary>Runs a coroutine on to its next wait.</summary>
		internal static void Step(MonoBehaviour mb, Coroutine c)
		{
			while (!c.done) {
				IEnumerator top = c.stack.Peek();
				bool more;
				try {
					more = top.MoveNext();
				}
				catch (Exception e) {
					Report(e);
					c.done = true;
					break;
				}
				if (!more) {
					c.stack.Pop();
					if (c.stack.Count == 0)
						c.done = true;
					continue;
				}
				object yielded = top.Current;
				if (yielded is IEnumerator) {
					c.stack.Push((IEnumerator)yielded);
					continue;
				}
				c.resumeAt = yielded is WaitForSeconds ? Time.time + ((WaitForSeconds)yielded).seconds : float.NegativeInfinity;
				c.resumeFrame = frame + 1;
				return;
			}
			mb.coroutines.Remove(c);
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.owner.activeInHierarchy;
		}

		static MonoBehaviour[] Scripts()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
		}

		/// <summary>Runs one frame: time, Start, triggers, Update, coroutines, LateUpdate, OnGUI,
		/// then what was destroyed goes and a requested scene loads.</summary>
		public static void Frame()
		{
			frame++;
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Input.NextFrame();
			foreach (MonoBehaviour mb in Scripts())
				if (!mb.started && Runs(mb)) {
					mb.started = true;
					Call(mb, "Start");
				}
			// After Start, as in the engine: what was spawned last frame is set up before it is hit.
			Triggers();
			foreach (MonoBehaviour mb in Scripts())
				if (mb.started && Runs(mb))
					Call(mb, "Update");
			foreach (MonoBehaviour mb in Scripts())
				foreach (Coroutine c in mb.coroutines.ToArray())
					if (!c.done && frame >= c.resumeFrame && Time.time >= c.resumeAt && mb.owner.activeInHierarchy && !mb.destroyed)
						Step(mb, c);
			foreach (MonoBehaviour mb in Scripts())
				if (mb.started && Runs(mb))
					Call(mb, "LateUpdate");
			foreach (MonoBehaviour mb in Scripts())
				if (Runs(mb))
					Call(mb, "OnGUI");
			DestroyDoomed();
			if (nextScene != null) {
				string name = nextScene;
				nextScene = null;
				Load(name);
			}
		}

		static void DestroyDoomed()
		{
			while (doomed.Count > 0) {
				Object obj = doomed[0];
				doomed.RemoveAt(0);
				DestroyNow(obj);
			}
		}

		internal static void RequestLoad(string name) { nextScene = name; }

		/// <summary>The host: a fresh start, with no objects, time at 0 and no input.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects.Where(o => o.transform.parentValue == null).ToArray())
				DestroyNow(go);
			loading.Clear();
			doomed.Clear();
			touching.Clear();
			nextScene = null;
			QuitRequested = false;
			Time.time = Time.levelLoadTime = 0;
			Time.timeScale = 1;
			Input.Clear();
		}

		/// <summary>Ends the running scene, keeping what DontDestroyOnLoad kept, and builds the named one.</summary>
		public static void Load(string name)
		{
			foreach (GameObject go in objects.Where(o => o.transform.parentValue == null && !o.kept).ToArray())
				DestroyNow(go);
			touching.Clear();
			Time.levelLoadTime = Time.time;
			Application.loadedLevel = Array.IndexOf(Scenes, name);
			isLoading = true;
			Loader(name);
			isLoading = false;
			WakeLoaded();
			// What the new scene's scripts destroyed while waking goes before its first frame.
			DestroyDoomed();
		}

		static void WakeLoaded()
		{
			MonoBehaviour[] woken = loading.ToArray();
			loading.Clear();
			foreach (MonoBehaviour mb in woken)
				if (!mb.destroyed && mb.owner.activeInHierarchy)
					Wake(mb);
		}

		static float Radius(Collider c)
		{
			Vector3 s = c.transform.lossyScale;
			return c.Radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
		}

		/// <summary>Two enabled colliders whose spheres overlap get OnTriggerEnter once, OnTriggerStay
		/// while they overlap and OnTriggerExit when they part or one of them goes.</summary>
		static void Triggers()
		{
			Collider[] all = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Collider>()).Where(c => c.enabled).ToArray();
			Vector3[] at = all.Select(c => c.transform.position).ToArray();
			float[] r = all.Select(Radius).ToArray();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Length; i++)
				for (int j = i + 1; j < all.Length; j++)
					if (all[i].owner != all[j].owner && Vector3.Distance(at[i], at[j]) <= r[i] + r[j])
						now.Add((all[i], all[j]));
			foreach ((Collider, Collider) pair in now)
				Touch(pair, touching.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter");
			foreach ((Collider, Collider) pair in touching)
				if (!now.Contains(pair))
					Touch(pair, "OnTriggerExit");
			touching = now;
		}

		static void Touch((Collider, Collider) pair, string message)
		{
			Tell(pair.Item1, pair.Item2, message);
			Tell(pair.Item2, pair.Item1, message);
		}

		static void Tell(Collider to, Collider other, string message)
		{
			if (to.destroyed || !to.owner.activeInHierarchy)
				return;
			foreach (MonoBehaviour mb in to.owner.components.OfType<MonoBehaviour>().ToArray())
				if (!mb.destroyed)
					Call(mb, message, other);
		}
	}
}
