// Stand-in for the Unity engine's player loop: the lifecycle messages in Unity's order (Awake,
// OnEnable, Start, FixedUpdate, Update, OnDisable, OnDestroy), coroutines, Invoke, Destroy at the
// end of the frame, simulated time, scene loading through registered builders and contacts
// delivered by a host call. It has no renderer and no physics solver.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        /// <summary>The fixed simulated length of one frame, before Time.timeScale.</summary>
        public const float FrameStep = 0.02f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
        static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly HashSet<Component> awoken = new HashSet<Component>();
        static readonly HashSet<Component> started = new HashSet<Component>();
        static readonly HashSet<Component> enableNotified = new HashSet<Component>();
        static readonly System.Collections.Concurrent.ConcurrentQueue<Action> mainThreadActions = new System.Collections.Concurrent.ConcurrentQueue<Action>();
        static readonly Dictionary<(Type, string), MethodInfo> messageCache = new Dictionary<(Type, string), MethodInfo>();
        static bool loading;
        static string pendingScene;

        sealed class PendingInvoke
        {
            public MonoBehaviour target;
            public string method;
            public float due;
            public float repeat;
        }

        /// <summary>Every object of the scene, active or not, in creation order.</summary>
        public static IEnumerable<GameObject> Objects() { return objects.ToArray(); }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static void Added(Component c)
        {
            if (c is Transform) { awoken.Add(c); return; }
            if (!loading && c.gameObject.activeInHierarchy) Wake(c);
        }

        static void Wake(Component c)
        {
            if (!awoken.Add(c)) return;
            Send(c, "Awake");
            if (!c.destroyed && c is Behaviour b && b.enabled && c.gameObject.activeInHierarchy && enableNotified.Add(c))
                Send(c, "OnEnable");
        }

        static IEnumerable<GameObject> ActiveSubtree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform)
                if (child.gameObject.activeSelf)
                    foreach (var g in ActiveSubtree(child.gameObject)) yield return g;
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (loading) return;
            foreach (var g in new List<GameObject>(ActiveSubtree(go)))
                foreach (var c in g.components.ToArray())
                {
                    if (c.destroyed) continue;
                    if (nowActive)
                    {
                        if (!awoken.Contains(c)) Wake(c);
                        else if (c is Behaviour b && b.enabled && enableNotified.Add(c)) Send(c, "OnEnable");
                    }
                    else
                    {
                        coroutines.RemoveAll(co => co.owner == c);
                        if (enableNotified.Remove(c)) Send(c, "OnDisable");
                    }
                }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (loading || !awoken.Contains(b) || !b.gameObject.activeInHierarchy) return;
            if (b.enabled) { if (enableNotified.Add(b)) Send(b, "OnEnable"); }
            else if (enableNotified.Remove(b)) Send(b, "OnDisable");
        }

        /// <summary>Calls a message method by name on one component, private ones too; an exception is logged as Unity does.</summary>
        public static bool Send(Component c, string message, params object[] args)
        {
            if (!(c is MonoBehaviour)) return false;
            MethodInfo m = FindMethod(c.GetType(), message, args.Length);
            if (m == null) return false;
            try { m.Invoke(c, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return true;
        }

        static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            var key = (type, name + "/" + argCount);
            if (messageCache.TryGetValue(key, out var cached)) return cached;
            MethodInfo found = null;
            for (Type t = type; t != null && found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && (m.GetParameters().Length == argCount || m.GetParameters().Length == 0)) { found = m; break; }
            messageCache[key] = found;
            return found;
        }

        // ---- frames ----

        /// <summary>Runs one frame: time, Start, FixedUpdate, Update, work handed to the main thread, invokes, coroutines, destroys, then a pending scene load.</summary>
        public static void Frame()
        {
            // Every frame advances time by the same fixed step, whereas Unity's frame time follows
            // the real clock.
            Time.Advance(FrameStep);
            Input.BeginFrame();
            var live = new List<Component>();
            foreach (var go in objects.ToArray())
                if (!go.destroyed && go.activeInHierarchy) live.AddRange(go.components);
            foreach (var c in live)
                if (Runs(c) && awoken.Contains(c) && started.Add(c)) Send(c, "Start");
            // FixedUpdate runs exactly once per frame, just before Update. Unity runs it zero or
            // more times per frame to keep pace with its fixed timestep.
            foreach (var c in live) if (Runs(c) && started.Contains(c)) Send(c, "FixedUpdate");
            foreach (var c in live) if (Runs(c) && started.Contains(c)) Send(c, "Update");
            while (mainThreadActions.TryDequeue(out Action action))
            {
                try { action(); }
                catch (Exception e) { Debug.LogException(e); }
            }
            RunInvokes();
            RunCoroutines();
            RunDestroys();
            Time.frameCount++;
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                LoadNow(scene);
            }
        }

        /// <summary>A service's work handed to the thread that runs the frames; it runs in the next frame, after Update.</summary>
        internal static void RunOnMainThread(Action action) { mainThreadActions.Enqueue(action); }

        public static void Frames(int count) { for (int i = 0; i < count; i++) Frame(); }

        static bool Runs(Component c) { return c is MonoBehaviour b && !b.destroyed && b.isActiveAndEnabled; }

        // ---- Invoke ----

        internal static void Invoke(MonoBehaviour target, string method, float time, float repeat)
        {
            invokes.Add(new PendingInvoke { target = target, method = method, due = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(i => i.target == (object)target && (method == null || i.method == method));
        }

        static void RunInvokes()
        {
            foreach (var inv in invokes.ToArray())
            {
                if (!invokes.Contains(inv)) continue;
                if (inv.target.destroyed) { invokes.Remove(inv); continue; }
                if (inv.due > Time.time) continue;
                if (inv.repeat > 0f) inv.due += inv.repeat; else invokes.Remove(inv);
                Send(inv.target, inv.method);
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner) { coroutines.RemoveAll(co => co.owner == owner); }

        static void Step(Coroutine co)
        {
            co.waitFor = null;
            while (true)
            {
                IEnumerator top = co.routines.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.done = true; break; }
                if (!more)
                {
                    co.routines.Pop();
                    if (co.routines.Count == 0) { co.done = true; break; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.routines.Push(nested); continue; }
                co.yieldFrame = Time.frameCount;
                co.resumeAt = y is WaitForSeconds w ? Time.time + w.seconds : 0f;
                co.waitFor = y as WWW;
                break;
            }
            if (co.done) coroutines.Remove(co);
        }

        static void RunCoroutines()
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done || !coroutines.Contains(co)) continue;
                if (co.owner.destroyed) { coroutines.Remove(co); continue; }
                if (co.yieldFrame >= Time.frameCount || Time.time < co.resumeAt) continue;
                if (co.waitFor != null) co.waitFor.Wait();
                Step(co);
            }
        }

        // ---- Destroy ----

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void RunDestroys()
        {
            foreach (var entry in destroyQueue.ToArray())
            {
                if (entry.Value > Time.time) continue;
                destroyQueue.Remove(entry);
                DestroyNow(entry.Key);
            }
        }

        /// <summary>
        /// A Transform passed in takes its whole GameObject with it. Unity refuses to destroy a
        /// Transform component and logs an error instead.
        /// </summary>
        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform) DestroyNow(child.gameObject);
                foreach (var c in go.components.ToArray()) DestroyComponent(c);
                go.destroyed = true;
                Transform parent = go.transform.parent;
                if (parent != null) parent.children.Remove(go.transform);
                objects.Remove(go);
            }
            else if (obj is Transform t) DestroyNow(t.gameObject);
            else if (obj is Component c) { DestroyComponent(c); c.gameObject.components.Remove(c); }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (enableNotified.Remove(c)) Send(c, "OnDisable");
            if (awoken.Remove(c) && !(c is Transform)) Send(c, "OnDestroy");
            started.Remove(c);
            c.destroyed = true;
            coroutines.RemoveAll(co => co.owner == c);
            invokes.RemoveAll(i => i.target == (object)c);
        }

        // ---- Instantiate ----

        internal static GameObject Clone(GameObject source, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            bool wasLoading = loading;
            loading = true;
            GameObject clone = CloneTree(source, map);
            clone.name = source.name + "(Clone)";
            clone.transform.SetParentLocal(parent);
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            loading = wasLoading;
            if (!loading && clone.activeInHierarchy)
                foreach (var g in new List<GameObject>(ActiveSubtree(clone)))
                    foreach (var c in g.components.ToArray()) Wake(c);
            return clone;
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            if (!source.activeSelf) copy.SetActive(false);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (var c in source.components)
                if (!(c is Transform)) map[c] = copy.AddComponent(c.GetType());
            foreach (Transform child in source.transform)
                CloneTree(child.gameObject, map).transform.SetParentLocal(copy.transform);
            return copy;
        }

        /// <summary>Copies the engine's own state and the game's serialized (public or [SerializeField]) fields, as Unity does.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool serialized = t.Assembly == typeof(Object).Assembly || f.IsPublic || f.IsDefined(typeof(SerializeField), false);
                    if (!serialized || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    // Values that are not engine Objects are assigned by reference. So a List, an
                    // array of value types such as int[], a Dictionary or a plain class instance
                    // ends up shared by the original and the clone. Unity serializes such values
                    // into separate copies, and leaves types it cannot serialize, such as
                    // Dictionary, at the clone's own initial value.
                    object value = f.GetValue(from);
                    if (value is Object o && map.TryGetValue(o, out var mapped)) value = mapped;
                    else if (value is Array array && !f.FieldType.GetElementType().IsValueType)
                    {
                        var copy = (Array)array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (copy.GetValue(i) is Object e && map.TryGetValue(e, out var m)) copy.SetValue(m, i);
                        value = copy;
                    }
                    f.SetValue(to, value);
                }
        }

        // ---- scenes ----

        internal static void RequestScene(string name) { pendingScene = name; }

        /// <summary>Destroys every object of the current scene and builds the named one at once.</summary>
        public static void LoadNow(string name)
        {
            if (!SceneManager.builders.TryGetValue(name, out var builder))
                throw new ArgumentException("No scene named " + name + " is registered");
            // Every root object is destroyed, with no exemption. Unity keeps objects marked with
            // DontDestroyOnLoad across a scene load.
            foreach (var go in objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
            objects.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroyQueue.Clear();
            Time.timeSinceLevelLoad = 0f;
            SceneManager.active = name;
            loading = true;
            try { builder(); }
            finally { loading = false; }
            foreach (var go in objects.ToArray())
                if (!go.destroyed && go.activeInHierarchy)
                    foreach (var c in go.components.ToArray()) if (!c.destroyed) Wake(c);
        }

        // ---- contacts ----

        /// <summary>Delivers a contact between two objects to the components of both, as the physics engine would.</summary>
        public static void Contact(GameObject a, GameObject b, bool trigger, bool enter)
        {
            Deliver(a, b, trigger, enter);
            Deliver(b, a, trigger, enter);
        }

        static void Deliver(GameObject self, GameObject other, bool trigger, bool enter)
        {
            if (self.destroyed || other.destroyed || !self.activeInHierarchy) return;
            object arg;
            // If the other object has no Collider, one is added to it so that the trigger message
            // has an argument. This leaves a new component on that object, which Unity's physics
            // never does.
            if (trigger) arg = other.GetComponent<Collider>() ?? other.AddComponent<Collider>();
            else arg = new Collision(other);
            string message = (trigger ? "OnTrigger" : "OnCollision") + (enter ? "Enter" : "Exit");
            foreach (var c in self.components.ToArray())
                if (!c.destroyed) Send(c, message, arg);
        }
    }
}
